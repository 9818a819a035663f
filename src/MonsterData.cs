/*
 * Holds per-stage health and reward tables for regular monsters and bosses, and loads the entry
 * for the current stage into the live monster. Start clears DataCtrl's boss flag, fills the
 * regular tables by repeated multiplication and derives the boss tables from them. It then records
 * the enemy's resting position and applies the current stage. StageMonsterSetting is public and
 * can be called again after the stage or boss flag changes; it copies max health and reward,
 * refills health, and sets position and sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class MonsterData : MonoBehaviour
{
    public static MonsterData monsterData;
    public GameObject Monster;
    public GameObject Boss;
    public GameObject ShakingEnemy;
    /// <summary>
    /// Index i holds stage i+1, so stages 1 to 30 are covered.
    /// </summary>
    public double[] monsterMaxHp = new double[30];
    public double[] reward = new double[30];
    public double[] bossReward = new double[30];
    public double[] bossMonsterMaxHp = new double[30];
    public int[] FarmingProbability = new int[30];
    public double currentMonsterMaxHp;
    public double monsterCurrentHp;
    public double currentReward;
    public Sprite[] MonsterImage = new Sprite[30];
    public Sprite[] BossImage = new Sprite[30];
    private Vector3 MonsterOriginalPos;

    private void Awake()
    {
        monsterData = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        DataCtrl.dataCtrl.isBoss = 0; //시작할때 보스사냥 초기화
        MonsterHpRewardSetting();
        BossMonsterHpRewardSetting();
        // Captured before StageMonsterSetting runs, because that method calls MonsterPosSetting,
        // which restores this position.
        MonsterOriginalPos = ShakingEnemy.transform.localPosition;
        StageMonsterSetting();
    }
    public void MonsterPosSetting()
    {
        // Stages 21 and 22 use fixed local positions; every other stage returns to the position
        // saved in Start.
        if(DataCtrl.dataCtrl.currentStage == 21)
        {
            ShakingEnemy.transform.localPosition = MonsterOriginalPos;
            ShakingEnemy.transform.localPosition = new Vector3(140f, -95.7f, 0);
        }
        else if(DataCtrl.dataCtrl.currentStage == 22)
        {
            ShakingEnemy.transform.localPosition = MonsterOriginalPos;
            ShakingEnemy.transform.localPosition = new Vector3(30f, -95.7f, 0);
        }
        else
        {
            ShakingEnemy.transform.localPosition = MonsterOriginalPos;
        }
    }
    /// <summary>
    /// Each entry multiplies the previous one. Health runs 50, 300, 1500, 7500, 30000, 120000, then
    /// grows by 3.5 per stage. Reward runs 70 up to 71680 at index 5 by factors of 4, then grows by
    /// 3 through index 10, 2.5 through 20 and 2.1 after that.
    /// </summary>
    private void MonsterHpRewardSetting()
    {
        monsterMaxHp[0] = 50;
        reward[0] = 70;

        for(int i = 1; i < monsterMaxHp.Length; i++)
        {
            if(i <= 5)
            {
                if(i == 1)
                {
                    monsterMaxHp[i] = monsterMaxHp[i-1] * 6;
                }
                else if(i == 2)
                {
                    monsterMaxHp[i] = monsterMaxHp[i-1] * 5;
                }
                else if(i == 3)
                {
                    monsterMaxHp[i] = monsterMaxHp[i-1] * 5;
                }
                else if(i == 4)
                {
                    monsterMaxHp[i] = monsterMaxHp[i-1] * 4;
                }
                else if(i == 5)
                {
                    monsterMaxHp[i] = monsterMaxHp[i-1] * 4;
                }
                reward[i] = reward[i-1] * 4;
            }
            else if(i <= 10)
            {
                monsterMaxHp[i] = monsterMaxHp[i-1] * 3.5f;
                reward[i] = reward[i-1] * 3;
            }
            else if(i <= 20)
            {
                monsterMaxHp[i] = monsterMaxHp[i-1] * 3.5f;
                reward[i] = reward[i-1] * 2.5f;
            }
            else
            {
                monsterMaxHp[i] = monsterMaxHp[i-1] * 3.5f;
                reward[i] = reward[i-1] * 2.1f;
            }
        }
    }
    private void BossMonsterHpRewardSetting()
    {
        // Must run after MonsterHpRewardSetting, since it reads those tables; for example, the
        // stage 1 boss gets 500 health and a reward of 1400.
        for(int i = 0; i < bossMonsterMaxHp.Length; i++)
        {
            bossMonsterMaxHp[i] = monsterMaxHp[i] * 10;
            bossReward[i] = reward[i] * 20;
        }
    }
    public void StageMonsterSetting()
    {
        if(DataCtrl.dataCtrl.isBoss == 0)
        {
            for(int i = 0; i < monsterMaxHp.Length; i++)
            {
                if(DataCtrl.dataCtrl.currentStage == i + 1)
                {
                    currentMonsterMaxHp = monsterMaxHp[i];
                    currentReward = reward[i];
                }
            }
        }
        else if(DataCtrl.dataCtrl.isBoss == 1)
        {
            for(int i = 0; i < bossMonsterMaxHp.Length; i++)
            {
                if(DataCtrl.dataCtrl.currentStage == i + 1)
                {
                    currentMonsterMaxHp = bossMonsterMaxHp[i];
                    currentReward = bossReward[i];
                }
            }
        }
        // A stage outside 1 to 30, or an isBoss value other than 0 or 1, matches nothing, so the
        // previous max health and reward are reused.
        monsterCurrentHp = currentMonsterMaxHp;
        MonsterPosSetting();
        MonsterImageSetting();
    }
    public void MonsterResetInvoke()
    {
        CancelInvoke("MonsterReset");
        // Cancelling first keeps only one pending reset, half a second after the latest call.
        Invoke("MonsterReset", 0.5f);
    }
    private void MonsterReset()
    {
        if(DataCtrl.dataCtrl.isBoss == 0 && DragonManager.dragonManager.isdragon == 0) //보스사냥이 아니고 용의 이동이 아닐때 리셋가능
        {
            // When the condition fails, the reset is simply skipped and nothing schedules it
            // again.
            monsterCurrentHp = currentMonsterMaxHp;
            Monster.SetActive(true);
        }
    }
    private void MonsterImageSetting()
    {
        // Indexes directly with currentStage - 1, so a stage outside 1 to 30 throws here.
        Monster.GetComponent<Image>().sprite = MonsterImage[DataCtrl.dataCtrl.currentStage - 1];
        Boss.GetComponent<Image>().sprite = BossImage[DataCtrl.dataCtrl.currentStage - 1];
    }
    // Update is called once per frame
    void Update()
    {
    }
}
