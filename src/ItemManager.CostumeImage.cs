/*
 * Tints costume slots 1 to 10 of CostumeItemImage from ItemData.itemData: a slot turns black only
 * when both its costume sum and its check value are 0, and white otherwise. Slots follow the grade
 * order D, C, B, A, AA, AAA, S, SS, SSS, L, the same order the name, info and count texts use, and
 * slot 0 is never touched here. Every call recomputes all ten colors from the current data, so
 * nothing is kept between calls.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class ItemManager : MonoBehaviour {

    /// <summary>
    /// CostumeItemImage needs at least 11 entries, each carrying an Image. Examples: sum 0 with
    /// check 1 stays white, sum 0 with check 0 goes black, and sum 3 stays white whatever the
    /// check.
    /// </summary>
    void UpdateCostumeItemImage()
    {
        if (ItemData.itemData.costumeSumD == 0 && ItemData.itemData.costumeCheckD == 0)
        {
            CostumeItemImage[1].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[1].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumC == 0 && ItemData.itemData.costumeCheckC == 0)
        {
            CostumeItemImage[2].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[2].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumB == 0 && ItemData.itemData.costumeCheckB == 0)
        {
            CostumeItemImage[3].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[3].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumA == 0 && ItemData.itemData.costumeCheckA == 0)
        {
            CostumeItemImage[4].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[4].GetComponent<Image>().color = Color.white;

        }

        if (ItemData.itemData.costumeSumAA == 0 && ItemData.itemData.costumeCheckAA == 0)
        {
            CostumeItemImage[5].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[5].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumAAA == 0 && ItemData.itemData.costumeCheckAAA == 0)
        {
            CostumeItemImage[6].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[6].GetComponent<Image>().color = Color.white;
        }


        if (ItemData.itemData.costumeSumS == 0 && ItemData.itemData.costumeCheckS == 0)
        {
            CostumeItemImage[7].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[7].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumSS == 0 && ItemData.itemData.costumeCheckSS == 0)
        {
            CostumeItemImage[8].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[8].GetComponent<Image>().color = Color.white;
        }

        if (ItemData.itemData.costumeSumSSS == 0 && ItemData.itemData.costumeCheckSSS == 0)
        {
            CostumeItemImage[9].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[9].GetComponent<Image>().color = Color.white;
        }


        // L is the last grade, at index 10.
        if (ItemData.itemData.costumeSumL == 0 && ItemData.itemData.costumeCheckL == 0)
        {
            CostumeItemImage[10].GetComponent<Image>().color = Color.black;
        }
        else
        {
            CostumeItemImage[10].GetComponent<Image>().color = Color.white;
        }


    }


}
