/*
 * Turns each attack animation's events into combat. An Attack method sets the swing's damage
 * multiplier and rolls criticals, then HitEvent applies damage, kills, gold and shake, and the
 * HitSound methods play the matching sound. All state passes through the ClickScreen, DataCtrl and
 * MonsterData singletons. The Attack event must therefore fire before HitEvent on each swing, or
 * HitEvent uses the previous swing's multiplier and critical roll.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerAnimationEvent : MonoBehaviour
{
    /// <summary>
    /// Reached by name from animation events; the three attacks differ only in their multiplier: 1,
    /// 1.2 and 1.5.
    /// </summary>
    private void Attack01()
    {
        ClickScreen.clickScreen.attackValue = 1f;
        HitEventPre();
    }

    private void Attack02()
    {
        ClickScreen.clickScreen.attackValue = 1.2f;
        HitEventPre();
    }

    private void Attack03()
    {
        ClickScreen.clickScreen.attackValue = 1.5f;
        HitEventPre();
    }

    private void HitEventPre()
    {
        ClickScreen.clickScreen.IsCritical();
        // The int overload excludes its upper bound, so attackNum is 1 to 10.
        ClickScreen.clickScreen.attackNum = Random.Range(1, 11);
    }

    

    private void HitEvent()
    {
        ClickScreen.clickScreen.AttackSum();

        if (MonsterData.monsterData.Monster.activeSelf == true || MonsterData.monsterData.Boss.activeSelf == true)
        {
            // Damage is attackSum times the swing multiplier. With attackSum 100 on Attack02 the
            // hit deals 120, which leaves a 150 HP enemy at 30 and kills one at 120 or less.
            if ((MonsterData.monsterData.monsterCurrentHp - (ClickScreen.clickScreen.attackSum * ClickScreen.clickScreen.attackValue)) > 0)
            {
                MonsterData.monsterData.monsterCurrentHp -= (ClickScreen.clickScreen.attackSum * ClickScreen.clickScreen.attackValue);
                ParticleManager.particleManager.HitParticleEffect();
                UIManager.uiManager.SpawnDamageText();
                GoldSwordFun();
            }
            else
            {
                // Clamped to 0 so HP never goes negative after an overkill.
                MonsterData.monsterData.monsterCurrentHp = 0;
                if (DataCtrl.dataCtrl.isBoss == 0)
                {
                    MonsterData.monsterData.Monster.SetActive(false);
                    MonsterData.monsterData.MonsterResetInvoke();
                }
                else if (DataCtrl.dataCtrl.isBoss == 1)
                {
                    MonsterData.monsterData.Boss.SetActive(false);
                    // Stopping by name only halts a coroutine that UIManager started with the same
                    // string; the boss result panel then opens after 0.5 seconds.
                    UIManager.uiManager.StopCoroutine("TimeAttack");
                    Invoke("BossResultOn1SecAfter", 0.5f);
                }
                if (DataCtrl.dataCtrl.isBoss == 0)
                {
                    // Kill gold is currentReward times the sum of the costume buff and costume
                    // level buff, times adsGoldBuff. Reward 100 with buffs 1.5 and 0.5 and
                    // adsGoldBuff 2 adds 400. Bosses get none here.
                    DataCtrl.dataCtrl.gold += MonsterData.monsterData.currentReward * (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]) * DataCtrl.dataCtrl.adsGoldBuff;
                    UIManager.uiManager.SpawnRewardText();
                    AudioManager.audioManager.EffectCoinsPlay();
                    ClickScreen.clickScreen.ItemFarming();
                }
                DataCtrl.dataCtrl.monsterKill++;
                // The killing blow still gets its particle, damage text and gold-sword step, like
                // a normal hit.
                ParticleManager.particleManager.HitParticleEffect();
                UIManager.uiManager.SpawnDamageText();
                GoldSwordFun();
            }
        }
        // Shake runs on every HitEvent, even when neither enemy is active.
        MonsterData.monsterData.ShakingEnemy.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingPow);
    }

    private void GoldSwordFun()
    {
        // Without the golden sword each hit adds one touch, capped at goldSwordTouchMax.
        if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
        {
            if (DataCtrl.dataCtrl.goldSwordTouchCount < GoldSwordManager.goldSwordManager.goldSwordTouchMax)
                DataCtrl.dataCtrl.goldSwordTouchCount++;
        }
        else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
        {
            // With the golden sword each hit pays reward[stageLv - 1] times adsGoldBuff times a
            // tier: 1 for stages up to 10, 2 up to 20 and 3 up to 30. Reward 50 on stage 15 with
            // adsGoldBuff 2 pays 200. Past stage 30 no gold is added, but text and sound still
            // play.
            if (DataCtrl.dataCtrl.currentStage <= 10)
                DataCtrl.dataCtrl.gold += (MonsterData.monsterData.reward[DataCtrl.dataCtrl.stageLv - 1]) * DataCtrl.dataCtrl.adsGoldBuff;
            else if (DataCtrl.dataCtrl.currentStage <= 20)
                DataCtrl.dataCtrl.gold += (MonsterData.monsterData.reward[DataCtrl.dataCtrl.stageLv - 1]) * 2 * DataCtrl.dataCtrl.adsGoldBuff;
            else if (DataCtrl.dataCtrl.currentStage <= 30)
                DataCtrl.dataCtrl.gold += (MonsterData.monsterData.reward[DataCtrl.dataCtrl.stageLv - 1]) * 3 * DataCtrl.dataCtrl.adsGoldBuff;

            UIManager.uiManager.SpawnRewardText();
            AudioManager.audioManager.EffectCoinsPlay();
        }
    }

    private void HitSound01()
    {
        // Reads the same critical flags as HitParticleEffect, so the sound matches the effect
        // shown for the hit.
        if(DataCtrl.dataCtrl.isCritical == 0)
            AudioManager.audioManager.Hit01Play();
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
                AudioManager.audioManager.CriticalHitPlay();
            else if (DataCtrl.dataCtrl.isSuperCritical == 1)
                AudioManager.audioManager.SuperCriticalHitPlay();
        }
    }

    private void HitSound02()
    {
        if (DataCtrl.dataCtrl.isCritical == 0)
            AudioManager.audioManager.Hit02Play();
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
                AudioManager.audioManager.CriticalHitPlay();
            else if (DataCtrl.dataCtrl.isSuperCritical == 1)
                AudioManager.audioManager.SuperCriticalHitPlay();
        }
    }

    private void HitSound03()
    {
        if(DataCtrl.dataCtrl.isCritical == 0)
            AudioManager.audioManager.Hit03Play();
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
                AudioManager.audioManager.CriticalHitPlay();
            else if (DataCtrl.dataCtrl.isSuperCritical == 1)
                AudioManager.audioManager.SuperCriticalHitPlay();
        }
    }

    private void BossResultOn1SecAfter()
    {
        UIManager.uiManager.BossResultPanelOn();
    }

}
