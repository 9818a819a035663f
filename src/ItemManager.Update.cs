/*
 * Refreshes the item panel every frame while it is active. Each frame it updates the sword views
 * and then the costume views: image, name text, sum text and its colour, refine-upgrade state,
 * equip and refine buttons, equip condition and level text. After each group it reapplies the
 * level buff settings and the language text.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if(PanelOnOffManager.panelOnOffManager.ItemPanel.activeSelf == true)
        {
            UpdateSwordItemImage();
            UpdateSwordItemNameInfoText();
            UpdateSwordSumText();
            UpdateSwordSumTextColor();
            UpdateRefineSwordUpgradeContinue();
            UpdateSwordEquipBtn();
            UpdateSwordRefineBtn();
            UpdateEquipCondition();
            UpdateSwordLvText();
            ItemData.itemData.UpdateLvBuffSetting();
            UpdateLanguageText();
        }
        // Same condition as the block above, so the costume views refresh in exactly the frames
        // the sword views do.
        if(PanelOnOffManager.panelOnOffManager.ItemPanel.activeSelf == true)
        {
            UpdateCostumeItemImage();
            UpdateCostumeItemNameInfoText();
            UpdateCostumeSumText();
            UpdateCostumeSumTextColor();
            UpdateRefineCostumeUpgradeContinue();
            UpdateCostumeEquipBtn();
            UpdateCostumeRefineBtn();
            UpdateEquipCondition();
            UpdateCostumeLvText();
            ItemData.itemData.UpdateLvBuffSetting();
            UpdateLanguageText();
        }
    }
}
