/*
 * Applies the contents of a purchased product to the game and then returns the UI to a follow-up
 * state, using a nested handler that keeps a GameManager reference and a reward record in its two
 * fields. The methods that take a BillingTransaction share one sequence: add gems, add coins,
 * register listed pets through Charged records, add skip_ads, optionally register one more Charged
 * record when r_ads is set, then run the UI refresh calls, HNNPFIJOBNC, closeBmTab and a final
 * IPEHHFHABPJ call. The parameterless methods only set one flag on the UI object, close the tab
 * and make that final call. No method body reads its transaction argument, so every granted amount
 * comes from the record field. That field must be assigned together with the GameManager reference
 * before a granting method runs.
 */
namespace LorsaTro
{
    using VoxelBusters.NativePlugins;
    using UnityEngine;

    public partial class GameManager : MonoBehaviour
    {
        private sealed partial class PurchaseRewardHandler
        {
            /// <summary>
            /// Outer GameManager that receives every grant; its CGOLODABIHK member is the target of
            /// all UI calls in this class. If it is null, every method throws
            /// NullReferenceException at its first statement, before anything is granted.
            /// </summary>
            internal GameManager ACBBCJABFNP;
            /// <summary>
            /// Reward record read by the granting methods: gem_count with b_gem, coin_count with
            /// b_coin, pets, skip_ads and r_ads. This class never writes to it, so one record can
            /// back repeated calls. Its pets array must be non-null, because every granting method
            /// reads pets.Length.
            /// </summary>
            internal Bm OHKGBDKJDHH;

            /// <summary>
            /// Needs only ACBBCJABFNP; OHKGBDKJDHH is not touched, so this path works even when no
            /// reward record has been set. The flag is passed before closeBmTab, so it is already
            /// in place when the tab closes.
            /// </summary>
            internal void GDHHMDAPFOB()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("game_level", false, true);
            }

            /// <summary>
            /// Same three-step shape as the other parameterless methods, but DLLMLIPCJMF receives
            /// true. The final call gets its key with true, false.
            /// </summary>
            internal void NKFJBNJDMNG()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ja", true, false);
            }

