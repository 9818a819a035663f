/*
 * Opens and closes the game's main panels so that, through these handlers, only one is shown at a
 * time behind a gray overlay, and keeps small notification icons current. Each panel handler first
 * checks DataCtrl.dataCtrl.isBoss: during a boss fight it only shows message kind 4. Otherwise it
 * closes everything through AllPanelOff and, unless that panel was already open, activates it
 * along with the overlay. Update re-evaluates the upgrade, dungeon and gacha icons every frame
 * from gold, gems and stage values. The item icon is recomputed only when ItemCallIconCheck runs,
 * using owned-item counts on ItemData.
 */
using UnityEngine;

public class PanelOnOffManager : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake, used by OptionManager and other scripts to close panels.
    /// </summary>
    public static PanelOnOffManager panelOnOffManager;

    public GameObject MyInfoPanel; // 내정보
    public GameObject UpgradePanel; // 업그레이드
    public GameObject ItemPanel; // 아이템
    public GameObject MonsterPanel; // 몬스터 도감
    public GameObject GachaPanel; // 뽑기
    public GameObject ShopPanel; // 상점
    public GameObject OptionPanel; // 옵션
    public GameObject AdsPanel; // 광고
    public GameObject AchievePanel; // 업적
    public GameObject GrayImage; // 회색 이미지
    /// <summary>
    /// AllPanelOff does not touch these buttons; they are shown in Start and otherwise changed only
    /// by MoreOptionBtnsOnOff.
    /// </summary>
    public GameObject MoreOptionBtns; // 상점,옵션,광고,업적 버튼
    public GameObject GachaProbabilityPanel; // 뽑기 확률 패널

    public GameObject CallIcons;
    public GameObject CallIconForUpgrade;
    public GameObject CallIconForItem;
    public GameObject CallIconForDeongeon;
    public GameObject CallIconForGacha;
    /// <summary>
    /// Ownership flags indexed by grade. IsSwordGet fills indices 1 to 10, and index 0 is never
    /// written, so it stays false. The size 11 bounds the indices ItemCallIconCheck may read.
    /// </summary>
    bool[] isSwordGet = new bool[11];
    bool[] isCostumeGet = new bool[11];

    private void Awake()
    {
        panelOnOffManager = this;
    }

    /// <summary>
    /// Starts with every panel closed and the extra buttons visible, then computes the item icon
    /// once.
    /// </summary>
    private void Start()
    {
        AllPanelOff();
        MoreOptionBtns.SetActive(true);
        ItemCallIconCheck();
    }

    /// <summary>
    /// Same as AllPanelOff, plus the close sound.
    /// </summary>
    public void CloseBtn()
    {
        AllPanelOff();
        AudioManager.audioManager.PanelOffEffectPlay();
    }

    /// <summary>
    /// Hides the nine main panels and the overlay but leaves the probability sheet, MoreOptionBtns
    /// and the icons alone. Every open handler runs this first, and OptionManager's exit buttons
    /// call it too, so a continuous upgrade is cancelled whenever panels close or switch.
    /// </summary>
    public void AllPanelOff()
    {
        MyInfoPanel.SetActive(false);
        UpgradePanel.SetActive(false);
        ItemPanel.SetActive(false);
        MonsterPanel.SetActive(false);
        GachaPanel.SetActive(false);
        ShopPanel.SetActive(false);
        OptionPanel.SetActive(false);
        AdsPanel.SetActive(false);
        AchievePanel.SetActive(false);
        GrayImage.SetActive(false);

        // 업그레이드 계속진행중이면 취소하게
        UpgradeManager.upgradeManager.UpgradeContinueCancle();
    }

    #region 각 패널 입장시 작동
    // 내정보
    public void MyInfoPanelOnOff()
    {
        // Shared pattern: during a boss fight (isBoss not 0) nothing opens. Otherwise pressing the
        // button of the open panel closes it, and any other button closes everything and opens
        // this one. The open sound plays in both cases, even when closing.
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (MyInfoPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!MyInfoPanel.activeSelf)
            {
                AllPanelOff();
                MyInfoPanel.SetActive(true);
                // Fires the DisplayIdle trigger each time the panel opens, looking up the Animator
                // with GetComponent on every call.
                ClickScreen.clickScreen.PlayerDisplay.GetComponent<Animator>().SetTrigger("DisplayIdle");
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 업그레이드
    public void UpgradePanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (UpgradePanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!UpgradePanel.activeSelf)
            {
                AllPanelOff();
                UpgradePanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 아이템
    public void ItemPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (ItemPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!ItemPanel.activeSelf)
            {
                AllPanelOff();
                // Opening the item panel also calls ClickScreen's FarmingeTextReset; closing it
                // does not.
                ItemPanel.SetActive(true);
                GrayImage.SetActive(true);

                // 캐릭터 파밍중 글자 세팅
                ClickScreen.clickScreen.FarmingeTextReset();
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 몬스터도감
    public void MonsterPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (MonsterPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!MonsterPanel.activeSelf)
            {
                AllPanelOff();
                MonsterPanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 뽑기
    public void GachaPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (GachaPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!GachaPanel.activeSelf)
            {
                AllPanelOff();
                GachaPanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 상점
    public void ShopPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (ShopPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!ShopPanel.activeSelf)
            {
                AllPanelOff();
                // ShopNum is assigned before ShopPanel activates, so anything reading it on
                // activation sees 0. The gem and gold shortcuts use 2 and 3.
                ShopManager.shopManager.ShopNum = 0;
                ShopPanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 상점 - 보석
    public void ShopGemPanelOn()
    {
        // Unlike the toggles, this shortcut always reopens the shop with ShopNum 2 outside a boss
        // fight, even if the shop is already open.
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            AllPanelOff();
            ShopManager.shopManager.ShopNum = 2;
            ShopPanel.SetActive(true);
            GrayImage.SetActive(true);
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 상점 - 골드
    public void ShopGoldPanelOn()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            AllPanelOff();
            ShopManager.shopManager.ShopNum = 3;
            ShopPanel.SetActive(true);
            GrayImage.SetActive(true);
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }

    // 상점, 옵션, 광고, 업적 버튼 켜기/끄기
    public void MoreOptionBtnsOnOff()
    {
        // Has no boss check, so these buttons can be shown or hidden during a boss fight.
        if (MoreOptionBtns.activeSelf)
        {
            MoreOptionBtns.SetActive(false);
        }
        else if (!MoreOptionBtns.activeSelf)
        {
            MoreOptionBtns.SetActive(true);
        }
        AudioManager.audioManager.PanelOnEffectPlay();
    }
    // 옵션
    public void OptionPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (OptionPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!OptionPanel.activeSelf)
            {
                AllPanelOff();
                OptionPanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 광고
    public void AdsPanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (AdsPanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!AdsPanel.activeSelf)
            {
                AllPanelOff();
                AdsPanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 업적
    public void AchievePanelOnOff()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (AchievePanel.activeSelf)
            {
                AllPanelOff();
            }
            else if (!AchievePanel.activeSelf)
            {
                AllPanelOff();
                AchievePanel.SetActive(true);
                GrayImage.SetActive(true);
            }
            AudioManager.audioManager.PanelOnEffectPlay();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    // 랭킹
    public void RankingBtn()
    {
        // Closes all panels and shows message kind 18 instead of opening a panel.
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            AllPanelOff();

            // 랭킹 준비중 메세지 출력
            MessageManager.messageManager.messageKind = 18;
            MessageManager.messageManager.MessageOn();
        }
        else // 보스전 중이면 경고문 출력
        {
            // 메시지 출력
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }
    #endregion

    #region 뽑기 확률표 켜기/끄기
    /// <summary>
    /// Opens without closing anything or checking isBoss. AllPanelOff leaves it open, so in this
    /// class only GachaProbabilityPanelOff hides it.
    /// </summary>
    public void GachaProbabilityPanelOn()
    {
        GachaProbabilityPanel.SetActive(true);
        AudioManager.audioManager.PanelOnEffectPlay();
    }

    public void GachaProbabilityPanelOff()
    {
        GachaProbabilityPanel.SetActive(false);
        AudioManager.audioManager.PanelOffEffectPlay();
    }
    #endregion

    #region 콜 아이콘 설정
    /// <summary>
    /// Each icon is set from current values every frame, so it follows a change within one frame.
    /// The upgrade icon lights when gold covers any one of the three costs or gems reach 10. For
    /// example, gold 500 with costs 800, 600 and 450 turns it on through the third cost.
    /// </summary>
    private void UpdateCallIcons()
    {
        // 업그레이드 ------------------
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.attackUpgradeCost ||
            DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerUpgradeCost ||
            DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalProbabilityUpgradeCost ||
            DataCtrl.dataCtrl.gem >= 10)
        {
            CallIconForUpgrade.SetActive(true);
        }
        else
        {
            CallIconForUpgrade.SetActive(false);
        }

        // 던전 ------------------------
        if (DataCtrl.dataCtrl.currentStage < DataCtrl.dataCtrl.stageLv)
        {
            // For example, currentStage 4 with stageLv 6 shows the icon; equal values hide it.
            CallIconForDeongeon.SetActive(true);
        }
        else
        {
            CallIconForDeongeon.SetActive(false);
        }

        // 뽑기 -----------------------
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            CallIconForGacha.SetActive(true);
        }
        else
        {
            CallIconForGacha.SetActive(false);
        }
    }

    /// <summary>
    /// Refreshes the ownership flags, hides the icon, then shows it if any sword above the equipped
    /// index is owned. The outer loop acts only where i equals currentSword, so the scans cover
    /// indices currentSword+1 to Length-1. With Length 11 and currentSword 3, indices 4 to 10 are
    /// checked, and swordSumA above 0 lights the icon; at currentSword 10 nothing is scanned.
    /// </summary>
    public void ItemCallIconCheck()
    {
        IsSwordGet();
        IsCostumeGet();
        CallIconForItem.SetActive(false);

        // 아이템 칸에서 장착할 수 있는 장비가 state에 존재할 경우
        // 장착하지 않은 상태에서 강화단계가 더 높은 장비가 state에 존재하는 경우
        for (int i = 0; i < ItemData.itemData.swordName.Length; i++)
        {
            if (ItemData.itemData.currentSword == i)
            {
                for (int j = 1; j < ItemData.itemData.swordName.Length - ItemData.itemData.currentSword; j++)
                {
                    if (isSwordGet[(ItemData.itemData.currentSword) + j] == false)
                        CallIconForItem.SetActive(false);
                }
                for (int k = 1; k < ItemData.itemData.swordName.Length - ItemData.itemData.currentSword; k++)
                {
                    if (isSwordGet[(ItemData.itemData.currentSword) + k] == true)
                        CallIconForItem.SetActive(true);
                }
            }
        }
        // Costumes are checked the same way only if no sword already lit the icon.
        if (CallIconForItem.activeSelf == false)
        {
            for (int i = 0; i < ItemData.itemData.costumeName.Length; i++)
            {
                if (ItemData.itemData.currentCostume == i)
                {
                    for (int j = 1; j < ItemData.itemData.costumeName.Length - ItemData.itemData.currentCostume; j++)
                    {
                        if (isCostumeGet[(ItemData.itemData.currentCostume) + j] == false)
                            CallIconForItem.SetActive(false);
                    }
                    for (int k = 1; k < ItemData.itemData.costumeName.Length - ItemData.itemData.currentCostume; k++)
                    {
                        if (isCostumeGet[(ItemData.itemData.currentCostume) + k] == true)
                            CallIconForItem.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// A count above 0 means owned. Grades map D=1, C=2, B=3, A=4, AA=5, AAA=6, S=7, SS=8, SSS=9,
    /// L=10.
    /// </summary>
    private void IsSwordGet()
    {
        if (ItemData.itemData.swordSumD > 0)
            isSwordGet[1] = true;
        else
            isSwordGet[1] = false;

        if (ItemData.itemData.swordSumC > 0)
            isSwordGet[2] = true;
        else
            isSwordGet[2] = false;

        if (ItemData.itemData.swordSumB > 0)
            isSwordGet[3] = true;
        else
            isSwordGet[3] = false;

        if (ItemData.itemData.swordSumA > 0)
            isSwordGet[4] = true;
        else
            isSwordGet[4] = false;

        if (ItemData.itemData.swordSumAA > 0)
            isSwordGet[5] = true;
        else
            isSwordGet[5] = false;

        if (ItemData.itemData.swordSumAAA > 0)
            isSwordGet[6] = true;
        else
            isSwordGet[6] = false;

        if (ItemData.itemData.swordSumS > 0)
            isSwordGet[7] = true;
        else
            isSwordGet[7] = false;

        if (ItemData.itemData.swordSumSS > 0)
            isSwordGet[8] = true;
        else
            isSwordGet[8] = false;

        if (ItemData.itemData.swordSumSSS > 0)
            isSwordGet[9] = true;
        else
            isSwordGet[9] = false;

        if (ItemData.itemData.swordSumL > 0)
            isSwordGet[10] = true;
        else
            isSwordGet[10] = false;
    }

    /// <summary>
    /// Uses the same grade-to-index mapping for costumes.
    /// </summary>
    private void IsCostumeGet()
    {
        if (ItemData.itemData.costumeSumD > 0)
            isCostumeGet[1] = true;
        else
            isCostumeGet[1] = false;

        if (ItemData.itemData.costumeSumC > 0)
            isCostumeGet[2] = true;
        else
            isCostumeGet[2] = false;

        if (ItemData.itemData.costumeSumB > 0)
            isCostumeGet[3] = true;
        else
            isCostumeGet[3] = false;

        if (ItemData.itemData.costumeSumA > 0)
            isCostumeGet[4] = true;
        else
            isCostumeGet[4] = false;

        if (ItemData.itemData.costumeSumAA > 0)
            isCostumeGet[5] = true;
        else
            isCostumeGet[5] = false;

        if (ItemData.itemData.costumeSumAAA > 0)
            isCostumeGet[6] = true;
        else
            isCostumeGet[6] = false;

        if (ItemData.itemData.costumeSumS > 0)
            isCostumeGet[7] = true;
        else
            isCostumeGet[7] = false;

        if (ItemData.itemData.costumeSumSS > 0)
            isCostumeGet[8] = true;
        else
            isCostumeGet[8] = false;

        if (ItemData.itemData.costumeSumSSS > 0)
            isCostumeGet[9] = true;
        else
            isCostumeGet[9] = false;

        if (ItemData.itemData.costumeSumL > 0)
            isCostumeGet[10] = true;
        else
            isCostumeGet[10] = false;
    }
    #endregion

    /// <summary>
    /// Only the upgrade, dungeon and gacha icons refresh each frame; the item icon does not.
    /// </summary>
    void Update()
    {
        UpdateCallIcons();
    }
}
