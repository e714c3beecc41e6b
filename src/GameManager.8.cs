namespace LorsaTro
{
    using VoxelBusters.NativePlugins;
    using UnityEngine;

    public partial class GameManager : MonoBehaviour
    {
        private sealed partial class EIDKMAHLNGI
        {
            internal GameManager ACBBCJABFNP;
            internal Bm OHKGBDKJDHH;

            internal void GDHHMDAPFOB()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("game_level", false, true);
            }

            internal void NKFJBNJDMNG()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ja", true, false);
            }

            internal void KOODKMOPGMC()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/bm_desc_remove_ads", true, true);
            }

            internal void KHAGIIPJHDB()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("farmer", true, false);
            }

            internal void DPPNKGGAJFB(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("Decrypt Exception: ");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("gem");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
                        if (null != pet && !pet.is_charged)
                        {
                            Charged charged = new Charged();
                            charged.name = petName;
                            charged.type = "cfg_tw_follow";
                            ACBBCJABFNP.EOMNHDABPPJ(charged);
                            pet.is_charged = true;
                            ACBBCJABFNP.CGOLODABIHK.GIJIGLIOINC(pet.name);
                        }
                    }
                }

                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("gem");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/bm_desc_bonus_stone"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "item";
                    charged2.type = "Buy";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "ui/info_stim";
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(tabNames, true);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("unknown", true, true);
            }

            internal void BDMNFEKCDDK(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("total_digest");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("ui/info_task");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string text in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(text);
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

                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("zh-TW");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("gem"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "is_vip_dialog_show";
                    charged2.type = "cfg_tw_follow_ready";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "stim";
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(tabNames, false);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("unknown", false, false);
            }

            internal void IKGAKPAOPKL(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("item");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("ui/bm_have_got");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, true);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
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

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/tip_1"))
                {
                    Charged charged = new Charged();
                    charged.name = "{0}_price";
                    charged.type = "parts";
                    ACBBCJABFNP.EOMNHDABPPJ(charged);
                }

                var tabNames = new string[1];
                tabNames[0] = "tutorial_data";
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(tabNames, false);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Img/prof_ad", true, true);
            }

            internal void CCLCOJFBELB()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/content/section3/sns", false, true);
            }

            internal void NONMJEOCPID(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("berserker");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("/Resources/");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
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
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey(" is greater than inactive Count: "))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "walk";
                    charged2.type = "ui_btn_click";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "pet";
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(tabNames, true);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("no parts stat", false, true);
            }

            internal void LHCBNMBNJAH()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("random_top", true, true);
            }

            internal void NNNOHJCOIDM(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().KGFGDDHJOPI("ui/ra_unlock");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 1)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("cut/taxer_outro_1");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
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
                    AudioManager.AAEOCFHBOOD().KGFGDDHJOPI("back/confirm/Text");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("contents"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "back/content/section2/vibrate";
                    charged2.type = "ui/stim_stat";
                    ACBBCJABFNP.PAHBPGOIEPN(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "ui_panel_open";
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(tabNames, true);
                ACBBCJABFNP.CGOLODABIHK.GHEPKFJNBMF();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/skip_panel", false, false);
            }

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

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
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

                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN(" / ");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("flight"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "ads";
                    charged2.type = "parts";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "plants_rope";
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(tabNames, true);
                ACBBCJABFNP.CGOLODABIHK.FCNBBNAIIHE();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/item_skill", true, false);
            }

            internal void PLHDDDJCNIC(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().ILKMKBGJEDF("cfg_gps_logout");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.ODNPIBOGINN().ILKMKBGJEDF("Img/aos_achievement");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 1)
                {
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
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

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("gem"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "Title";
                    charged2.type = "center_bottom";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "Auto";
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(tabNames, false);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("back/content/section3/etc", false, true);
            }

            internal void BADGJLGHCLO()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("task_count", true, true);
            }

            internal void BMODJPPJILO()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("item", false, false);
            }

            internal void NFKADMLOBGG(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 1)
                {
                    AudioManager.ODNPIBOGINN().BHDJKGFNAIB("protect");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().BHDJKGFNAIB("insect");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] pets = OHKGBDKJDHH.pets;
                    for (int i = 1; i < pets.Length; i++)
                    {
                        string item = pets[i];
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(item);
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

                if (OHKGBDKJDHH.skip_ads > 0)
                {
                    AudioManager.AAEOCFHBOOD().DOICALFLBPN("gem");
                    ACBBCJABFNP.HMLBFJMJELO(OHKGBDKJDHH.skip_ads);
                    ACBBCJABFNP.CGOLODABIHK.GIDLIHGPDDC();
                }

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("ui/tip_5"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "coin";
                    charged2.type = "ja";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "cooltime_mask";
                ACBBCJABFNP.CGOLODABIHK.GHPDLEJNPDD(tabNames, true);
                ACBBCJABFNP.CGOLODABIHK.JNBOBEFNCMA();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Img/prof_", false, false);
            }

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

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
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

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("last_attendance_day"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "ui/item_dmg";
                    charged2.type = "stim";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

                var tabNames = new string[1];
                tabNames[0] = "pet";
                ACBBCJABFNP.CGOLODABIHK.HLJPMBPBKDO(tabNames, false);
                ACBBCJABFNP.CGOLODABIHK.GHEPKFJNBMF();
                ACBBCJABFNP.HNNPFIJOBNC();
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("fun_exp", true, true);
            }

            internal void BEDJLHOHNNN()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/dg_ads_desc", false, false);
            }

            internal void MHNKAKCIIPK()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("ui/ra_unlockable", true, false);
            }

            internal void NKHLGKPBHHP()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("coin", false, false);
            }

            internal void GGAOAGGIHPI()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("Lv.{0}", true, true);
            }

            internal void OFKEFPFPBAM()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("cut_data", false, true);
            }

            internal void HPKCGEFKBGF()
            {
                ACBBCJABFNP.CGOLODABIHK.DLLMLIPCJMF(true);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("rewardedVideo", true, false);
            }

            internal void KLOCGBEGNIK(BillingTransaction transaction)
            {
                if (OHKGBDKJDHH.gem_count > 0)
                {
                    AudioManager.ODNPIBOGINN().DOICALFLBPN("idle");
                    ACBBCJABFNP.EBNPPCIKIFJ(OHKGBDKJDHH.gem_count + OHKGBDKJDHH.b_gem);
                }

                if (OHKGBDKJDHH.coin_count > 0)
                {
                    AudioManager.AAEOCFHBOOD().KGFGDDHJOPI("ui/gen_stone");
                    ACBBCJABFNP.PNLILODAOJF(OHKGBDKJDHH.coin_count + OHKGBDKJDHH.b_coin, false);
                }

                if (OHKGBDKJDHH.pets.Length > 0)
                {
                    string[] array = OHKGBDKJDHH.pets;
                    foreach (string petName in array)
                    {
                        Pet pet = ACBBCJABFNP.NBGEAKAEOAJ(petName);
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

                if (OHKGBDKJDHH.r_ads && !ACBBCJABFNP.OLEOGINGPGH.ContainsKey("yes"))
                {
                    Charged charged2 = new Charged();
                    charged2.name = "Panel/Text";
                    charged2.type = "etc";
                    ACBBCJABFNP.EOMNHDABPPJ(charged2);
                }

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

            internal void CDCFGECNLBA()
            {
                ACBBCJABFNP.CGOLODABIHK.KGBLFPFFKKF(false);
                ACBBCJABFNP.CGOLODABIHK.closeBmTab();
                ACBBCJABFNP.CGOLODABIHK.IPEHHFHABPJ("cfg_fb_follow", false, true);
            }
        }
    }
}
