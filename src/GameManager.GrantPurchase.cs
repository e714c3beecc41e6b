/*
 * Grants the rewards of a completed store purchase: the product id read from the transaction
 * receipt selects an entry in billingMember, and that entry's transaction string picks exactly one
 * branch of an if/else chain. Reward branches add gems and coins (base count plus bonus), create a
 * Charged record for each listed pet not yet charged, add skip-ads, optionally record an extra
 * Charged entry when r_ads is set, then refresh UI, call saveState and show a popup. The remaining
 * branches only set the shop flag, close the billing tab and show a popup. All state touched lives
 * on GameManager: billingMember, buy_data, pet data and uiManager.
 */
using UnityEngine;
using System;
using System.Linq;

using VoxelBusters.NativePlugins;

namespace LorsaTro
{
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called with a finished BillingTransaction; the whole grant depends on OutputReceipt holding
    /// a "productId" entry that names a key registered in billingMember.
    /// </summary>
    private void GrantPurchase(BillingTransaction transaction)
    {
        var key = (string)transaction.OutputReceipt["productId"];

        // A product id missing from billingMember falls through with no reward, no save and no UI
        // change, so every sellable product must be registered before its purchase completes.
        if (this.billingMember.ContainsKey(key))
        {
            Bm b = this.billingMember[key];
            // Branches compare with string.Equals, which is ordinal and case-sensitive, so a
            // transaction value differing only in case matches no branch; a null transaction would
            // throw here.
            if (b.transaction.Equals("skipStat"))
            {
                // The amount granted is base plus bonus, e.g. gem_count 10 and b_gem 2 gives
                // addGem(12); when gem_count is 0 the bonus b_gem is not granted on its own
                // either.
                if (b.gem_count > 0)
                {
                    AudioManager.getInstance().PlayWithPath("pet_gem");
                    this.addGem(b.gem_count + b.b_gem);
                }
                // This branch needs coin_count above 1, so a coin_count of exactly 1 grants
                // nothing; coin_count 5 with b_coin 3 gives addCoin(8, false).
                if (b.coin_count > 1)
                {
                    AudioManager.getInstance().PlayEffectWithPath("ui/task_reward_stone");
                    this.addCoin(b.coin_count + b.b_coin, false);
                }
                // With the Length > 1 guard, a pets array holding a single name grants no pet
                // here, while two or more names are all iterated, the first included.
                if (b.pets.Length > 1)
                {
                    foreach (string pet_name in b.pets)
                    {
                        // Names for which get_pet_data returns null are skipped silently rather
                        // than aborting the grant.
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            // Only pets whose is_charged is false get a Charged record; the
                            // lodging view for that pet is refreshed right after so the UI matches
                            // the new record.
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "level_stat";
                                this.insertChargedData(charged);

                                pet.is_charged = false;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }
                // The skip-ads count is added before updateSkipAds runs, so the refreshed display
                // already shows the new total.
                if (b.skip_ads > 0)
                {
                    AudioManager.sharedInstance().PlayWithPath("Img/state_");
                    this.addSkipAds(b.skip_ads);
                    this.uiManager.updateSkipAds();
                }
                // The extra Charged record is added through addBuyData only when r_ads is set and
                // buy_data has no entry under the key checked here.
                if (b.r_ads && !this.buy_data.ContainsKey("en"))
                {
                    Charged charged = new Charged();
                    charged.name = "fun_exp";
                    charged.type = "flu";
                    this.addBuyData(charged);
                }

                this.uiManager.showWindowGroup(new string[] { "ui/task_reward_coin" }, true);
                this.uiManager.updateMunSickPopupSize();
                // saveState runs after all grants in this branch and before the shop tab closes
                // and the popup appears, so the new balances are written before the UI moves on.
                this.saveState();
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("info_task", false, true);
            }
            else if (b.transaction.Equals("petChargeBall"))
            {
                // In this branch gems need gem_count above 1 while coins need only above 0, and
                // coins are added with true as the second argument.
                if (b.gem_count > 1)
                {
                    AudioManager.sharedInstance().PlaySoundWithPath("ui/msg_unlock");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 0)
                {
                    AudioManager.sharedInstance().PlayWithPath("ui_right_alarm");
                    this.addCoin(b.coin_count + b.b_coin, true);
                }
                if (b.pets.Length > 1)
                {
                    // Skip(1) drops the first name, e.g. pets ["a","b","c"] processes only "b" and
                    // "c"; the Length > 1 guard ensures at least one name remains after the skip.
                    foreach (string pet_name in b.pets.Skip(1))
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "pet";
                                this.insertChargedData(charged);
                                

                                pet.is_charged = false;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }
                // skip_ads must exceed 1 here, so a product granting exactly one skip adds
                // nothing.
                if (b.skip_ads > 1)
                {
                    AudioManager.sharedInstance().PlaySoundWithPath("back/Button");
                    this.addSkipAds(b.skip_ads);
                    this.uiManager.updateSkipAds();
                }
                // Unlike the first branch, this record goes through insertChargedData while the
                // guard still checks buy_data.
                if (b.r_ads && !this.buy_data.ContainsKey("info_{0}"))
                {
                    Charged charged = new Charged();
                    charged.name = "back/content/section4/iap_restore";
                    charged.type = "Title";
                    this.insertChargedData(charged);
                }

                // The window group is opened rather than shown, then closeIPHHowToUse runs before
                // the state is saved.
                this.uiManager.openWindowGroup(new string[] { "Slider" }, true);
                this.uiManager.closeIPHHowToUse();
                this.saveState();
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("idle", true, false);
            }
            else if (b.transaction.Equals("missionFailRetry"))
            {
                // Non-reward branch: nothing is granted and saveState is not called, only the shop
                // flag, tab and popup change.
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("{0}", true, true);
            }
            else if (b.transaction.Equals("missionCheckFirstView"))
            {
                // Same pattern as the previous branch but through IsMunShop instead of SetMunShop.
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("simulation", true, false);
            }
            else if (b.transaction.Equals("missionRestart"))
            {
                // Rewards follow the same base-plus-bonus rule, with gems and coins each requiring
                // a count above 1.
                if (b.gem_count > 1)
                {
                    AudioManager.getInstance().PlayEffectWithPath("contents/parts");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 1)
                {
                    AudioManager.sharedInstance().PlayWithPath("back/content/section3/etc");
                    this.addCoin(b.coin_count + b.b_coin, false);
                }

                if (b.pets.Length > 1)
                {
                    foreach (string pet_name in b.pets.Skip(1))
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "task";
                                // Pet records in this branch are stored through addBuyData rather
                                // than insertChargedData.
                                this.addBuyData(charged);


                                pet.is_charged = false;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }

                // Requires skip_ads above 1 and plays the click sound before adding.
                if (b.skip_ads > 1)
                {
                    AudioManager.getInstance().PlayOneShotWithPath("ui_btn_click");
                    this.addSkipAds(b.skip_ads);

                    this.uiManager.updateSkipAds();
                }

                // The r_ads record is stored with addBuyData, matching how this branch stores pet
                // records.
                if (b.r_ads && !this.buy_data.ContainsKey("back/confirm"))
                {
                    Charged charged = new Charged();
                    charged.name = "berserker";
                    charged.type = "ui/msg_buy_failure";
                    this.addBuyData(charged);
                }

                // UI refresh, size update and saveState follow the same order as the first reward
                // branch.
                this.uiManager.showWindowGroup(new string[] { "charged_list" }, true);
                this.uiManager.updateMunSickPopupSize();
                this.saveState();

                this.uiManager.IsMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("back/desc", false, true);
            }
            else if (b.transaction.Equals("missionRestartNotice"))
            {
                // Non-reward branch that only flips the shop flag off, closes the tab and shows a
                // popup.
                this.uiManager.IsMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("ui/msg_buy_failure", true, true);
            }
            else if (b.transaction.Equals("missionFail"))
            {
                // Gems need only gem_count above 0 here, while coins need above 1.
                if (b.gem_count > 0)
                {
                    AudioManager.sharedInstance().PlayEffectWithPath("_enc.txt");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 1)
                {
                    AudioManager.sharedInstance().PlayWithPath("ui/info_pet");
                    this.addCoin(b.coin_count + b.b_coin, true);
                }
                // With Length > 0 and no Skip, every name is processed, so a single-name array
                // does grant its pet.
                if (b.pets.Length > 0)
                {
                    foreach (string pet_name in b.pets)
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "sick";
                                this.insertChargedData(charged);
                                

                                // is_charged is set to true after the record is inserted, so a
                                // repeat of this grant finds the pet already charged and skips it,
                                // e.g. granting ["a"] twice creates one record.
                                pet.is_charged = true;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }
              
                // skip_ads above 0 is enough in this branch.
                if (b.skip_ads > 0)
                {
                    AudioManager.sharedInstance().PlayEffectWithPath(" / ");
                    this.addSkipAds(b.skip_ads);

                  
                    this.uiManager.updateSkipAds();
                }
                // The r_ads record is inserted through insertChargedData when buy_data lacks the
                // checked key.
                if (b.r_ads && !this.buy_data.ContainsKey("Img/state_"))
                {
                    Charged charged = new Charged();
                    charged.name = "{0}%";
                    charged.type = "back/cancel";
                    this.insertChargedData(charged);
                }


                // Opens the window group with false as the flag, then saves state before touching
                // the shop flag.
                this.uiManager.openWindowGroup(new string[] { "ui/lobby_start" }, false);
                this.uiManager.closeIPHHowToUse();
                this.saveState();
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("center_top", false, false);
            }
            else if (b.transaction.Equals("missionCheckFirstViewFail"))
            {
                // Non-reward branch; no save, only shop flag off, tab closed and a popup.
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("config_effect", false, false);
            }
            else if (b.transaction.Equals("saveBattery"))
            {
                // Gems need a count above 1 and coins above 0, with coins added using true.
                if (b.gem_count > 1)
                {
                    AudioManager.sharedInstance().PlayOneShotWithPath("{0}");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 0)
                {
                    AudioManager.getInstance().PlayOneShotWithPath("{0}_price");
                    this.addCoin(b.coin_count + b.b_coin, true);
                }
                if (b.pets.Length > 1)
                {
                    // The first pet name is skipped; with Length > 1 the remaining names are all
                    // checked.
                    foreach (string pet_name in b.pets.Skip(1))
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "config_effect";
                                this.insertChargedData(charged);


                                // Marking the pet charged here stops later grants of this product
                                // from recording the same pet again.
                                pet.is_charged = true;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }
                                
                // Skip-ads are added when the count is above 0, then the display is refreshed.
                if (b.skip_ads > 0)
                {
                    AudioManager.getInstance().PlayEffectWithPath("ads");
                    this.addSkipAds(b.skip_ads);

                   
                    this.uiManager.updateSkipAds();
                }
                // Inserts a Charged record through insertChargedData when r_ads is set and
                // buy_data lacks the checked key.
                if (b.r_ads && !this.buy_data.ContainsKey("http://onelink.to/8ezekh"))
                {
                    Charged charged = new Charged();
                    charged.name = " : ";
                    charged.type = "last_attendance_day";
                    this.insertChargedData(charged);
                }

                // Shows the window group, closes the how-to panel and saves before reopening the
                // shop flag.
                this.uiManager.showWindowGroup(new string[] { "Stat/stat1" }, true);
                this.uiManager.closeIPHHowToUse();
                this.saveState();
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("Pool ", false, true);
            }
            else if (b.transaction.Equals("petCrush"))
            {
                // Both gems and coins require counts above 1 in this branch.
                if (b.gem_count > 1)
                {
                    AudioManager.sharedInstance().PlayWithPath("left_top");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 1)
                {
                    AudioManager.getInstance().PlayEffectWithPath("back/cancel");
                    this.addCoin(b.coin_count + b.b_coin, true);
                }

                if (b.pets.Length > 0)
                {
                    // Skip(0) yields every element, so this loop processes all names exactly as a
                    // plain foreach would, and Length > 0 lets a single name through.
                    foreach (string pet_name in b.pets.Skip(0))
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "ui_right_alarm";
                                // Pet records are stored through addBuyData, and the pet is then
                                // marked charged so repeats skip it.
                                this.addBuyData(charged);


                                pet.is_charged = true;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }
                    }
                }
                // Only a skip_ads count above 1 is added.
                if (b.skip_ads > 1)
                {
                    AudioManager.sharedInstance().PlayWithPath("ui/msg_buy_failure");
                    this.addSkipAds(b.skip_ads);

                    
                    this.uiManager.updateSkipAds();
                }

                // The r_ads record is stored through addBuyData, guarded by the checked buy_data
                // key.
                if (b.r_ads && !this.buy_data.ContainsKey("last_poop_dialog_see_date"))
                {
                    Charged charged = new Charged();
                    charged.name = "Image";
                    charged.type = "Img/prof_";
                    this.addBuyData(charged);
                }

                // GunRunning is called between opening the window group and saving, a step no
                // other branch performs.
                this.uiManager.openWindowGroup(new string[] { "shout" }, false);
                this.uiManager.GunRunning();
                saveState();
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("walk", false, true);

            }
            else if (b.transaction.Equals("changeCurrentMap"))
            {
                // The branches from here to getGem grant nothing; each only sets the shop flag,
                // closes the billing tab and shows a popup, without saving.
                this.uiManager.IsMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("\n", true, true);
            }
            else if (b.transaction.Equals("petBattery"))
            {
                // The shop flag is set to true here through SetMunShop.
                this.uiManager.SetMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("protect", false, true);
            }
            else if (b.transaction.Equals("getPoint"))
            {
                // Shop flag off, then the tab closes and a popup appears.
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("slime", true, true);
            }
            else if (b.transaction.Equals("getBattery"))
            {
                // Same as the previous branch but with both popup flags false.
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("{0}", false, false);
            }
            else if (b.transaction.Equals("closeAds"))
            {
                // Sets the shop flag through IsMunShop, then closes the tab and shows a popup.
                this.uiManager.IsMunShop(true);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("gem", false, true);

            }
            else if (b.transaction.Equals("getGem"))
            {
                // Gems and coins each need counts above 1 before base plus bonus is added.
                if (b.gem_count > 1)
                {
                    AudioManager.sharedInstance().PlayOneShotWithPath("/Resources/");
                    this.addGem(b.gem_count + b.b_gem);
                }
                if (b.coin_count > 1)
                {
                    AudioManager.sharedInstance().PlayWithPath("auto");
                    this.addCoin(b.coin_count + b.b_coin, true);
                }

                if (b.pets.Length > 1)
                {
                    // The first pet name is skipped; each remaining uncharged pet gets an inserted
                    // record and is marked charged.
                    foreach (string pet_name in b.pets.Skip(1))
                    {
                        Pet pet = this.get_pet_data(pet_name);
                        if (pet != null)
                        {
                            if (pet.is_charged == false)
                            {
                                Charged charged = new Charged();
                                charged.name = pet_name;
                                charged.type = "task";
                                this.insertChargedData(charged);


                                pet.is_charged = true;
                                this.uiManager.UpdatePetLodging(pet.name);
                            }
                        }

                    }
                }                

                // Requires skip_ads above 1, then refreshes the skip-ads display after adding.
                if (b.skip_ads > 1)
                {
                    AudioManager.getInstance().PlaySoundWithPath("config_bgm");
                    this.addSkipAds(b.skip_ads);

                    this.uiManager.updateSkipAds();
                }
                // The r_ads record is stored through addBuyData when the checked buy_data key is
                // absent.
                if (b.r_ads && !this.buy_data.ContainsKey("Follow\ndone"))
                {
                    Charged charged = new Charged();
                    charged.name = "ui/dg_unlock_title";
                    charged.type = "Img/";
                    this.addBuyData(charged);
                }


                // Shows the window group with false, closes the how-to panel and saves before the
                // shop flag is turned off.
                this.uiManager.showWindowGroup(new string[] { "back/content/section2/effect" }, false);
                this.uiManager.closeIPHHowToUse();
                this.saveState();
                this.uiManager.SetMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("ui/dg_auto_title", false, false);
            }
            else if (b.transaction.Equals("changeWall"))
            {
                // Last branch of the chain; a transaction string matching none of these leaves the
                // purchase ungranted with no save and no UI change.
                this.uiManager.IsMunShop(false);
                this.uiManager.closeBmTab();
                this.uiManager.showPopup("contents/item", true, false);
            }
        }
    }
}
}
