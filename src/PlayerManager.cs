/*
 * Keeps the hero's skinned 2D rig in step with game state by setting Anima2D sprite-mesh frames.
 * Every body part shows the current costume, the sword shows the current sword or the golden-sword
 * frame, and the head changes with the stage. It also copies the costume's attack speed to the
 * player Animator. Update reapplies all of this every frame, so changes in ItemData, DataCtrl or
 * GoldSwordManager show without any call. A second rig on the info panel is refreshed only while
 * that panel is open.
 */
using UnityEngine;
using Anima2D;

public class PlayerManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake so other scripts can call ItemImageChange and DisplayItemImageChange
    /// through it.
    /// </summary>
    public static PlayerManager playerManager;
    private void Awake()             { playerManager = this; }
    public GameObject Head;
    /// <summary>
    /// Each part's SpriteMeshAnimation needs one frame per costume, since the frame index set on it
    /// is currentCostume.
    /// </summary>
    public GameObject Rarm01, Rarm02, Rglove, RgloveArm, Rleg01, Rleg02, Rboots, Rboostleg;
    public GameObject Larm01, Larm02, Lglove, LgloveALm, Lleg01, Lleg02, Lboots, Lboostleg;
    public GameObject Torso, Hip, Neck, Sword;


    /// <summary>
    /// A separate copy of the rig shown on the info panel; these fields mirror the ones above part
    /// for part.
    /// </summary>
    public GameObject Rarm01Display, Rarm02Display, RgloveDisplay, RgloveArmDisplay, Rleg01Display, Rleg02Display, RbootsDisplay, RboostlegDisplay;
    public GameObject Larm01Display, Larm02Display, LgloveDisplay, LgloveALmDisplay, Lleg01Display, Lleg02Display, LbootsDisplay, LboostlegDisplay;
    public GameObject TorsoDisplay, HipDisplay, NeckDisplay, SwordDisplay;

    private void Start()
    {
        // Applies the costume, sword and attack speed once so they are set before any Update runs.
        ItemImageChange();
        AttackSpeedUpdate();
    }

    private void HeadUpdate()
    {
        // Stages 1 to 5, 9 and 13 use head frame 0.
        if (DataCtrl.dataCtrl.currentStage <= 5 || DataCtrl.dataCtrl.currentStage == 9 || DataCtrl.dataCtrl.currentStage == 13)
        {
            Head.GetComponent<SpriteMeshAnimation>().frame = 0;
        }
        else if(DataCtrl.dataCtrl.currentStage <= 17 || DataCtrl.dataCtrl.currentStage == 27 || DataCtrl.dataCtrl.currentStage == 28)
        {
            Head.GetComponent<SpriteMeshAnimation>().frame = 1;
        }
        else
        {
            Head.GetComponent<SpriteMeshAnimation>().frame = 2;
        }
    }

    private void AttackSpeedUpdate()
    {
        // The AttackSpeed Animator float is taken per costume, not per sword.
        ClickScreen.clickScreen.Player.GetComponent<Animator>().SetFloat("AttackSpeed", ItemData.itemData.attackSpeed[ItemData.itemData.currentCostume]);
    }

    public void ItemImageChange()
    {
        // Frame 11 is shown in place of currentSword while isGoldsword is 1.
        if(GoldSwordManager.goldSwordManager.isGoldsword == 0)
            Sword.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentSword;
        else if(GoldSwordManager.goldSwordManager.isGoldsword == 1)
            Sword.GetComponent<SpriteMeshAnimation>().frame = 11;
        // Every costume part takes the same frame index, so each part's frame list must keep the
        // costumes in the same order.
        Rarm01.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rarm02.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rglove.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        RgloveArm.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        Rleg01.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rleg02.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rboots.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rboostleg.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;

        Larm01.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Larm02.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Lglove.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        LgloveALm.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        Lleg01.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Lleg02.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Lboots.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Lboostleg.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        Torso.GetComponent<SpriteMeshAnimation>().frame     = ItemData.itemData.currentCostume;
        Hip.GetComponent<SpriteMeshAnimation>().frame       = ItemData.itemData.currentCostume;
        Neck.GetComponent<SpriteMeshAnimation>().frame      = ItemData.itemData.currentCostume;

    }

    public void DisplayItemImageChange()
    {
        // The display sword always shows currentSword, even while the golden sword is active.
        SwordDisplay.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentSword;
        Rarm01Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rarm02Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        RgloveDisplay.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        RgloveArmDisplay.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        Rleg01Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Rleg02Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        RbootsDisplay.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        RboostlegDisplay.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;

        Larm01Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Larm02Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        LgloveDisplay.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        LgloveALmDisplay.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        Lleg01Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        Lleg02Display.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        LbootsDisplay.GetComponent<SpriteMeshAnimation>().frame    = ItemData.itemData.currentCostume;
        LboostlegDisplay.GetComponent<SpriteMeshAnimation>().frame = ItemData.itemData.currentCostume;
        TorsoDisplay.GetComponent<SpriteMeshAnimation>().frame     = ItemData.itemData.currentCostume;
        HipDisplay.GetComponent<SpriteMeshAnimation>().frame       = ItemData.itemData.currentCostume;
        NeckDisplay.GetComponent<SpriteMeshAnimation>().frame      = ItemData.itemData.currentCostume;
    }

    /// <summary>
    /// HeadUpdate runs only here, so the head frame is first set on the first Update, not in Start.
    /// </summary>
    void Update()
    {
        ItemImageChange();
        AttackSpeedUpdate();
        HeadUpdate();
        // The display rig is updated only while MyInfoPanel is active, so it can lag behind the
        // equipment until the panel opens.
        if (PanelOnOffManager.panelOnOffManager.MyInfoPanel.activeSelf == true)
            DisplayItemImageChange();
    }
}
