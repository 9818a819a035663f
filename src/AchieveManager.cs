/*
 * Runs an achievement panel with ten achievements. Each one compares a counter in the shared
 * DataCtrl.dataCtrl object with a target stored there. Claiming an achievement adds gems, plays a
 * sound through AudioManager and raises the target, so the same achievement can be claimed again
 * later. While PanelOnOffManager's achievement panel is active, Update refreshes sliders, lock
 * images, labels and held-button claiming every frame. It also refreshes the notification icons
 * every frame and clears hold flags whenever the panel is closed. In every per-achievement array,
 * indices 0 to 9 are: attack level, critical power, critical probability, super attack, super
 * critical power, super critical probability, monster kills, gacha count, ads count and play time.
 */
using UnityEngine.UI;
using UnityEngine;

public class AchieveManager : MonoBehaviour
{
    /// <summary>
    /// Static handle to the instance, assigned in Awake. If more than one instance exists, the last
    /// one to wake overwrites it.
    /// </summary>
    public static AchieveManager achieveManager;
    public Text AchievePlayTimeBtnText;
    public GameObject CallIconForAchieve;
    public GameObject CallIconForAchieveOnMenuBar;
    public Text RibbonNameText;

    /// <summary>
    /// The public arrays are sized to 10 here, but Unity serializes public fields, so the Inspector
    /// can replace them. The code below indexes 0 to 9 directly and needs at least ten assigned
    /// elements in each.
    /// </summary>
    public Slider[] AchieveSlider = new Slider[10];
    public Text[] SliderText = new Text[10];
    public GameObject[] AchieveLockImage = new GameObject[10];
    /// <summary>
    /// One hold flag per achievement, in the same index order as the UI arrays. It is set 0.2 s
    /// after a button goes down and cleared on release or when the panel closes. While it is true,
    /// UpdateGetAchieveReward tries to claim that achievement every frame.
    /// </summary>
    bool[] GetRewardBtnDown = new bool[10];
    public Text[] AchieveName = new Text[10];
    void Awake(){
        achieveManager = this;
    }
    /// <summary>
    /// Each GetReward method claims only when the counter has reached its target. The target then
    /// moves by a fixed step, so a counter far above the target can be claimed again on the next
    /// call. For example, attackLv 35 with target 10 pays out for targets 10, 20 and 30, then stops
    /// at target 40.
    /// </summary>
    public void GetRewardAchieveAttackLv(){
	if(DataCtrl.dataCtrl.attackLv >= DataCtrl.dataCtrl.achieveAttackLv){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 3;
		DataCtrl.dataCtrl.achieveAttackLv = DataCtrl.dataCtrl.achieveAttackLv + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    public void GetRewardAchieveCriticalPowerLv(){
	if(DataCtrl.dataCtrl.criticalPowerLv >= DataCtrl.dataCtrl.achieveCriticalPowerLv){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 3;
		DataCtrl.dataCtrl.achieveCriticalPowerLv = DataCtrl.dataCtrl.achieveCriticalPowerLv + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    /// <summary>
    /// Same pattern as the level rewards. The display code below shows this counter multiplied by
    /// 0.1 as a percentage, so the step of 10 is one percentage point.
    /// </summary>
    public void GetRewardAchieveCriticalProbability(){
	if(DataCtrl.dataCtrl.criticalProbability >= DataCtrl.dataCtrl.achieveCriticalProbability){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 3;
		DataCtrl.dataCtrl.achieveCriticalProbability = DataCtrl.dataCtrl.achieveCriticalProbability + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    /// <summary>
    /// The three super achievements, gacha and ads pay 10 gems per claim instead of the 3 paid by
    /// the normal stat and monster-kill achievements.
    /// </summary>
    public void GetRewardAchieveSuperAttackLv(){
	if(DataCtrl.dataCtrl.superAttackLv >= DataCtrl.dataCtrl.achieveSuperAttackLv){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		DataCtrl.dataCtrl.achieveSuperAttackLv = DataCtrl.dataCtrl.achieveSuperAttackLv + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    public void GetRewardAchieveSuperCriticalPowerLv(){
	if(DataCtrl.dataCtrl.superCriticalPowerLv >= DataCtrl.dataCtrl.achieveSuperCriticalPowerLv){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		DataCtrl.dataCtrl.achieveSuperCriticalPowerLv = DataCtrl.dataCtrl.achieveSuperCriticalPowerLv + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    public void GetRewardAchieveSuperCriticalProbabilityLv(){
	if(DataCtrl.dataCtrl.superCriticalProbability >= DataCtrl.dataCtrl.achieveSuperCriticalProbability){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		DataCtrl.dataCtrl.achieveSuperCriticalProbability = DataCtrl.dataCtrl.achieveSuperCriticalProbability + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    /// <summary>
    /// The gem reward and sound come before the target is raised. The step size is chosen from the
    /// target as it was before the claim.
    /// </summary>
    public void GetRewardAchieveMonsterKill(){
	if(DataCtrl.dataCtrl.monsterKill >= DataCtrl.dataCtrl.achieveMonsterKill){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 3;
		AudioManager.audioManager.GemReceivePlay();
		// Steps grow with the target: +100 below 1000, +500 below 10000, +1000 after that. For
		// example, targets run 900 → 1000 → 1500, because 1000 is not below 1000 and so takes the
		// 500 step.
		if(DataCtrl.dataCtrl.achieveMonsterKill < 1000){
			DataCtrl.dataCtrl.achieveMonsterKill = DataCtrl.dataCtrl.achieveMonsterKill + 100;
		}else if(DataCtrl.dataCtrl.achieveMonsterKill < 10000){
			DataCtrl.dataCtrl.achieveMonsterKill = DataCtrl.dataCtrl.achieveMonsterKill + 500;
		}else{
			DataCtrl.dataCtrl.achieveMonsterKill = DataCtrl.dataCtrl.achieveMonsterKill + 1000;
		}
	}
    }
    public void GetRewardAchieveGachaSum(){
	if(DataCtrl.dataCtrl.gachaSum >= DataCtrl.dataCtrl.achieveGachaSum){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		DataCtrl.dataCtrl.achieveGachaSum = DataCtrl.dataCtrl.achieveGachaSum + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    public void GetRewardAchieveAdsSum(){
	if(DataCtrl.dataCtrl.adsSum >= DataCtrl.dataCtrl.achieveAdsSum){
		DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		DataCtrl.dataCtrl.achieveAdsSum = DataCtrl.dataCtrl.achieveAdsSum + 10;
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    /// <summary>
    /// Play time is in seconds, as the /60 and /3600 conversions in the display code show. The
    /// reward grows along a fixed ladder: at target 600 the target becomes 1800 and pays 10 gems.
    /// At 1800 it becomes 3600 and pays 30. At 3600 it becomes 7200 and pays 50. Any other target
    /// gains 3600 and pays 100.
    /// </summary>
    public void GetRewardAchievePlayTime(){
	if(DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime){
		// Exact equality is needed for the first three rungs. A target that is not 600, 1800 or
		// 3600 always falls through to the hourly branch.
		if(DataCtrl.dataCtrl.achievePlayTime == 600){
			DataCtrl.dataCtrl.achievePlayTime = 1800;
			DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 10;
		}else if(DataCtrl.dataCtrl.achievePlayTime == 1800){
			DataCtrl.dataCtrl.achievePlayTime = 3600;
			DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 30;
		}else if(DataCtrl.dataCtrl.achievePlayTime == 3600){
			DataCtrl.dataCtrl.achievePlayTime = DataCtrl.dataCtrl.achievePlayTime + 3600;
			DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 50;
		}else{
			DataCtrl.dataCtrl.achievePlayTime = DataCtrl.dataCtrl.achievePlayTime + 3600;
			DataCtrl.dataCtrl.gem = DataCtrl.dataCtrl.gem + 100;
		}
		AudioManager.audioManager.GemReceivePlay();
	}
    }
    /// <summary>
    /// Button-down handler for hold-to-claim. Cancelling first keeps repeated presses from queuing
    /// several pending timers, so the flag is set only after 0.2 s of continuous hold.
    /// </summary>
    public void IsGetRewardAchieveAttackLvBtnDown(){
	CancelInvoke("IsGetRewardAchieveAttackLvBtnDownTrue");
        Invoke("IsGetRewardAchieveAttackLvBtnDownTrue", 0.2f);
    }
    /// <summary>
    /// Target of the delayed Invoke. It is called by name, so renaming it also requires changing
    /// the string literals in the matching Down and Up handlers.
    /// </summary>
    void IsGetRewardAchieveAttackLvBtnDownTrue(){
	GetRewardBtnDown[0] = true;
    }
    /// <summary>
    /// Release handler. It clears the flag and cancels a pending timer, so a press shorter than 0.2
    /// s never sets the flag at all.
    /// </summary>
    public void IsGetRewardAchieveAttackLvBtnUp(){
	GetRewardBtnDown[0] = false;
	CancelInvoke("IsGetRewardAchieveAttackLvBtnDownTrue");
    }
    /// <summary>
    /// The remaining Down, DownTrue and Up triples repeat the attack-level pattern, each writing
    /// its own GetRewardBtnDown index from 1 to 9.
    /// </summary>
    public void IsGetRewardAchieveCriticalPowerLvBtnDown(){
	CancelInvoke("IsGetRewardAchieveCriticalPowerLvBtnDownTrue");
        Invoke("IsGetRewardAchieveCriticalPowerLvBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveCriticalPowerLvBtnDownTrue(){
	GetRewardBtnDown[1] = true;
    }
    public void IsGetRewardAchieveCriticalPowerLvBtnUp(){
	GetRewardBtnDown[1] = false;
	CancelInvoke("IsGetRewardAchieveCriticalPowerLvBtnDownTrue");
    }
    public void IsGetRewardAchieveCriticalProbabilityBtnDown(){
	CancelInvoke("IsGetRewardAchieveCriticalProbabilityBtnDownTrue");
        Invoke("IsGetRewardAchieveCriticalProbabilityBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveCriticalProbabilityBtnDownTrue(){
	GetRewardBtnDown[2] = true;
    }
    public void IsGetRewardAchieveCriticalProbabilityBtnUp(){
	GetRewardBtnDown[2] = false;
	CancelInvoke("IsGetRewardAchieveCriticalProbabilityBtnDownTrue");
    }
    public void IsGetRewardAchieveSuperAttackLvBtnDown(){
	CancelInvoke("IsGetRewardAchieveSuperAttackLvBtnDownTrue");
        Invoke("IsGetRewardAchieveSuperAttackLvBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveSuperAttackLvBtnDownTrue(){
	GetRewardBtnDown[3] = true;
    }
    public void IsGetRewardAchieveSuperAttackLvBtnUp(){
	GetRewardBtnDown[3] = false;
	CancelInvoke("IsGetRewardAchieveSuperAttackLvBtnDownTrue");
    }
    public void IsGetRewardAchieveSuperCriticalPowerLvBtnDown(){
	CancelInvoke("IsGetRewardAchieveSuperCriticalPowerLvBtnDownTrue");
        Invoke("IsGetRewardAchieveSuperCriticalPowerLvBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveSuperCriticalPowerLvBtnDownTrue(){
	GetRewardBtnDown[4] = true;
    }
    public void IsGetRewardAchieveSuperCriticalPowerLvBtnUp(){
	GetRewardBtnDown[4] = false;
	CancelInvoke("IsGetRewardAchieveSuperCriticalPowerLvBtnDownTrue");
    }
    public void IsGetRewardAchieveSuperCriticalProbabilityBtnDown(){
	CancelInvoke("IsGetRewardAchieveSuperCriticalProbabilityBtnDownTrue");
        Invoke("IsGetRewardAchieveSuperCriticalProbabilityBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveSuperCriticalProbabilityBtnDownTrue(){
	GetRewardBtnDown[5] = true;
    }
    public void IsGetRewardAchieveSuperCriticalProbabilityBtnUp(){
	GetRewardBtnDown[5] = false;
	CancelInvoke("IsGetRewardAchieveSuperCriticalProbabilityBtnDownTrue");
    }
    public void IsGetRewardAchieveMonsterKillBtnDown(){
	CancelInvoke("IsGetRewardAchieveMonsterKillBtnDownTrue");
        Invoke("IsGetRewardAchieveMonsterKillBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveMonsterKillBtnDownTrue(){
	GetRewardBtnDown[6] = true;
    }
    public void IsGetRewardAchieveMonsterKillBtnUp(){
	GetRewardBtnDown[6] = false;
	CancelInvoke("IsGetRewardAchieveMonsterKillBtnDownTrue");
    }
    public void IsGetRewardAchieveGachaSumBtnDown(){
	CancelInvoke("IsGetRewardAchieveGachaSumBtnDownTrue");
        Invoke("IsGetRewardAchieveGachaSumBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveGachaSumBtnDownTrue(){
	GetRewardBtnDown[7] = true;
    }
    public void IsGetRewardAchieveGachaSumBtnUp(){
	GetRewardBtnDown[7] = false;
	CancelInvoke("IsGetRewardAchieveGachaSumBtnDownTrue");
    }
    public void IsGetRewardAchieveAdsSumBtnDown(){
	CancelInvoke("IsGetRewardAchieveAdsSumBtnDownTrue");
        Invoke("IsGetRewardAchieveAdsSumBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchieveAdsSumBtnDownTrue(){
	GetRewardBtnDown[8] = true;
    }
    public void IsGetRewardAchieveAdsSumBtnUp(){
	GetRewardBtnDown[8] = false;
	CancelInvoke("IsGetRewardAchieveAdsSumBtnDownTrue");
    }
    public void IsGetRewardAchievePlayTimeBtnDown(){
	CancelInvoke("IsGetRewardAchievePlayTimeBtnDownTrue");
        Invoke("IsGetRewardAchievePlayTimeBtnDownTrue", 0.2f);
    }
    void IsGetRewardAchievePlayTimeBtnDownTrue(){
	GetRewardBtnDown[9] = true;
    }
    public void IsGetRewardAchievePlayTimeBtnUp(){
	GetRewardBtnDown[9] = false;
	CancelInvoke("IsGetRewardAchievePlayTimeBtnDownTrue");
    }
    /// <summary>
    /// Called from Update only while the panel is active. Each held flag retries its claim once per
    /// frame, and each claim still checks its own counter-versus-target condition, so holding does
    /// nothing once the target is out of reach.
    /// </summary>
    void UpdateGetAchieveReward(){
	if(GetRewardBtnDown[0] == true){
	    GetRewardAchieveAttackLv();
	}
	if(GetRewardBtnDown[1] == true){
	    GetRewardAchieveCriticalPowerLv();
	}
	if(GetRewardBtnDown[2] == true){
	    GetRewardAchieveCriticalProbability();
	}
	if(GetRewardBtnDown[3] == true){
	    GetRewardAchieveSuperAttackLv();
	}
	if(GetRewardBtnDown[4] == true){
	    GetRewardAchieveSuperCriticalPowerLv();
	}
	if(GetRewardBtnDown[5] == true){
	    GetRewardAchieveSuperCriticalProbabilityLv();
	}
	if(GetRewardBtnDown[6] == true){
	    GetRewardAchieveMonsterKill();
	}
	if(GetRewardBtnDown[7] == true){
	    GetRewardAchieveGachaSum();
	}
	if(GetRewardBtnDown[8] == true){
	    GetRewardAchieveAdsSum();
	}
	if(GetRewardBtnDown[9] == true){
	    GetRewardAchievePlayTime();
	}
    }
    /// <summary>
    /// Runs every frame from Update. Once the panel is hidden it drops all hold flags, so a button
    /// still marked held when the panel closed does not resume claiming when the panel reopens.
    /// </summary>
    void GetRewardContinueFalse(){
        if(PanelOnOffManager.panelOnOffManager.AchievePanel.activeSelf == false){
	    for(int i = 0; i < 10; i++){
		GetRewardBtnDown[i] = false;
			
	    }
	}
    }
    /// <summary>
    /// Each slider shows progress within the current step rather than from zero. maxValue is the
    /// step size, and value is the counter modulo that step. A reached target fills the bar to its
    /// maximum.
    /// </summary>
    void UpdateAchieveSlider(){
        // Dividing the target by one tenth of itself yields the step. For example, with target 30,
        // 30 / (30 / 10) = 10, and attackLv 27 shows 27 % 10 = 7 of 10.
        AchieveSlider[0].maxValue = (float)(DataCtrl.dataCtrl.achieveAttackLv / (DataCtrl.dataCtrl.achieveAttackLv / 10));
        // Strictly below the target shows partial progress. At or above the target the bar is
        // pinned full, matching the claim condition in GetRewardAchieveAttackLv.
        if(DataCtrl.dataCtrl.attackLv < DataCtrl.dataCtrl.achieveAttackLv){
            AchieveSlider[0].value = (float)(DataCtrl.dataCtrl.attackLv % 10);
        }else{
            AchieveSlider[0].value = AchieveSlider[0].maxValue;
        }
        AchieveSlider[1].maxValue = (float)(DataCtrl.dataCtrl.achieveCriticalPowerLv / (DataCtrl.dataCtrl.achieveCriticalPowerLv / 10));
        if(DataCtrl.dataCtrl.criticalPowerLv < DataCtrl.dataCtrl.achieveCriticalPowerLv){
            AchieveSlider[1].value = (float)(DataCtrl.dataCtrl.criticalPowerLv % 10);
        }else{
            AchieveSlider[1].value = AchieveSlider[1].maxValue;
        }
        AchieveSlider[2].maxValue = (float)(DataCtrl.dataCtrl.achieveCriticalProbability / (DataCtrl.dataCtrl.achieveCriticalProbability / 10));
        if(DataCtrl.dataCtrl.criticalProbability < DataCtrl.dataCtrl.achieveCriticalProbability){
            AchieveSlider[2].value = (float)(DataCtrl.dataCtrl.criticalProbability % 10);
        }else{
            AchieveSlider[2].value = AchieveSlider[2].maxValue;
        }
        AchieveSlider[3].maxValue = (float)(DataCtrl.dataCtrl.achieveSuperAttackLv / (DataCtrl.dataCtrl.achieveSuperAttackLv / 10));
        if(DataCtrl.dataCtrl.superAttackLv < DataCtrl.dataCtrl.achieveSuperAttackLv){
            AchieveSlider[3].value = (float)(DataCtrl.dataCtrl.superAttackLv % 10);
        }else{
            AchieveSlider[3].value = AchieveSlider[0].maxValue;
        }
        AchieveSlider[4].maxValue = (float)(DataCtrl.dataCtrl.achieveSuperCriticalPowerLv / (DataCtrl.dataCtrl.achieveSuperCriticalPowerLv / 10));
        if(DataCtrl.dataCtrl.superCriticalPowerLv < DataCtrl.dataCtrl.achieveSuperCriticalPowerLv){
            AchieveSlider[4].value = (float)(DataCtrl.dataCtrl.superCriticalPowerLv % 10);
        }else{
            AchieveSlider[4].value = AchieveSlider[4].maxValue;
        }
        AchieveSlider[5].maxValue = (float)(DataCtrl.dataCtrl.achieveSuperCriticalProbability / (DataCtrl.dataCtrl.achieveSuperCriticalProbability / 10));
        if(DataCtrl.dataCtrl.superCriticalProbability < DataCtrl.dataCtrl.achieveSuperCriticalProbability){
            AchieveSlider[5].value = (float)(DataCtrl.dataCtrl.superCriticalProbability % 10);
        }else{
            AchieveSlider[5].value = AchieveSlider[5].maxValue;
        }
	// The step here uses <= 1000 and <= 10000, while GetRewardAchieveMonsterKill uses < 1000 and <
	// 10000. For example, target 1000 gives maxValue 1000 / (1000 / 100) = 100, and 950 kills show
	// 950 % 100 = 50.
	if(DataCtrl.dataCtrl.achieveMonsterKill <= 1000){
	        AchieveSlider[6].maxValue = (float)(DataCtrl.dataCtrl.achieveMonsterKill / (DataCtrl.dataCtrl.achieveMonsterKill / 100));
	}else if(DataCtrl.dataCtrl.achieveMonsterKill <= 10000){
	        AchieveSlider[6].maxValue = (float)(DataCtrl.dataCtrl.achieveMonsterKill / (DataCtrl.dataCtrl.achieveMonsterKill / 500));
	}else{
	        AchieveSlider[6].maxValue = (float)(DataCtrl.dataCtrl.achieveMonsterKill / (DataCtrl.dataCtrl.achieveMonsterKill / 1000));
	}
        // Uses the same thresholds as the maxValue branch above, so value and maxValue are
        // computed with the same step.
        if(DataCtrl.dataCtrl.monsterKill < DataCtrl.dataCtrl.achieveMonsterKill){
	    if(DataCtrl.dataCtrl.achieveMonsterKill <= 1000){
                AchieveSlider[6].value = (float)(DataCtrl.dataCtrl.monsterKill % 100);
	    }else if(DataCtrl.dataCtrl.achieveMonsterKill <= 10000){
                AchieveSlider[6].value = (float)(DataCtrl.dataCtrl.monsterKill % 500);
	    }else{
                AchieveSlider[6].value = (float)(DataCtrl.dataCtrl.monsterKill % 1000);
	    }
        }else{
            AchieveSlider[6].value = AchieveSlider[6].maxValue;
        }
        AchieveSlider[7].maxValue = (float)(DataCtrl.dataCtrl.achieveGachaSum / (DataCtrl.dataCtrl.achieveGachaSum / 10));
        if(DataCtrl.dataCtrl.gachaSum < DataCtrl.dataCtrl.achieveGachaSum){
            AchieveSlider[7].value = (float)(DataCtrl.dataCtrl.gachaSum % 10);
        }else{
            AchieveSlider[7].value = AchieveSlider[7].maxValue;
        }
        AchieveSlider[8].maxValue = (float)(DataCtrl.dataCtrl.achieveAdsSum / (DataCtrl.dataCtrl.achieveAdsSum / 10));
        if(DataCtrl.dataCtrl.adsSum < DataCtrl.dataCtrl.achieveAdsSum){
            AchieveSlider[8].value = (float)(DataCtrl.dataCtrl.adsSum % 10);
        }else{
            AchieveSlider[8].value = AchieveSlider[8].maxValue;
        }
	// Targets below an hour, 600 and 1800, show whole minutes out of the full target: 600 / 60 =
	// 10 minutes.
	if(DataCtrl.dataCtrl.achievePlayTime < 3600){
        	AchieveSlider[9].maxValue = (float)(DataCtrl.dataCtrl.achievePlayTime / 60);
	}else{
        	// From an hour on, the bar spans one hour in minutes. For example, 7200 / (7200 /
        	// 3600) / 60 = 7200 / 2 / 60 = 60.
        	AchieveSlider[9].maxValue = (float)(DataCtrl.dataCtrl.achievePlayTime / (DataCtrl.dataCtrl.achievePlayTime / 3600) / 60);
	}
        if(DataCtrl.dataCtrl.playTime < DataCtrl.dataCtrl.achievePlayTime){
	    if(DataCtrl.dataCtrl.achievePlayTime < 3600){
            	AchieveSlider[9].value = (float)(DataCtrl.dataCtrl.playTime / 60);
	    }else{
            	// Progress within the current hour: playTime 5400 gives 5400 % 3600 / 60 = 30 of
            	// 60 minutes.
            	AchieveSlider[9].value = (float)(DataCtrl.dataCtrl.playTime % 3600 / 60);
	    }
        }else{
            AchieveSlider[9].value = AchieveSlider[9].maxValue;
        }

	// "{0:#,###0}" prints integers with thousands separators, such as 12,345. The label shows the
	// current level against the target level.
	SliderText[0].text = "Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attackLv) + " / Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveAttackLv);
	SliderText[1].text = "Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerLv) + " / Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveCriticalPowerLv);
	// The probability counter is in tenths of a percent, so 255 shows as 25.5%. At 1000 (100%) or
	// more, the label is replaced by a localized completion message in green.
	if(DataCtrl.dataCtrl.criticalProbability < 1000){
		SliderText[2].text = string.Format("{0:#,###.0}", DataCtrl.dataCtrl.criticalProbability * 0.1f) + "% / " + string.Format("{0:#,###.0}", DataCtrl.dataCtrl.achieveCriticalProbability * 0.1f) + "%";
	}else{
		// LanguageSetting 1 selects the Korean strings used throughout this class. Any other value
		// falls back to English.
		if(DataCtrl.dataCtrl.LanguageSetting == 1){
			SliderText[2].text = "도전과제 달성!";
		}else{
			SliderText[2].text = "Complete achievement!";
		}
		SliderText[2].color = Color.green;
	}
	SliderText[3].text = "Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superAttackLv) + " / Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveSuperAttackLv);
	SliderText[4].text = "Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalPowerLv) + " / Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveSuperCriticalPowerLv);
	if(DataCtrl.dataCtrl.superCriticalProbability < 1000){
		SliderText[5].text = string.Format("{0:#,###.0}", DataCtrl.dataCtrl.superCriticalProbability * 0.1f) + "% / " + string.Format("{0:#,###.0}", DataCtrl.dataCtrl.achieveSuperCriticalProbability * 0.1f) + "%";
	}else{
		if(DataCtrl.dataCtrl.LanguageSetting == 1){
			SliderText[5].text = "도전과제 달성!";
		}else{
			SliderText[5].text = "Complete achievement!";
		}
		SliderText[5].color = Color.green;
	}
	// The Korean labels append unit words after each number, while the English labels show bare
	// numbers around the slash.
	if(DataCtrl.dataCtrl.LanguageSetting == 1){
		SliderText[6].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.monsterKill) + "마리 / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveMonsterKill) + "마리";
		SliderText[7].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gachaSum) + "회 / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveGachaSum) + "회";
		SliderText[8].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.adsSum) + "회 / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveAdsSum) + "회";
	}else{
		SliderText[6].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.monsterKill) + " / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveMonsterKill);
		SliderText[7].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gachaSum) + " / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveGachaSum);
		SliderText[8].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.adsSum) + " / " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.achieveAdsSum);
	}
	// The play-time label shows elapsed time as minutes below an hour and as hours plus minutes
	// from an hour on. The right-hand side is a fixed 10, 30 or 60 minutes for the first three
	// targets, and the target in whole hours after that.
	if(DataCtrl.dataCtrl.LanguageSetting == 1){
		if(DataCtrl.dataCtrl.achievePlayTime == 600){
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "분 / 10분";
		    }else{
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "시간 " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "분 / 10분";
		    }
	        }else if(DataCtrl.dataCtrl.achievePlayTime == 1800){
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "분 / 30분";
		    }else{
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "시간 " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "분 / 30분";
		    }
	        }else{
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "분 / 1시간";
		    }else{
			// Only in this branch is the right-hand side derived from the target: 7200 shows as 2
			// hours. Below an hour of play, the targets past 1800 always read as one hour.
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "시간 " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "분 / " + ((int)(DataCtrl.dataCtrl.achievePlayTime / 3600)).ToString("0") + "시간";
		    }
		}
	}else{ 
		if(DataCtrl.dataCtrl.achievePlayTime == 600){
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "m / 10m";
		    }else{
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "h " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "m / 10m";
		    }
	        }else if(DataCtrl.dataCtrl.achievePlayTime == 1800){
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "m / 30m";
		    }else{
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "h " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "m / 30m";
		    }
	        }else{
	            if(DataCtrl.dataCtrl.playTime < 3600){
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 60)).ToString("0") + "m / 1h";
		    }else{
			SliderText[9].text = ((int)(DataCtrl.dataCtrl.playTime / 3600)).ToString("0") + "h " + ((int)(DataCtrl.dataCtrl.playTime % 3600) / 60).ToString("0") + "m / " + ((int)(DataCtrl.dataCtrl.achievePlayTime / 3600)).ToString("0") + "h";
		    }
		}
	}
	// The claim-button label mirrors the gem ladder in GetRewardAchievePlayTime: 10, 30, 50, then
	// 100.
	if(DataCtrl.dataCtrl.achievePlayTime == 600){
	    AchievePlayTimeBtnText.text = "x 10";
	}else if(DataCtrl.dataCtrl.achievePlayTime == 1800){
	    AchievePlayTimeBtnText.text = "x 30";
	}else if(DataCtrl.dataCtrl.achievePlayTime == 3600){
	    AchievePlayTimeBtnText.text = "x 50";
	}else{
	    AchievePlayTimeBtnText.text = "x 100";
	    // The smaller font is set only on the x 100 branch, and nothing shown here sets it back.
	    AchievePlayTimeBtnText.fontSize = 43;
	}
    }
    /// <summary>
    /// A lock overlay stays visible until the counter reaches its target. The conditions match the
    /// claim checks, so the overlay disappears exactly when a claim would succeed.
    /// </summary>
    void UpdateAchieveLockImage(){
        if(DataCtrl.dataCtrl.attackLv >= DataCtrl.dataCtrl.achieveAttackLv){
            AchieveLockImage[0].SetActive(false);
        }else{
            AchieveLockImage[0].SetActive(true);
        }

        if(DataCtrl.dataCtrl.criticalPowerLv >= DataCtrl.dataCtrl.achieveCriticalPowerLv){
            AchieveLockImage[1].SetActive(false);
        }else{
            AchieveLockImage[1].SetActive(true);
        }

        if(DataCtrl.dataCtrl.criticalProbability >= DataCtrl.dataCtrl.achieveCriticalProbability){
            AchieveLockImage[2].SetActive(false);
        }else{
            AchieveLockImage[2].SetActive(true);
        }

        if(DataCtrl.dataCtrl.superAttackLv >= DataCtrl.dataCtrl.achieveSuperAttackLv){
            AchieveLockImage[3].SetActive(false);
        }else{
            AchieveLockImage[3].SetActive(true);
        }

        if(DataCtrl.dataCtrl.superCriticalPowerLv >= DataCtrl.dataCtrl.achieveSuperCriticalPowerLv){
            AchieveLockImage[4].SetActive(false);
        }else{
            AchieveLockImage[4].SetActive(true);
        }

        if(DataCtrl.dataCtrl.superCriticalProbability >= DataCtrl.dataCtrl.achieveSuperCriticalProbability){
            AchieveLockImage[5].SetActive(false);
        }else{
            AchieveLockImage[5].SetActive(true);
        }

        if(DataCtrl.dataCtrl.monsterKill >= DataCtrl.dataCtrl.achieveMonsterKill){
            AchieveLockImage[6].SetActive(false);
        }else{
            AchieveLockImage[6].SetActive(true);
        }

        if(DataCtrl.dataCtrl.gachaSum >= DataCtrl.dataCtrl.achieveGachaSum){
            AchieveLockImage[7].SetActive(false);
        }else{
            AchieveLockImage[7].SetActive(true);
        }

        if(DataCtrl.dataCtrl.adsSum >= DataCtrl.dataCtrl.achieveAdsSum){
            AchieveLockImage[8].SetActive(false);
        }else{
            AchieveLockImage[8].SetActive(true);
        }
        if(DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime){
            AchieveLockImage[9].SetActive(false);
        }else{
            AchieveLockImage[9].SetActive(true);
        }
    }
    /// <summary>
    /// Shows the notification icon when any of the ten achievements is claimable. The same OR of
    /// all ten conditions appears twice, so a new achievement has to be added to both.
    /// </summary>
    void UpdateCallIconForAchieve(){
        if(DataCtrl.dataCtrl.attackLv >= DataCtrl.dataCtrl.achieveAttackLv ||
                DataCtrl.dataCtrl.criticalPowerLv >= DataCtrl.dataCtrl.achieveCriticalPowerLv ||
                DataCtrl.dataCtrl.criticalProbability >= DataCtrl.dataCtrl.achieveCriticalProbability ||
                DataCtrl.dataCtrl.superAttackLv >= DataCtrl.dataCtrl.achieveSuperAttackLv ||
                DataCtrl.dataCtrl.superCriticalPowerLv >= DataCtrl.dataCtrl.achieveSuperCriticalPowerLv ||
                DataCtrl.dataCtrl.superCriticalProbability >= DataCtrl.dataCtrl.achieveSuperCriticalProbability ||
                DataCtrl.dataCtrl.monsterKill >= DataCtrl.dataCtrl.achieveMonsterKill ||
                DataCtrl.dataCtrl.gachaSum >= DataCtrl.dataCtrl.achieveGachaSum ||
                DataCtrl.dataCtrl.adsSum >= DataCtrl.dataCtrl.achieveAdsSum ||
                DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime){
            CallIconForAchieve.SetActive(true);
        }else{
            CallIconForAchieve.SetActive(false);
        }
        // The menu-bar icon appears only while PanelOnOffManager's MoreOptionBtns object is
        // hidden. While that object is showing, this icon is always off, even with a claimable
        // achievement.
        if(PanelOnOffManager.panelOnOffManager.MoreOptionBtns.activeSelf == false){

            if(DataCtrl.dataCtrl.attackLv >= DataCtrl.dataCtrl.achieveAttackLv ||
                    DataCtrl.dataCtrl.criticalPowerLv >= DataCtrl.dataCtrl.achieveCriticalPowerLv ||
                    DataCtrl.dataCtrl.criticalProbability >= DataCtrl.dataCtrl.achieveCriticalProbability ||
                    DataCtrl.dataCtrl.superAttackLv >= DataCtrl.dataCtrl.achieveSuperAttackLv ||
                    DataCtrl.dataCtrl.superCriticalPowerLv >= DataCtrl.dataCtrl.achieveSuperCriticalPowerLv ||
                    DataCtrl.dataCtrl.superCriticalProbability >= DataCtrl.dataCtrl.achieveSuperCriticalProbability ||
                    DataCtrl.dataCtrl.monsterKill >= DataCtrl.dataCtrl.achieveMonsterKill ||
                    DataCtrl.dataCtrl.gachaSum >= DataCtrl.dataCtrl.achieveGachaSum ||
                    DataCtrl.dataCtrl.adsSum >= DataCtrl.dataCtrl.achieveAdsSum ||
                    DataCtrl.dataCtrl.playTime >= DataCtrl.dataCtrl.achievePlayTime){
                CallIconForAchieveOnMenuBar.SetActive(true);
            }else{
                CallIconForAchieveOnMenuBar.SetActive(false);
            }
        }else{
            CallIconForAchieveOnMenuBar.SetActive(false);
        }
    }
    /// <summary>
    /// Rewrites the ribbon and achievement titles every frame the panel is open, so a change to
    /// LanguageSetting shows up without reopening the panel.
    /// </summary>
    void UpdateLanguageText(){
	if(DataCtrl.dataCtrl.LanguageSetting == 1){
		RibbonNameText.text = "도전과제";
		AchieveName[0].text = "공격력 레벨 달성";
		AchieveName[1].text = "치명타 레벨 달성";
		AchieveName[2].text = "치명타 확률 달성";
		AchieveName[3].text = "슈퍼공격력 레벨 달성";
		AchieveName[4].text = "슈퍼치명타 레벨 달성";
		AchieveName[5].text = "슈퍼치명타 확률 달성";
		AchieveName[6].text = "사냥한 몬스터 수";
		AchieveName[7].text = "뽑기 횟수";
		AchieveName[8].text = "광고시청 횟수";
		AchieveName[9].text = "플레이 시간";
	}else{
		RibbonNameText.text = "ACHIEVEMENT";
		AchieveName[0].text = "Achieve Attack Lv";
		AchieveName[1].text = "Achieve Critical Lv";
		AchieveName[2].text = "Achieve Critical Probability";
		AchieveName[3].text = "Achieve Super Attack Lv";
		AchieveName[4].text = "Achieve Super Critical Lv";
		AchieveName[5].text = "Achieve Super Critical Probability";
		AchieveName[6].text = "Monster Kill";
		AchieveName[7].text = "Ramdom Box Opening";
		AchieveName[8].text = "Ads Views";
		AchieveName[9].text = "Play Time";
	}
    }
    /// <summary>
    /// Order matters within a frame. Displays are refreshed before claims run, so a claim made this
    /// frame shows in the slider and lock image on the next frame, while the icons refreshed below
    /// already reflect it.
    /// </summary>
    void Update(){
        // Panel-specific work runs only while the achievement panel is visible. Claiming by hold
        // is therefore impossible while the panel is closed.
        if(PanelOnOffManager.panelOnOffManager.AchievePanel.activeSelf){
            UpdateAchieveSlider();
            UpdateAchieveLockImage();
	    UpdateGetAchieveReward();
	    UpdateLanguageText();
        }
	// These two run even with the panel closed. One clears stale hold flags, and the other keeps
	// the notification icons current, since the icons are outside the panel.
	GetRewardContinueFalse();
	UpdateCallIconForAchieve();
    }
}