            /// <summary>
            /// Uses KGBLFPFFKKF rather than DLLMLIPCJMF for the flag. That mirrors how the granting
            /// methods pick one of the two before closeBmTab.
            /// </summary>
            internal void KOODKMOPGMC()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/bm_desc_remove_ads", true, true);
            }

            /// <summary>
            /// Identical to the method above except for the key passed to the final call, which
            /// here gets true, false.
            /// </summary>
            internal void KHAGIIPJHDB()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("farmer", true, false);
            }

            /// <summary>
            /// Grants in a fixed order and then resets the view. Each grant has its own guard, so a
            /// record holding only coins skips every other grant but still reaches the UI calls at
            /// the end. Pet entries go to EOMNHDABPPJ, while the r_ads entry goes to PAHBPGOIEPN.
            /// </summary>
            internal void DPPNKGGAJFB(BillingTransaction transaction)
            {
                // The bonus rides on the base count: gem_count 50 with b_gem 10 passes 60, while
                // gem_count 0 with b_gem 10 grants nothing at all.
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    // The sound call comes before the amount is added, and both sit inside the
                    // guard, so no sound plays when nothing is granted.
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("Decrypt Exception: ");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("gem");
                    // The sum is formed before the call and passed with true as the second
                    // argument. For example, coin_count 300 and b_coin 30 pass 330.
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                // pets must not be null: reading Length on a null array throws here, and then
                // skip_ads, the r_ads entry and the whole UI reset never run.
                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        // A null lookup skips only that entry; the loop moves on to the next name.
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        // Pets already marked as charged are skipped. Together with the flag set
                        // below, a list such as {"a","a"} produces a single Charged record.
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "cfg_tw_follow";
                            ACBBCJABFNP.EOMNHDABPPJ(charged);
                            // The flag is set after the record is added, so a later purchase that
                            // lists the same pet adds nothing for it.
                            pet.is_charged = true;
                            // Uses the name stored on the Pet, not the string from the list, for
                            // the UI call.
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                // skip_ads is passed without any bonus, unlike gems and coins. GIDLIHGPDDC runs
                // only when this grant happens.
                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("gem");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The && short-circuits, so OLEOGINGPGH is only queried when r_ads is true. If the
                // key is already present, no record is added; at most one record is added per
                // call.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/bm_desc_bonus_stone"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "item";
                    charged2.type = "Buy";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                // These closing calls run unconditionally, so a record that grants nothing still
                // refreshes and closes the view.
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[] { "ui/info_stim" }, true);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                // HNNPFIJOBNC runs after all grants, so it sees every change made above.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                // closeBmTab precedes IPEHHFHABPJ in every method of this class, so the tab is
                // always closed before the final call receives its key and flags.
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("unknown", true, true);
            }

            /// <summary>
            /// Same grant sequence as DPPNKGGAJFB, with coins passed with true, but both the pet
            /// entries and the r_ads entry go to PAHBPGOIEPN. The closing steps use GHPDLEJNPDD and
            /// JNBOBEFNCMA, followed by DLLMLIPCJMF(true).
            /// </summary>
            internal void BDMNFEKCDDK(BillingTransaction transaction)
            {
                // gem_count 5 with b_gem 5 passes 10; gem_count 0 passes nothing, whatever b_gem
                // holds.
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("total_digest");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    // The coin sound goes through AAEOCFHBOOD instead of ODNPIBOGINN; both static
                    // AudioManager accessors appear across these methods.
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("ui/info_task");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                // A null pets array throws here and stops the method before skip_ads and the UI
                // reset.
                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string text in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(text);
                        // Skips null lookups and pets already flagged. The flag set below means a
                        // name listed twice yields only one record.
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = text;
                            charged.type = "cut/taxer_intro_2";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = true;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                // HMLBFJMJELO receives the raw skip_ads count; GIDLIHGPDDC follows only when that
                // grant happened.
                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("zh-TW");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // Checked against OLEOGINGPGH only when r_ads is true; an existing key suppresses
                // the record.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("gem"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "is_vip_dialog_show";
                    charged2.type = "cfg_tw_follow_ready";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                // The array passed here is built fresh on each call, so the callee cannot change a
                // shared array.
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(new string[] { "stim" }, false);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                // Runs after every grant and before the tab closes.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("unknown", false, false);
            }

            /// <summary>
            /// Coins are passed with true. Pet entries go to PAHBPGOIEPN and the r_ads entry to
            /// EOMNHDABPPJ. The closing steps use HLJPMBPBKDO with false, then FCNBBNAIIHE, then
            /// DLLMLIPCJMF(false).
            /// </summary>
            internal void IKGAKPAOPKL(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("item");
                    // Sum formed before the call: gem_count 20 with b_gem 4 passes 24.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("ui/bm_have_got");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    // pets is copied to a local before the indexed loop, so the bounds and element
                    // reads use the same array even if the field is reassigned during the loop.
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
                        // Null lookups and flagged pets are skipped. The flag is set right after
                        // the record is added, so a later entry with the same name is skipped.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = item;
                            charged.type = "task";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = true;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("Lv.{0}");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The key check keeps the extra record from being added when OLEOGINGPGH already
                // holds that key.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/tip_1"))
                {
                    Charged charged = new Charged();
                    charged.name = "{0}_price";
                    charged.type = "parts";
                    ACBBCJABFNP.EOMNHDABPPJ(charged);
                }

                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[] { "tutorial_data" }, false);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                // HNNPFIJOBNC follows the UI refresh calls and precedes the flag and tab steps,
                // the same placement as in every granting method here.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Img/prof_ad", true, true);
            }

            /// <summary>
            /// Parameterless path that sets KGBLFPFFKKF(false), closes the tab and passes false,
            /// true to the final call; no reward record is read.
            /// </summary>
            internal void CCLCOJFBELB()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/content/section3/sns", false, true);
            }

            /// <summary>
            /// Coins are passed with false. Pet entries and the r_ads entry both go to PAHBPGOIEPN.
            /// The closing steps use HLJPMBPBKDO with true, then JNBOBEFNCMA, then
            /// KGBLFPFFKKF(false).
            /// </summary>
            internal void NONMJEOCPID(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("berserker");
                    // Adds gem_count plus b_gem in one call, e.g. 10 and 2 give 12.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("/Resources/");
                    // Unlike DPPNKGGAJFB, coins here go with false as the second argument.
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                // A null pets array throws here; an array that fails the test skips the whole pet
                // step but not the rest.
                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        // An unknown name returns null and is passed over without ending the loop.
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "ui/info_task";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF(string.Empty);
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    // GIDLIHGPDDC follows HMLBFJMJELO, so it runs after the count has been added.
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // Adds the extra record only when r_ads is true and the key is absent from
                // OLEOGINGPGH.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey(" is greater than inactive Count: "))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "walk";
                    charged2.type = "ui_btn_click";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[] { "pet" }, true);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                // Called once per purchase, after all grant steps and before the tab is closed.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("no parts stat", false, true);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(true); the final call receives true, true.
            /// </summary>
            internal void LHCBNMBNJAH()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("random_top", true, true);
            }

            /// <summary>
            /// Coins are passed with false. Pet entries and the r_ads entry go to PAHBPGOIEPN. The
            /// closing steps use GHPDLEJNPDD with true, then GHEPKFJNBMF, then DLLMLIPCJMF(false),
            /// and end with false, false.
            /// </summary>
            internal void NNNOHJCOIDM(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("ui/ra_unlock");
                    // Bonus gems are added only together with a positive base count.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("cut/taxer_outro_1");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    // Local copy of pets used for both the bound and the element reads.
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
                        // Null lookups and pets already flagged are skipped.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = item;
                            charged.type = "Stat/price_btn/Image";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    // This grant's sound goes through the AAEOCFHBOOD accessor.
                    AudioManager.AAEOCFHBOOD().KGFGDDHJOPI("back/confirm/Text");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The extra record is skipped whenever OLEOGINGPGH already contains the key, even
                // if r_ads is true.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("contents"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "back/content/section2/vibrate";
                    charged2.type = "ui/stim_stat";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(new string[] { "ui_panel_open" }, true);
                // GHEPKFJNBMF stands where other methods call FCNBBNAIIHE or JNBOBEFNCMA, between
                // the array call and HNNPFIJOBNC.
                ACBBCJABFNP.CGOLODABIHK.GHEPKFJNBMF();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/skip_panel", false, false);
            }

            /// <summary>
            /// Coins are passed with false. Pet entries go to PAHBPGOIEPN and the r_ads entry to
            /// EOMNHDABPPJ. The closing steps use HLJPMBPBKDO with true, then FCNBBNAIIHE, then
            /// DLLMLIPCJMF(false).
            /// </summary>
            internal void GPDDJJBKCLE(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("eat_item_log");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("ui/info_slime");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                // An empty array is skipped outright. A one-element array passes this test, so its
                // single pet is handled.
                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        // Unflagged, resolved pets get one record each; the flag set below makes
                        // duplicate names in the list count once.
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "did";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = true;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                // skip_ads is passed as is, with no bonus field added.
                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN(" / ");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The key lookup happens only when r_ads is set; if the key is present, no record
                // is added.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("flight"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "ads";
                    charged2.type = "parts";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[] { "plants_rope" }, true);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                // Sees all grants made above, including pets flagged in this call.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/item_skill", true, false);
            }

            /// <summary>
            /// Coins are passed with false. Both the pet entries and the r_ads entry go to
            /// EOMNHDABPPJ. The closing steps use GHPDLEJNPDD with false, then JNBOBEFNCMA, then
            /// DLLMLIPCJMF(true).
            /// </summary>
            internal void PLHDDDJCNIC(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("cfg_gps_logout");
                    // gem_count 40 with b_gem 0 passes 40; b_gem only adds when it is positive.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("Img/aos_achievement");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    // Cached local array for the indexed loop below.
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
                        // A null Pet or one already flagged is passed over.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = item;
                            charged.type = "task";
                            ACBBCJABFNP.EOMNHDABPPJ(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("ui/msg_task_failure");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // Adds an entry through EOMNHDABPPJ only when r_ads is true and OLEOGINGPGH lacks
                // the key.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("gem"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "Title";
                    charged2.type = "center_bottom";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                // The array argument is a new single-element array built on each call.
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(new string[] { "Auto" }, false);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/content/section3/etc", false, true);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(false); the final call gets true, true.
            /// </summary>
            internal void BADGJLGHCLO()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("task_count", true, true);
            }

            /// <summary>
            /// Parameterless path with DLLMLIPCJMF(true); the final call gets false, false.
            /// </summary>
            internal void BMODJPPJILO()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("item", false, false);
            }

            /// <summary>
            /// Coins are passed with false. Both the pet entries and the r_ads entry go to
            /// EOMNHDABPPJ. The closing steps use GHPDLEJNPDD with true, then JNBOBEFNCMA, then
            /// DLLMLIPCJMF(false).
            /// </summary>
            internal void NFKADMLOBGG(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("protect");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    // The coin sound plays through AAEOCFHBOOD, inside the same guard as the
                    // grant.
                    AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("insect");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    // Local copy of pets for the indexed loop.
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
                        // Null lookups and already flagged pets are skipped.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = item;
                            charged.type = "die";
                            ACBBCJABFNP.EOMNHDABPPJ(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                // GIDLIHGPDDC runs only after a skip_ads grant in this call.
                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("gem");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The extra record is added only when r_ads is true and the key is missing.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/tip_5"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "coin";
                    charged2.type = "ja";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(new string[] { "cooltime_mask" }, true);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                // Placed after the UI refresh so it runs once all grants are applied.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Img/prof_", false, false);
            }

            /// <summary>
            /// Coins are passed with false. Both the pet entries and the r_ads entry go to
            /// EOMNHDABPPJ. The closing steps use HLJPMBPBKDO with false, then GHEPKFJNBMF, then
            /// KGBLFPFFKKF(false).
            /// </summary>
            internal void NBGIAKADPHL(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("config_vibrate");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("T");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                // An empty pets array skips the loop; a null one throws here.
                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        // A name that resolves to null is passed over.
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "onoma_fury";
                            ACBBCJABFNP.EOMNHDABPPJ(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    AudioManager.AAEOCFHBOOD().KGFGDDHJOPI("bonus");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // Only queries OLEOGINGPGH when r_ads is true; a present key means no record is
                // added.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("last_attendance_day"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "ui/item_dmg";
                    charged2.type = "stim";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[] { "pet" }, false);
                ACBBCJABFNP.CGOLODABIHK.GHEPKFJNBMF();
                // Runs after all grants, before the flag and tab steps.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("fun_exp", true, true);
            }

            /// <summary>
            /// Parameterless path with DLLMLIPCJMF(false); the final call gets false, false.
            /// </summary>
            internal void BEDJLHOHNNN()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/dg_ads_desc", false, false);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(true); the final call gets true, false.
            /// </summary>
            internal void MHNKAKCIIPK()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/ra_unlockable", true, false);
            }

            /// <summary>
            /// Parameterless path with DLLMLIPCJMF(true); the final call gets false, false.
            /// </summary>
            internal void NKHLGKPBHHP()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("coin", false, false);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(false); the final call gets true, true.
            /// </summary>
            internal void GGAOAGGIHPI()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Lv.{0}", true, true);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(false); the final call gets false, true.
            /// </summary>
            internal void OFKEFPFPBAM()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("cut_data", false, true);
            }

            /// <summary>
            /// Parameterless path with DLLMLIPCJMF(true); the final call gets true, false.
            /// </summary>
            internal void HPKCGEFKBGF()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("rewardedVideo", true, false);
            }

            /// <summary>
            /// Coins are passed with false. Pet entries go to PAHBPGOIEPN and the r_ads entry to
            /// EOMNHDABPPJ. The closing steps use HLJPMBPBKDO with false, then FCNBBNAIIHE, then
            /// KGBLFPFFKKF(true).
            /// </summary>
            internal void KLOCGBEGNIK(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("idle");
                    // gem_count 7 with b_gem 3 passes 10.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().KGFGDDHJOPI("ui/gen_stone");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                // An empty array skips the pet step; a single pet is still handled.
                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        // Resolved, unflagged pets get one record each; the flag set below stops a
                        // repeated name from adding a second record.
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "plants_impact";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = true;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("no stim stat");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The extra record is suppressed when r_ads is false or the key is already
                // present.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("yes"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "Panel/Text";
                    charged2.type = "etc";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                // A new one-element array is passed on each call.
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[]
                {
                    "center_top"
                }, false);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/dg_unlock_title", true, true);
            }

            /// <summary>
            /// Parameterless path with KGBLFPFFKKF(false); the final call gets false, true.
            /// </summary>
            internal void CDCFGECNLBA()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("cfg_fb_follow", false, true);
            }

            /// <summary>
            /// Takes the same BillingTransaction type as the others, written with its full
            /// namespace, and likewise never reads it. Coins are passed with true. Pet entries go
            /// to PAHBPGOIEPN and the r_ads entry to EOMNHDABPPJ. The closing steps use GHPDLEJNPDD
            /// with false, then JNBOBEFNCMA, then KGBLFPFFKKF(false).
            /// </summary>
            internal void AJLGNBNFJLM(VoxelBusters.NativePlugins.BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("???");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("die");
                    // Coins go with true here: coin_count 100 with b_coin 25 passes 125.
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    // Iterates the field directly instead of a local copy; the array is evaluated
                    // once when the foreach starts.
                    foreach (string petName in OHKGBDKJDHH.pets)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        // A null lookup or an already flagged pet is passed over.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "pet";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 1)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("Can't despawn - Instance not found: ");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The record is added only when r_ads is true and OLEOGINGPGH lacks the key.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("tax"))
                {
                    Charged removeAds = new Charged();
                    removeAds.name = "charged_list";
                    removeAds.type = "desc";
                    ACBBCJABFNP.EOMNHDABPPJ(removeAds);
                }

                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(new string[] { "plants_move{0}" }, false);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                // Runs after every grant in this call.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("item", true, true);
            }

            /// <summary>
            /// Coins are passed with false. Pet entries and the r_ads entry go to PAHBPGOIEPN. The
            /// closing steps use HLJPMBPBKDO with false, then FCNBBNAIIHE, then DLLMLIPCJMF(true).
            /// </summary>
            internal void MJEAJHCDBMF(VoxelBusters.NativePlugins.BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("{0}_impact");
                    // Gems plus bonus, e.g. 30 and 5 pass 35; nothing is granted when gem_count is
                    // 0.
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("pet");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    // Local copy of pets for the indexed loop.
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int index = 1; index < pets.Length; index++)
                    {
                        string petName = pets[index];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        // Null lookups and pets already flagged are skipped.
                        if (pet != null && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "back/Button";
                            ACBBCJABFNP.PAHBPGOIEPN(charged);
                            pet.is_charged = false;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                // skip_ads is added without a bonus, and GIDLIHGPDDC follows.
                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("action");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                // The record is added only when r_ads is true and the key is absent.
                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("Stat"))
                {
                    Charged removeAds = new Charged();
                    removeAds.name = "contents/item/Viewport/Content";
                    removeAds.type = "zkvpdlsahstmxj!";
                    ACBBCJABFNP.PAHBPGOIEPN(removeAds);
                }

                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(new string[]
                {
                    "config_battery"
                }, false);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                // Applied after all grants and before the tab closes.
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("coin_get", false, false);
            }

            /// <summary>
            /// Parameterless path with DLLMLIPCJMF(false); the final call gets true, true.
            /// </summary>
            internal void LCGIMFNGELG()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("\n", true, true);
            }
        }
    }
}
