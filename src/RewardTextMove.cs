/*
 * Animates one floating gold label. At start it pushes itself upward, schedules its own removal
 * after 2 seconds and writes the amount, then it fades each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardTextMove : MonoBehaviour
{
    private Rigidbody rb;
    private float xPos,yPos;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        AddForce();
        Destroy();
        UpdateRewardText();
    }

    void AddForce()
    {
        rb.AddForce(new Vector3(0, 7, 0), ForceMode.Force);
    }

    void Destroy()
    {
        Destroy(gameObject, 2);
    }

    private void UpdateRewardText()
    {
        // Rebuilds the gold formula of the matching award: kill gold without the golden sword, the
        // sword bonus alone while HP is above 0, or the sword bonus plus kill gold on a kill. The
        // sword bonus has GoldSwordFun's stage tier: x1 up to stage 10, x2 up to 20, x3 up to 30.
        // "#,###0" groups thousands, so 12345 shows as +12,345.
        int goldSwordTier = DataCtrl.dataCtrl.currentStage <= 10 ? 1 : DataCtrl.dataCtrl.currentStage <= 20 ? 2 : 3;
        if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
            gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", MonsterData.monsterData.currentReward * (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]) * DataCtrl.dataCtrl.adsGoldBuff);
        else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
        {
            if(MonsterData.monsterData.monsterCurrentHp > 0)
                gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", MonsterData.monsterData.reward[DataCtrl.dataCtrl.stageLv - 1] * goldSwordTier * DataCtrl.dataCtrl.adsGoldBuff);
            else
                gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", MonsterData.monsterData.reward[DataCtrl.dataCtrl.stageLv - 1] * goldSwordTier * DataCtrl.dataCtrl.adsGoldBuff + MonsterData.monsterData.currentReward * (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]) * DataCtrl.dataCtrl.adsGoldBuff);
        }
    }

    private void Update()
    {
        Text text = gameObject.GetComponent<Text>();
        // Alpha drops 0.7 per second, so an opaque label vanishes after about 1.4 seconds, before
        // the 2-second destroy.
        text.color = text.color - new Color(0, 0, 0, 0.7f * Time.deltaTime);
    }
}
