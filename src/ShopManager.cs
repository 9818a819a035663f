/*
 * Runs the shop screen. While PanelOnOffManager's ShopPanel is active, Update rebuilds every shop
 * label each frame: which of four sub-panels is visible and its title, the gem-to-gold amounts,
 * the one-time item buttons, the colours that show whether an exchange is affordable, and all
 * fixed text in Korean or English. Button handlers only change state. The arrow handlers move
 * ShopNum, and the Purchase and GemToGold methods write flags, gems and gold to DataCtrl and
 * ItemData, then raise a message through MessageManager. The screen catches up with each change on
 * the next frame. Only UpdateGemToGoldText recomputes the gold rewards, from the current stage's
 * boss reward.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scene component that other scripts reach through the static shopManager field. Unity drives it
/// through Awake, Start and Update.
/// </summary>
public class ShopManager : MonoBehaviour {

    /// <summary>
    /// Static handle assigned in Awake. If several ShopManager components wake, the field keeps the
    /// last one whose Awake ran.
    /// </summary>
    public static ShopManager shopManager;

    /// <summary>
    /// Title label that UpdateShopPanel rewrites with the name of the sub-panel at ShopNum.
    /// </summary>
    public Text ShopNameText;

    /// <summary>
    /// The four sub-panels, indexed by ShopNum. Going by the titles UpdateShopPanel sets, 0 is
    /// package items, 1 is one-time items, 2 is gems and 3 is gold. An array assigned in the
    /// inspector replaces this initializer, so slots 0 to 3 must all be filled or the SetActive
    /// calls throw.
    /// </summary>
    public GameObject[] ShopPanel = new GameObject[4];
    /// <summary>
    /// Index of the visible sub-panel. The arrow handlers keep it within 0 to 3. A value outside
    /// that range makes UpdateShopPanel change nothing and makes ShopPanelOn throw when it indexes
    /// ShopPanel.
    /// </summary>
    public int ShopNum;

    /// <summary>
    /// Name and description labels for thirteen products, filled by UpdateLanguageText at indices 0
    /// to 12. Indices 0 to 2 are the packages, 3 to 6 the single one-time items, 7 the all-in-one
    /// set and 8 to 12 the gem packs.
    /// </summary>
    public Text[] ItemName = new Text[13];
    public Text[] ItemInfo = new Text[13];

    /// <summary>
    /// Price-or-status labels for the four one-time items. UpdateOneTimeItemsBtnText sets both
    /// their text and their colour from the ownership flags in DataCtrl.
    /// </summary>
    public Text AutoTouchBtnText;
    public Text Attack5BtnText;
    public Text Gold5BtnText;
    public Text RemoveAdsBtnText;
    /// <summary>
    /// Label for the all-in-one set. It has three states (price, purchased, unavailable), decided
    /// by its own flag and the four single-item flags.
    /// </summary>
    public Text AllInOneBtnText;
    /// <summary>
    /// Fixed price labels at indices 0 to 7, written only by UpdateLanguageText. Unlike the labels
    /// above, they never change with ownership.
    /// </summary>
    public Text[] ItemBtnText = new Text[8];

    /// <summary>
    /// Gold granted by the 10-gem exchange and the base for the other two, which pay 15 and 200
    /// times this amount. UpdateGemToGoldText recomputes it every frame the shop is open. The
    /// GemToGold methods read whatever value it last held.
    /// </summary>
    public double gemToGoldReward;

    /// <summary>
    /// Display labels for the three exchange amounts: 1, 15 and 200 times gemToGoldReward. These
    /// match what GemToGold10, GemToGold100 and GemToGold1000 add.
    /// </summary>
    public Text GemToGold10Text;
    public Text GemToGold100Text;
    public Text GemToGold500Text;

    /// <summary>
    /// Button labels that UpdateGemToGoldBtnTextColor turns white when the gem balance covers 10,
    /// 100 or 1000 gems respectively, and red otherwise.
    /// </summary>
    public Text GemToGold10BtnText;
    public Text GemToGold100BtnText;
    public Text GemToGold500BtnText;

    /// <summary>
    /// Shop title and the two notice lines under it, written in the chosen language by
    /// UpdateLanguageText.
    /// </summary>
    public Text NameText;
    public Text InfoText;
    public Text InfoText02;


    void Awake()
    {
        // Assigned in Awake, which Unity runs before any Start, so other scripts can already use
        // ShopManager.shopManager in their own Start.
        shopManager = this;
    }


    void Start()
    {
        // The shop opens on the package sub-panel. This assignment overrides any ShopNum value set
        // in the inspector.
        ShopNum = 0;
    }


    /// <summary>
    /// Hides every entry of ShopPanel, whatever the array's length. An unassigned slot makes the
    /// SetActive call throw.
    /// </summary>
    void AllShopPanelOff()
    {
        // Loops over ShopPanel.Length rather than a fixed count of four, so an inspector array
        // with more entries is hidden entirely.
        for (int i = 0; i < ShopPanel.Length; i++)
        {
            ShopPanel[i].SetActive(false);
        }
    }


    /// <summary>
    /// Hides all sub-panels, then shows the one at ShopNum, so exactly one is active afterwards
    /// when ShopNum is within range. UpdateShopPanel reaches the same state every frame while the
    /// shop is open.
    /// </summary>
    public void ShopPanelOn()
    {
        AllShopPanelOff();

        // Runs after AllShopPanelOff so the previously shown panel is already off and cannot stay
        // visible next to the new one.
        ShopPanel[ShopNum].SetActive(true);
    }


    /// <summary>
    /// Steps back one sub-panel with wrap-around: 0 to 3, 3 to 2, 2 to 1, 1 to 0. Every test after
    /// the first is an else-if, so one press moves exactly one step; independent ifs would cascade
    /// 0 to 3 to 2 to 1 to 0 within a single call. Only ShopNum changes here, and the panel and
    /// title follow on the next Update.
    /// </summary>
    public void PreShopBtn()
    {
        // A ShopNum outside 0 to 3 matches no branch and is left unchanged, though the arrow sound
        // below still plays.
        if (ShopNum == 0)
        {
            ShopNum = 3;
        }
        else if (ShopNum == 3)
        {
            ShopNum = 2;
        }
        else if (ShopNum == 2)
        {
            ShopNum = 1;
        }
        else if (ShopNum == 1)
        {
            ShopNum = 0;
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }
    /// <summary>
    /// Forward counterpart of PreShopBtn: 0 to 1, 1 to 2, 2 to 3, 3 to 0. It again uses else-if so
    /// a press advances exactly one step. For values 0 to 3 the result equals (ShopNum + 1) % 4,
    /// and other values are left unchanged.
    /// </summary>
    public void NextShopBtn()
    {
        if (ShopNum == 0)
        {
            ShopNum = 1;
        }
        else if (ShopNum == 1)
        {
            ShopNum = 2;
        }
        else if (ShopNum == 2)
        {
            ShopNum = 3;
        }
        else if (ShopNum == 3)
        {
            ShopNum = 0;
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }


    /// <summary>
    /// Makes the sub-panel at ShopNum the only active one and sets the title in the current
    /// language. LanguageSetting 1 selects Korean and any other value English, the same rule every
    /// method here follows. It runs every frame while the shop is open, which is how changes from
    /// the arrow handlers reach the screen. A ShopNum outside 0 to 3 matches no case, so panels and
    /// title keep their previous state.
    /// </summary>
    void UpdateShopPanel()
    {
        switch (ShopNum)
        {
            // Case numbers must match the ShopPanel indices and the wrap order used by PreShopBtn
            // and NextShopBtn.
            case 0:
                ShopPanel[0].SetActive(true);
                ShopPanel[1].SetActive(false);
                ShopPanel[2].SetActive(false);
                ShopPanel[3].SetActive(false);

                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    ShopNameText.text = "패키지 아이템";
                }
                else
                {
                    ShopNameText.text = "Package Item";
                }
                break;
            case 1:
                ShopPanel[0].SetActive(false);
                ShopPanel[1].SetActive(true);
                ShopPanel[2].SetActive(false);
                ShopPanel[3].SetActive(false);

                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    ShopNameText.text = "일회구매 아이템";
                }
                else
                {
                    ShopNameText.text = "One-Time Purchase Item";
                }
                break;
            case 2:
                ShopPanel[0].SetActive(false);
                ShopPanel[1].SetActive(false);
                ShopPanel[2].SetActive(true);
                ShopPanel[3].SetActive(false);

                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    ShopNameText.text = "보석 구매";
                }
                else
                {
                    ShopNameText.text = "Gem";
                }
                break;
            case 3:
                ShopPanel[0].SetActive(false);
                ShopPanel[1].SetActive(false);
                ShopPanel[2].SetActive(false);
                ShopPanel[3].SetActive(true);

                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    ShopNameText.text = "골드 구매";
                }
                else
                {
                    ShopNameText.text = "Gold";
                }
                break;
        }
    }


    //자동터치
    public void PurchaseAutoTouch()
    {
        // Marks auto touch as owned. On the next frame, UpdateOneTimeItemsBtnText shows it as
        // purchased and the all-in-one label switches to unavailable, because one single item is
        // now owned.
        DataCtrl.dataCtrl.autoTouchItem = 1;
        
        // Message kind 11 is set before MessageOn is called, so the call sees this purchase's
        // kind. Each purchase in this class uses its own kind number in the same way.
        MessageManager.messageManager.messageKind = 11;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();

        // Runs after the flag change, so whatever layout it computes already sees autoTouchItem at
        // 1.
        GoldSwordManager.goldSwordManager.GoldSwordBtnPosSetting();
    }

    public void PurchaseAttack5()
    {
        // Permanent ×5 attack. The ad-reward timer is stopped first, then its remaining time is
        // cleared and the buff is fixed at 5.
        DataCtrl.dataCtrl.attack5BuffItem = 1;

        // Unity's string overload of StopCoroutine stops coroutines that were started by that
        // method name on the same MonoBehaviour, here AdsRewardManager. It is called before the
        // two writes below so the timer is no longer running when they are made.
        AdsRewardManager.adsRewardManager.StopCoroutine("AdsAttackBuffTime");
        DataCtrl.dataCtrl.adsAttackRemainTime = 0;
        DataCtrl.dataCtrl.adsAttckBuff = 5;

        MessageManager.messageManager.messageKind = 12;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();

        GoldSwordManager.goldSwordManager.GoldSwordBtnPosSetting();
    }

    public void PurchaseGold5()
    {
        // Gold counterpart of PurchaseAttack5. It sets the ownership flag, stops the
        // AdsGoldBuffTime timer by name, zeroes its remaining time and fixes the gold buff at 5.
        DataCtrl.dataCtrl.gold5BuffItem = 1;

        AdsRewardManager.adsRewardManager.StopCoroutine("AdsGoldBuffTime");
        DataCtrl.dataCtrl.adsGoldRemainTime = 0;
        DataCtrl.dataCtrl.adsGoldBuff = 5;

        MessageManager.messageManager.messageKind = 13;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();

        GoldSwordManager.goldSwordManager.GoldSwordBtnPosSetting();
    }

    public void PurchaseRemoveAds()
    {
        // Marks ads as removed, hides the banner, then has UIManager re-place the bottom buttons.
        // The layout call comes after BannerOff so it works from the state with the banner gone.
        // Unlike the attack and gold items, this method does not reposition the gold sword button.
        DataCtrl.dataCtrl.RemoveAdsItem = 1;

        AdmobScript_Banner.adMobBanner.BannerOff();
        UIManager.uiManager.BottomBtnsPos();

        MessageManager.messageManager.messageKind = 14;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }


    //패키지 아이템 등
    public void PurchasePackage01()
    {
        // Grants the B sword and costume. Each is marked owned (check flag set to 1), its count
        // goes up by one, and index 3 is equipped for both. Then 1,000 gems are added. Buying
        // again leaves the flags at 1 but raises the counts and the gems each time.
        ItemData.itemData.swordCheckB = 1;
        ItemData.itemData.swordSumB++;
        ItemData.itemData.currentSword = 3;

        ItemData.itemData.costumeCheckB = 1;
        ItemData.itemData.costumeSumB++;
        ItemData.itemData.currentCostume = 3;

        // 1,000 matches the gem count that UpdateLanguageText puts in ItemName[0] for this set.
        DataCtrl.dataCtrl.gem += 1000;

        MessageManager.messageManager.messageKind = 27;
        MessageManager.messageManager.MessageOn();
    }
    public void PurchasePackage02()
    {
        // Same pattern as PurchasePackage01 for the AA grade: it equips sword and costume index 5
        // and adds 2,000 gems.
        ItemData.itemData.swordCheckAA = 1;
        ItemData.itemData.swordSumAA++;
        ItemData.itemData.currentSword = 5;

        ItemData.itemData.costumeCheckAA = 1;
        ItemData.itemData.costumeSumAA++;
        ItemData.itemData.currentCostume = 5;

        DataCtrl.dataCtrl.gem += 2000;

        MessageManager.messageManager.messageKind = 28;
        MessageManager.messageManager.MessageOn();
    }
    public void PurchasePackage03()
    {
        // Same pattern for the S grade: it equips sword and costume index 7 and adds 3,000 gems.
        ItemData.itemData.swordCheckS = 1;
        ItemData.itemData.swordSumS++;
        ItemData.itemData.currentSword = 7;

        ItemData.itemData.costumeCheckS = 1;
        ItemData.itemData.costumeSumS++;
        ItemData.itemData.currentCostume = 7;

        DataCtrl.dataCtrl.gem += 3000;

        MessageManager.messageManager.messageKind = 29;
        MessageManager.messageManager.MessageOn();
    }
    public void PurchasePackageAllInOne()
    {
        // Applies the effects of the four one-time items exactly as their own Purchase methods do,
        // sets AllInOneItem, adds 700 gems and shows one message, kind 30. The only place that
        // ties this set to the single items is the button label in UpdateOneTimeItemsBtnText,
        // which offers it only while none of them is owned.
        DataCtrl.dataCtrl.AllInOneItem = 1;

        DataCtrl.dataCtrl.autoTouchItem = 1;

        DataCtrl.dataCtrl.attack5BuffItem = 1;
        // The string-named timer is stopped before its remaining time and buff are overwritten, in
        // the same order as in PurchaseAttack5.
        AdsRewardManager.adsRewardManager.StopCoroutine("AdsAttackBuffTime");
        DataCtrl.dataCtrl.adsAttackRemainTime = 0;
        DataCtrl.dataCtrl.adsAttckBuff = 5;

        DataCtrl.dataCtrl.gold5BuffItem = 1;
        AdsRewardManager.adsRewardManager.StopCoroutine("AdsGoldBuffTime");
        DataCtrl.dataCtrl.adsGoldRemainTime = 0;
        DataCtrl.dataCtrl.adsGoldBuff = 5;

        DataCtrl.dataCtrl.RemoveAdsItem = 1;
        // The banner is turned off before the bottom buttons are re-placed, the same order as in
        // PurchaseRemoveAds.
        AdmobScript_Banner.adMobBanner.BannerOff();
        UIManager.uiManager.BottomBtnsPos();

        // 700 matches the gem count shown in ItemName[7].
        DataCtrl.dataCtrl.gem += 700;

        MessageManager.messageManager.messageKind = 30;
        MessageManager.messageManager.MessageOn();

        // Called once, after both the auto-touch and buff flags are set, so it sees the full set
        // of new ownership values.
        GoldSwordManager.goldSwordManager.GoldSwordBtnPosSetting();
    }


    /// <summary>
    /// Each gem pack adds its size plus the bonus that ItemInfo advertises. The 100 pack has no
    /// bonus, so it adds exactly 100.
    /// </summary>
    public void PurchaseGem100()
    {
        DataCtrl.dataCtrl.gem += 100;

        // Message kinds 6 to 10 belong to the five gem packs in ascending order.
        MessageManager.messageManager.messageKind = 6;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }
    public void PurchaseGem500()
    {
        // 500 plus the 100 bonus shown in ItemInfo[9] gives 600.
        DataCtrl.dataCtrl.gem += 600;

        MessageManager.messageManager.messageKind = 7;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }
    public void PurchaseGem1000()
    {
        // 1,000 plus the 400 bonus shown in ItemInfo[10] gives 1,400.
        DataCtrl.dataCtrl.gem += 1400;

        MessageManager.messageManager.messageKind = 8;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }
    public void PurchaseGem5000()
    {
        // 5,000 plus the 3,000 bonus shown in ItemInfo[11] gives 8,000.
        DataCtrl.dataCtrl.gem += 8000;

        MessageManager.messageManager.messageKind = 9;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }
    public void PurchaseGem10000()
    {
        // 10,000 plus the 8,000 bonus shown in ItemInfo[12] gives 18,000.
        DataCtrl.dataCtrl.gem += 18000;

        MessageManager.messageManager.messageKind = 10;
        MessageManager.messageManager.MessageOn();

        AudioManager.audioManager.GemReceivePlay();
    }


    //보석으로 골드 구입
    public void GemToGold10()
    {
        // Spends 10 gems for gemToGoldReward gold. The >= test lets a balance of exactly 10 go
        // down to 0. With fewer gems nothing changes and message kind 2 is shown. Example: with a
        // reward of 100,000 and 25 gems, the balance becomes 15 gems and gold rises by 100,000.
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            DataCtrl.dataCtrl.gem -= 10;

            // Reads the field as UpdateGemToGoldText last computed it, so the gold added matches
            // the label only while the stage has not changed since that frame.
            DataCtrl.dataCtrl.gold += gemToGoldReward;

            // All three exchanges share kind 5 for success and kind 2 for a short balance.
            MessageManager.messageManager.messageKind = 5;
            MessageManager.messageManager.MessageOn();
        }

        else
        {
            MessageManager.messageManager.messageKind = 2;
            MessageManager.messageManager.MessageOn();
        }
    }
    public void GemToGold100()
    {
        // 100 gems buy 15 times the 10-gem amount, which is 1.5 times the gold per gem. Example: a
        // reward of 100,000 gives 1,500,000 gold.
        if (DataCtrl.dataCtrl.gem >= 100)
        {
            DataCtrl.dataCtrl.gem -= 100;

            DataCtrl.dataCtrl.gold += gemToGoldReward * 15;

            MessageManager.messageManager.messageKind = 5;
            MessageManager.messageManager.MessageOn();
        }

        else
        {
            MessageManager.messageManager.messageKind = 2;
            MessageManager.messageManager.MessageOn();
        }
    }
    public void GemToGold1000()
    {
        // 1000 gems buy 200 times the base amount, twice the gold per gem of the 10-gem option.
        // Example: a reward of 100,000 gives 20,000,000 gold. GemToGold500Text and
        // GemToGold500BtnText are the labels paired with this exchange.
        if (DataCtrl.dataCtrl.gem >= 1000)
        {
            DataCtrl.dataCtrl.gem -= 1000;

            DataCtrl.dataCtrl.gold += gemToGoldReward * 200;

            MessageManager.messageManager.messageKind = 5;
            MessageManager.messageManager.MessageOn();
        }

        else
        {
            MessageManager.messageManager.messageKind = 2;
            MessageManager.messageManager.MessageOn();
        }
    }


    //보석으로 골드 구입
    void UpdateGemToGoldText()
    {
        // The base reward is twenty times the boss reward of the current stage. stageLv - 1 maps
        // stage 1 to index 0, so stageLv must be at least 1 and no greater than bossReward's
        // length or the lookup throws. Example: a bossReward of 5,000 gives 100,000 gold for 10
        // gems.
        gemToGoldReward = MonsterData.monsterData.bossReward[DataCtrl.dataCtrl.stageLv - 1] * 20;

        // Korean labels count in powers of 10^4: 만 is 10^4, 억 10^8, 조 10^12, 경 10^16, 해 10^20 and
        // 자 10^24. Each band picks the largest unit the value reaches. It writes that unit and
        // each smaller one down to 억 as a truncated integer, then ends with the remainder below
        // 10^8 counted in 만 and rounded by the format.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Below 10^8 only 만 is used: 100,000 / 10^4 = 10 gives "10만 골드". The format rounds to
            // whole 만, so 17,000 shows as 2만 and anything under 5,000, including 0 and negatives,
            // shows as 0만.
            if (gemToGoldReward < 100000000d)
            {
                GemToGold10Text.text = string.Format("{0:#,###0}", gemToGoldReward / 10000d) + "만 골드";
            }
            else if (gemToGoldReward >= 100000000d && gemToGoldReward < 1000000000000d)
            {
                // The remainder test decides whether a 만 part follows. An exact multiple such as
                // 300,000,000 shows only "3억 골드".
                if (gemToGoldReward % 100000000f > 0)
                {
                    // Example: for 305,000,000, (int)(x / 10^8) is 3 and the remainder 5,000,000 /
                    // 10^4 is 500, giving "3억 500만 골드".
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000f)) + "억 "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000f)) + "억 골드";
                }
            }
            else if (gemToGoldReward >= 1000000000000d && gemToGoldReward < 10000000000000000d)
            {
                // From 10^12 up, every intermediate unit is written even when its figure is zero.
                // For example, 1,000,000,050,000 gives "1조 0억 5만 골드".
                if (gemToGoldReward % 1000000000000d > 0)
                {
                    // Each middle figure is (x % next larger unit) / its own unit, truncated, so
                    // it always falls between 0 and 9,999.
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "만 골드";
                }
                else
                {
                    // Only a remainder of exactly zero below 조 takes this shorter form. Any
                    // smaller amount, even 1 gold, goes to the long form above.
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000d)) + "조 골드";
                }
            }
            else if (gemToGoldReward >= 10000000000000000d && gemToGoldReward < 100000000000000000000d)
            {
                // The 경 band repeats the same pattern one unit higher, down to 만.
                if (gemToGoldReward % 10000000000000000d > 0)
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 10000000000000000d)) + "경 골드";
                }
            }
            else if (gemToGoldReward >= 100000000000000000000d && gemToGoldReward < 1000000000000000000000000d)
            {
                // The 해 band writes five units: 해, 경, 조, 억 and 만.
                if (gemToGoldReward % 100000000000000000000d > 0)
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000000000000000d)) + "해 골드";
                }
            }
            else
            {
                // Takes everything from 10^24 upward, with 자 as the top unit and no upper bound.
                // It also takes any value for which every range comparison above is false.
                if (gemToGoldReward % 1000000000000000000000000d > 0)
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000000000000000d)) + "자 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000000000000000d) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "만 골드";
                }
                else
                {
                    // A value that is an exact multiple of 10^24 is written with 자 alone.
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000000000000000d)) + "자 골드";
                }
            }

            // The same bands are applied to the 100-gem amount, gemToGoldReward * 15. Example:
            // 100,000 × 15 = 1,500,000 gives "150만 골드".
            if (gemToGoldReward * 15 < 100000000d)
            {
                GemToGold100Text.text = string.Format("{0:#,###0}", (gemToGoldReward * 15) / 10000d) + "만 골드";
            }
            else if (gemToGoldReward * 15 >= 100000000d && gemToGoldReward * 15 < 1000000000000d)
            {
                // The ×15 product is recomputed in each test instead of being stored. The band
                // logic is otherwise identical to the 10-gem label.
                if ((gemToGoldReward * 15) % 100000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000d)) + "억 골드";
                }
            }
            else if (gemToGoldReward * 15 >= 1000000000000d && gemToGoldReward * 15 < 10000000000000000d)
            {
                // Example: a product of 1,500,000,000,000 (1.5 × 10^12) leaves a remainder of 5 ×
                // 10^11, which gives "1조 5,000억 0만 골드".
                if ((gemToGoldReward * 15) % 1000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000d)) + "조 골드";
                }
            }
            else if (gemToGoldReward * 15 >= 10000000000000000d && gemToGoldReward * 15 < 100000000000000000000d)
            {
                if ((gemToGoldReward * 15) % 10000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 10000000000000000d)) + "경 골드";
                }
            }
            else if (gemToGoldReward * 15 >= 100000000000000000000d && gemToGoldReward * 15 < 1000000000000000000000000d)
            {
                // Same 해 band as before, applied to the ×15 product.
                if ((gemToGoldReward * 15) % 100000000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000000000000000d)) + "해 골드";
                }
            }
            else
            {
                if ((gemToGoldReward * 15) % 1000000000000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000000000000000d)) + "자 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000000000000000d) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000000000000000d)) + "자 골드";
                }
            }

            // The 1000-gem label uses gemToGoldReward * 200. Example: 100,000 × 200 = 20,000,000
            // is still under 10^8 and shows "2,000만 골드" with digit grouping.
            if (gemToGoldReward * 200 < 100000000d)
            {
                GemToGold500Text.text = string.Format("{0:#,###0}", (gemToGoldReward * 200) / 10000d) + "만 골드";
            }
            else if (gemToGoldReward * 200 >= 100000000d && gemToGoldReward * 200 < 1000000000000d)
            {
                // Example: a reward of 1,000,000 gives 200,000,000, an exact multiple of 10^8,
                // which takes the short form "2억 골드".
                if ((gemToGoldReward * 200) % 100000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000d)) + "억 골드";
                }
            }
            else if (gemToGoldReward * 200 >= 1000000000000d && gemToGoldReward * 200 < 10000000000000000d)
            {
                // 조 band for the ×200 product. Its middle 억 figure is truncated, and only the
                // final 만 figure is rounded.
                if ((gemToGoldReward * 200) % 1000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000d)) + "조 골드";
                }
            }
            else if (gemToGoldReward * 200 >= 10000000000000000d && gemToGoldReward * 200 < 100000000000000000000d)
            {
                if ((gemToGoldReward * 200) % 10000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 10000000000000000d)) + "경 골드";
                }
            }
            else if (gemToGoldReward * 200 >= 100000000000000000000d && gemToGoldReward * 200 < 1000000000000000000000000d)
            {
                if ((gemToGoldReward * 200) % 100000000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000000000000000d)) + "해 골드";
                }
            }
            else
            {
                // Catch-all for ×200 products from 10^24 up, or ones that fail every range test
                // above.
                if ((gemToGoldReward * 200) % 1000000000000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000000000000000d)) + "자 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000000000000000d) / 100000000000000000000d)) + "해 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 100000000000000000000d) / 10000000000000000d)) + "경 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "조 "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "억 "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "만 골드";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000000000000000d)) + "자 골드";
                }
            }
        }
        else
        {
            // English labels use the same 10^4-based bands and arithmetic, but append suffixes
            // that express each unit in Western terms. A 10^4 count gets "0K", a 10^8 count "00M",
            // 10^12 "T", a 10^16 count "0P", a 10^20 count "00E" and 10^24 "Y". The figure itself
            // is still the Korean-style count, padded with zeros by the suffix.
            if (gemToGoldReward < 100000000d)
            {
                // Example: 100,000 / 10^4 = 10, followed by "0K G", gives "100K G". Rounding is to
                // whole tens of thousands, exactly as in the Korean label.
                GemToGold10Text.text = string.Format("{0:#,###0}", gemToGoldReward / 10000d) + "0K G";
            }
            else if (gemToGoldReward >= 100000000d && gemToGoldReward < 1000000000000d)
            {
                if (gemToGoldReward % 100000000f > 0)
                {
                    // Example: 305,000,000 gives "3" + "00M " + "500" + "0K G" = "300M 5000K G".
                    // The K part is never folded into M.
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000f)) + "00M "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000f)) + "00M G";
                }
            }
            else if (gemToGoldReward >= 1000000000000d && gemToGoldReward < 10000000000000000d)
            {
                if (gemToGoldReward % 1000000000000d > 0)
                {
                    // Example: 1,000,000,050,000 gives "1T " + "0" + "00M " + "5" + "0K G" = "1T
                    // 000M 50K G". A zero middle unit still prints.
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000d)) + "T G";
                }
            }
            else if (gemToGoldReward >= 10000000000000000d && gemToGoldReward < 100000000000000000000d)
            {
                if (gemToGoldReward % 10000000000000000d > 0)
                {
                    // The top figure counts units of 10^16, that is ten quadrillions, so 2 × 10^16
                    // prints as "20P".
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 10000000000000000d)) + "0P G";
                }
            }
            else if (gemToGoldReward >= 100000000000000000000d && gemToGoldReward < 1000000000000000000000000d)
            {
                if (gemToGoldReward % 100000000000000000000d > 0)
                {
                    // 10^20 is 100 × 10^18, hence the "00E" suffix: 3 × 10^20 prints as "300E".
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 100000000000000000000d)) + "00E G";
                }
            }
            else
            {
                // Catch-all band in Y, mirroring the 자 band of the Korean branch.
                if (gemToGoldReward % 1000000000000000000000000d > 0)
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000000000000000d)) + "Y "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000000000000000d) / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)((gemToGoldReward % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", (gemToGoldReward % 100000000f) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold10Text.text = string.Format("{0:#,###0}", (int)(gemToGoldReward / 1000000000000000000000000d)) + "Y G";
                }
            }

            // ×15 amounts with English suffixes. Example: 100,000 × 15 = 1,500,000 gives 150 + "0K
            // G" = "1500K G".
            if (gemToGoldReward * 15 < 100000000d)
            {
                GemToGold100Text.text = string.Format("{0:#,###0}", (gemToGoldReward * 15) / 10000d) + "0K G";
            }
            else if (gemToGoldReward * 15 >= 100000000d && gemToGoldReward * 15 < 1000000000000d)
            {
                if ((gemToGoldReward * 15) % 100000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000d)) + "00M G";
                }
            }
            else if (gemToGoldReward * 15 >= 1000000000000d && gemToGoldReward * 15 < 10000000000000000d)
            {
                // Same T band as the 10-gem label, applied to the ×15 product.
                if ((gemToGoldReward * 15) % 1000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000d)) + "T G";
                }
            }
            else if (gemToGoldReward * 15 >= 10000000000000000d && gemToGoldReward * 15 < 100000000000000000000d)
            {
                if ((gemToGoldReward * 15) % 10000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 10000000000000000d)) + "0P G";
                }
            }
            else if (gemToGoldReward * 15 >= 100000000000000000000d && gemToGoldReward * 15 < 1000000000000000000000000d)
            {
                if ((gemToGoldReward * 15) % 100000000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 100000000000000000000d)) + "00E G";
                }
            }
            else
            {
                if ((gemToGoldReward * 15) % 1000000000000000000000000d > 0)
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000000000000000d)) + "Y "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000000000000000d) / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 15) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 15) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold100Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 15) / 1000000000000000000000000d)) + "Y G";
                }
            }

            // ×200 amounts with English suffixes. Example: 100,000 × 200 = 20,000,000 gives 2,000
            // + "0K G" = "2,0000K G", since digit grouping is applied before the suffix.
            if (gemToGoldReward * 200 < 100000000d)
            {
                GemToGold500Text.text = string.Format("{0:#,###0}", (gemToGoldReward * 200) / 10000d) + "0K G";
            }
            else if (gemToGoldReward * 200 >= 100000000d && gemToGoldReward * 200 < 1000000000000d)
            {
                if ((gemToGoldReward * 200) % 100000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000d)) + "00M G";
                }
            }
            else if (gemToGoldReward * 200 >= 1000000000000d && gemToGoldReward * 200 < 10000000000000000d)
            {
                // T band for the ×200 product, laid out the same way as the ×1 and ×15 versions.
                if ((gemToGoldReward * 200) % 1000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000d)) + "T G";
                }
            }
            else if (gemToGoldReward * 200 >= 10000000000000000d && gemToGoldReward * 200 < 100000000000000000000d)
            {
                if ((gemToGoldReward * 200) % 10000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 10000000000000000d)) + "0P G";
                }
            }
            else if (gemToGoldReward * 200 >= 100000000000000000000d && gemToGoldReward * 200 < 1000000000000000000000000d)
            {
                if ((gemToGoldReward * 200) % 100000000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 100000000000000000000d)) + "00E G";
                }
            }
            else
            {
                // Catch-all Y band for the ×200 product.
                if ((gemToGoldReward * 200) % 1000000000000000000000000d > 0)
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000000000000000d)) + "Y "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000000000000000d) / 100000000000000000000d)) + "00E "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 100000000000000000000d) / 10000000000000000d)) + "0P "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 10000000000000000d) / 1000000000000d)) + "T "
                        + string.Format("{0:#,###0}", (int)(((gemToGoldReward * 200) % 1000000000000d) / 100000000d)) + "00M "
                        + string.Format("{0:#,###0}", ((gemToGoldReward * 200) % 100000000d) / 10000d) + "0K G";
                }
                else
                {
                    GemToGold500Text.text = string.Format("{0:#,###0}", (int)((gemToGoldReward * 200) / 1000000000000000000000000d)) + "Y G";
                }
            }
        }
    }    


    //인앱상품 구매버튼 텍스트 및 색 변경
    void UpdateOneTimeItemsBtnText()
    {
        // For each one-time item, a flag of 0 shows the price in white and a flag of 1 shows the
        // purchased label in green. Both tests are explicit, so any other value leaves the label
        // as it was.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (DataCtrl.dataCtrl.autoTouchItem == 0)
            {
                AutoTouchBtnText.text = "￦5,500";
                AutoTouchBtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.autoTouchItem == 1)
            {
                AutoTouchBtnText.text = "구입완료";
                AutoTouchBtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                Attack5BtnText.text = "￦5,500";
                Attack5BtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
            {
                Attack5BtnText.text = "구입완료";
                Attack5BtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.gold5BuffItem == 0)
            {
                Gold5BtnText.text = "￦5,500";
                Gold5BtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
            {
                Gold5BtnText.text = "구입완료";
                Gold5BtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.RemoveAdsItem == 0)
            {
                RemoveAdsBtnText.text = "￦5,500";
                RemoveAdsBtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.RemoveAdsItem == 1)
            {
                RemoveAdsBtnText.text = "구입완료";
                RemoveAdsBtnText.color = Color.green;
            }

            // The all-in-one set is offered only while none of the four single items is owned.
            // Owning any one of them turns its label into a red unavailable message.
            if (DataCtrl.dataCtrl.AllInOneItem == 0)
            {
                // All four flags must be 0 at once. For example, owning only Remove Ads takes the
                // else branch.
                if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 0
                    && DataCtrl.dataCtrl.gold5BuffItem == 0 && DataCtrl.dataCtrl.RemoveAdsItem == 0)
                {
                    AllInOneBtnText.text = "￦20,000";
                    AllInOneBtnText.color = Color.white;
                }
                else
                {
                    AllInOneBtnText.text = "구입 불가";
                    AllInOneBtnText.color = Color.red;
                }
            }
            else if (DataCtrl.dataCtrl.AllInOneItem == 1)
            {
                AllInOneBtnText.text = "구입완료";
                AllInOneBtnText.color = Color.green;
            }
        }
        else
        {
            // The English branch applies the same flag rules with dollar prices and English status
            // words.
            if (DataCtrl.dataCtrl.autoTouchItem == 0)
            {
                AutoTouchBtnText.text = "$4.49";
                AutoTouchBtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.autoTouchItem == 1)
            {
                AutoTouchBtnText.text = "Purchased";
                AutoTouchBtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                Attack5BtnText.text = "$4.49";
                Attack5BtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
            {
                Attack5BtnText.text = "Purchased";
                Attack5BtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.gold5BuffItem == 0)
            {
                Gold5BtnText.text = "$4.49";
                Gold5BtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
            {
                Gold5BtnText.text = "Purchased";
                Gold5BtnText.color = Color.green;
            }

            if (DataCtrl.dataCtrl.RemoveAdsItem == 0)
            {
                RemoveAdsBtnText.text = "$4.49";
                RemoveAdsBtnText.color = Color.white;
            }
            else if (DataCtrl.dataCtrl.RemoveAdsItem == 1)
            {
                RemoveAdsBtnText.text = "Purchased";
                RemoveAdsBtnText.color = Color.green;
            }

            // Same availability rule for the all-in-one set as in the Korean branch.
            if (DataCtrl.dataCtrl.AllInOneItem == 0)
            {
                if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 0
                    && DataCtrl.dataCtrl.gold5BuffItem == 0 && DataCtrl.dataCtrl.RemoveAdsItem == 0)
                {
                    AllInOneBtnText.text = "$15.99";
                    AllInOneBtnText.color = Color.white;
                }
                else
                {
                    AllInOneBtnText.text = "Not Available";
                    AllInOneBtnText.color = Color.red;
                }
            }
            else if (DataCtrl.dataCtrl.AllInOneItem == 1)
            {
                AllInOneBtnText.text = "Purchased";
                AllInOneBtnText.color = Color.green;
            }
        }
    }


    /// <summary>
    /// The colours mirror the &gt;= tests in GemToGold10, GemToGold100 and GemToGold1000, so a
    /// white label means that exchange succeeds at the current balance. Example: with 150 gems the
    /// labels are white, white and red.
    /// </summary>
    void UpdateGemToGoldBtnTextColor()
    {
        if(DataCtrl.dataCtrl.gem >= 10)
        {
            GemToGold10BtnText.color = Color.white;
        }
        else
        {
            GemToGold10BtnText.color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100)
        {
            GemToGold100BtnText.color = Color.white;
        }
        else
        {
            GemToGold100BtnText.color = Color.red;
        }

        // The third label is checked against 1000 gems, the cost charged by GemToGold1000.
        if (DataCtrl.dataCtrl.gem >= 1000)
        {
            GemToGold500BtnText.color = Color.white;
        }
        else
        {
            GemToGold500BtnText.color = Color.red;
        }
    }


    /// <summary>
    /// Rewrites every fixed label each frame: the Korean set when LanguageSetting is 1, English
    /// otherwise. ItemName and ItemInfo need at least 13 assigned entries and ItemBtnText at least
    /// 8, or these writes throw.
    /// </summary>
    void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            //한국어
            NameText.text = "상점";
            // The two notice lines stay the same in every sub-panel, because only NameText and
            // these fields are written here.
            InfoText.text = "*환불은 불가능하니 신중하게 구매해주시기 바랍니다.";
            InfoText02.text = "(동영상 광고는 제거되지 않습니다)";
            
            // Indices 0 to 2 describe the three package sets. Their gem counts of 1,000, 2,000 and
            // 3,000 match what PurchasePackage01 to 03 add.
            ItemName[0].text = "초보자 세트\n" + "+ 보석 1,000개";
            ItemName[1].text = "숙련자 세트\n" + "+ 보석 2,000개";
            ItemName[2].text = "전문가 세트\n" + "+ 보석 3,000개";

            ItemName[3].text = "자동공격";
            ItemName[4].text = "공격력 5배";
            ItemName[5].text = "골드획득 5배";
            ItemName[6].text = "광고제거";
            // Index 7 advertises 700 gems, the amount PurchasePackageAllInOne adds.
            ItemName[7].text = "올인원 세트\n" + "+ 보석 700개";
            ItemName[8].text = "100개";
            ItemName[9].text = "500개";
            ItemName[10].text = "1,000개";
            ItemName[11].text = "5,000개";
            ItemName[12].text = "10,000개";

            ItemInfo[0].text = "B급 무기: 공격력 x10배" + "\n" + "B급 의상: 골드획득 x10배" +
                " 공격속도: 138%";
            ItemInfo[1].text = "AA급 무기: 공격력 x100배" + "\n" + "AA급 갑옷: 골드획득 x100배" +
                " 공격속도: 163%";
            ItemInfo[2].text = "S급 무기: 공격력 x1,000배" + "\n" + "S급 갑옷: 골드획득 x300배" +
                " 공격속도: 188%";

            ItemInfo[3].text = "자동터치 광고효과\n" + "무제한 적용";
            ItemInfo[4].text = "공격력 증가 광고효과\n" + "무제한 적용";
            ItemInfo[5].text = "골드획득량 증가 광고효과\n" + "무제한 적용";
            ItemInfo[6].text = "배너+전면광고 제거";
            ItemInfo[7].text = "일회구매 아이템\n" + "전부 구매";
            // The 100-gem pack carries no bonus, so its description is cleared rather than left
            // with earlier text.
            ItemInfo[8].text = string.Empty;
            // Each bonus equals the gems a Purchase method adds beyond the pack size. For example,
            // PurchaseGem500 adds 500 + 100 = 600.
            ItemInfo[9].text = "+보너스 100개";
            ItemInfo[10].text = "+보너스 400개";
            ItemInfo[11].text = "+보너스 3,000개";
            ItemInfo[12].text = "+보너스 8,000개";

            // Static price labels for eight buttons. They do not depend on ownership, unlike the
            // status labels set by UpdateOneTimeItemsBtnText.
            ItemBtnText[0].text = "￦22,000";
            ItemBtnText[1].text = "￦55,000";
            ItemBtnText[2].text = "￦110,000";

            ItemBtnText[3].text = "￦1,100";
            ItemBtnText[4].text = "￦5,500";
            ItemBtnText[5].text = "￦11,000";
            ItemBtnText[6].text = "￦55,000";
            ItemBtnText[7].text = "￦110,000";
        }
        else
        {
            //영어
            NameText.text = "SHOP";
            // The English set writes the same indices as the Korean set, so switching languages
            // overwrites every label.
            InfoText.text = "*Refunds are not possible, please buy carefully";
            InfoText02.text = "(Video ads will not be removed)";

            ItemName[0].text = "Begginer Set\n" + "+ 1,000 Gems";
            ItemName[1].text = "Expert Set\n" + "+ 2,000 Gems";
            ItemName[2].text = "Warrior Set\n" + "+ 3,000 Gems";

            ItemName[3].text = "Auto Touch";
            ItemName[4].text = "Damage x5";
            ItemName[5].text = "Gold x5";
            ItemName[6].text = "Remove Ads";
            ItemName[7].text = "All In One Set\n" + "+ 700 Gems";
            ItemName[8].text = "100 Gems";
            ItemName[9].text = "500 Gems";
            ItemName[10].text = "1,000 Gems";
            ItemName[11].text = "5,000 Gems";
            ItemName[12].text = "10,000 Gems";

            ItemInfo[0].text = "B-Sword: Damage x10" + "\n" + "B-Costume: Gold x10" +
                " Attack Speed: 138%";
            ItemInfo[1].text = "AA-Sword: Damage x100" + "\n" + "AA-Costume: Gold x100" +
                " Attack Speed: 163%";
            ItemInfo[2].text = "S-Sword: Damage x1,000" + "\n" + "S-Costume: Gold x300" +
                " Attack Speed: 188%";

            ItemInfo[3].text = "Unlimited auto touch";
            ItemInfo[4].text = "Unlimited damage x5";
            ItemInfo[5].text = "Unlimited gold x5";
            ItemInfo[6].text = "Remove banner ads\n" + "+ Interstitial Ads";
            ItemInfo[7].text = "Buy all \n" + "one time purchse items";
            ItemInfo[8].text = string.Empty;
            ItemInfo[9].text = "+Bonus 100";
            ItemInfo[10].text = "+Bonus 400";
            ItemInfo[11].text = "+Bonus 3,000";
            ItemInfo[12].text = "+Bonus 8,000";

            // Dollar prices for the same eight ItemBtnText slots.
            ItemBtnText[0].text = "$17.99";
            ItemBtnText[1].text = "$43.99";
            ItemBtnText[2].text = "$89.99";

            ItemBtnText[3].text = "$0.99";
            ItemBtnText[4].text = "$4.49";
            ItemBtnText[5].text = "$8.99";
            ItemBtnText[6].text = "$43.99";
            ItemBtnText[7].text = "$89.99";
        }
    }


    /// <summary>
    /// Refreshes the whole shop every frame while PanelOnOffManager's ShopPanel is active, and does
    /// nothing while it is hidden. All labels therefore show their last written values until the
    /// first Update after the panel opens.
    /// </summary>
    void Update()
    {
        if (PanelOnOffManager.panelOnOffManager.ShopPanel.activeSelf)
        {
            // Runs first, so the right sub-panel and title are active before the labels inside
            // them are rewritten.
            UpdateShopPanel();

            // This is the only place gemToGoldReward is recomputed, which keeps the exchange
            // amounts tied to the current stage. The GemToGold methods do not recompute it
            // themselves.
            UpdateGemToGoldText();

            UpdateOneTimeItemsBtnText();
            // Recoloured each frame because the gem balance can change from purchases, exchanges
            // or elsewhere while the shop stays open.
            UpdateGemToGoldBtnTextColor();

            // Its output depends only on LanguageSetting, and running it every frame lets a
            // language change appear immediately.
            UpdateLanguageText();
        }
    }
}
