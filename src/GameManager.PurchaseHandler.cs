/*
 * Applies a finished store transaction to the game. A null transaction, one not in the PURCHASED
 * or RESTORED state, or one whose verification FAILED only hides the loading indicator. Otherwise
 * the gems, coins, pets, skip-ads count and ads flag read from the bm field are granted, then the
 * UI is refreshed, the data is saved and a done message is shown. Every method reads gameManager,
 * and the purchase path also reads bm, so both fields must be set first. Each of the other methods
 * sets a progress or loading indicator, closes the bm tab and shows one fixed message key.
 */
using UnityEngine;
using UnityEngine.UI;
using VoxelBusters.NativePlugins;

namespace LorsaTro
{
	public partial class GameManager : MonoBehaviour
	{
		private sealed class PurchaseHandler
		{
			internal Bm bm;
			internal GameManager gameManager;

			internal void OnPurchaseFinished(BillingTransaction transaction)
			{
				// A FAILED verification stops even a purchased or restored transaction, and
				// nothing is granted or saved on this path.
				if (transaction == null
					|| (transaction.TransactionState != eBillingTransactionState.PURCHASED
						&& transaction.TransactionState != eBillingTransactionState.RESTORED)
					|| transaction.VerificationState == eBillingTransactionVerificationState.FAILED)
				{
					gameManager.uiManager.ShowLoading(false);
					return;
				}
				if (bm.gem_count > 0)
				{
					AudioManager.GetInstance().PlaySfx("coin_get");
					// The amount granted is gem_count plus b_gem, so gem_count 100 and b_gem 20
					// add 120. When gem_count is 0, b_gem is not granted either.
					gameManager.AddGem(bm.gem_count + bm.b_gem);
				}
				if (bm.coin_count > 0)
				{
					AudioManager.GetInstance().PlaySfx("coin_get");
					gameManager.AddCoin(bm.coin_count + bm.b_coin, false);
				}
				// Length is read directly, so bm.pets must not be null.
				if (bm.pets.Length > 0)
				{
					foreach (string petName in bm.pets)
					{
						Pet pet = gameManager.FindPet(petName);
						// A pet that is not found, or is already charged, is skipped, so a restore
						// does not record the same pet twice.
						if (pet != null && !pet.is_charged)
						{
							Charged charged = new Charged();
							charged.name = petName;
							charged.type = "pet";
							gameManager.AddCharged(charged);
							pet.is_charged = true;
							gameManager.uiManager.UpdatePetItem(pet.name);
						}
					}
				}
				if (bm.skip_ads > 0)
				{
					AudioManager.GetInstance().PlaySfx("coin_get");
					gameManager.AddSkipAds(bm.skip_ads);
					gameManager.uiManager.UpdateSkipAds();
				}
				// The "ads" key check keeps a repeated purchase or restore from adding a second
				// ads record.
				if (bm.r_ads && !gameManager.chargedMap.ContainsKey("ads"))
				{
					Charged adsCharged = new Charged();
					adsCharged.name = "ads";
					adsCharged.type = "ads";
					gameManager.AddCharged(adsCharged);
				}
				gameManager.uiManager.RefreshTabs(new string[] { "pet" }, false);
				gameManager.uiManager.RefreshCoin();
				// Saving comes after every grant, so the saved data includes them.
				gameManager.SaveData();
				gameManager.uiManager.ShowLoading(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("ui/msg_buy_done", true, true);
			}

			internal void ShowTaskMessage()
			{
				gameManager.uiManager.ShowProgress(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("task", false, false);
			}

			internal void ShowPartsLevelMessage()
			{
				gameManager.uiManager.ShowProgress(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("parts_level", false, false);
			}

			internal void ShowNoPartsStatMessage()
			{
				gameManager.uiManager.ShowLoading(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("no parts stat", false, true);
			}

			internal void ShowPetListMessage()
			{
				gameManager.uiManager.ShowLoading(true);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("pet_list", true, false);
			}

			internal void ShowTaskMessageAgain()
			{
				gameManager.uiManager.ShowProgress(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("task", false, false);
			}

			internal void ShowDialogDateMessage()
			{
				gameManager.uiManager.ShowLoading(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("last_poop_dialog_see_date", false, true);
			}

			internal void ShowCoinInfoMessage()
			{
				gameManager.uiManager.ShowLoading(true);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("ui/info_coin", false, true);
			}

			internal void ShowCooltimeMessage()
			{
				gameManager.uiManager.ShowProgress(true);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("cooltime_mask", true, true);
			}

			internal void ShowActionMessage()
			{
				gameManager.uiManager.ShowLoading(false);
				gameManager.uiManager.closeBmTab();
				gameManager.uiManager.ShowMessage("action2", true, true);
			}
		}
	}
}
