/*
 * Saves all player progress to the cloud as one slash-separated string and restores it, with a
 * preview panel and a waiting time between loads. DataToString flattens DataCtrl, ItemData and
 * OptionManager fields into 112 fields in a fixed order, and AutoSave or CloudSaveBtn send that
 * string through PlayCloudDataManager. CloudLoadBtn measures the time since the stored
 * loadTimeSave; if enough time has passed, CloudLoadFun fetches the string, writes each field back
 * by its index and then resets the timestamp. SaveDataCheck copies a few fields into preview
 * variables, and while the load panel is active Update redraws the preview text from them every
 * frame. The field order in DataToString and the indices read in CloudLoadFun and SaveDataCheck
 * must stay in step.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;

public class CloudSaveLoadManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can reach this instance; if several instances exist, the last
    /// one to wake is the one stored.
    /// </summary>
    public static CloudSaveLoadManager cloudSaveLoadManager;

    /// <summary>
    /// Holds the first 49 fields (indices 0 to 48) built by DataToString, so each save calls
    /// DataToString right before reading it.
    /// </summary>
    private String dataCtrlSave;
    /// <summary>
    /// Holds the remaining 63 fields, which become indices 49 to 111 once joined to dataCtrlSave
    /// with "/"; the two halves together give the 112 fields that both length checks require.
    /// </summary>
    private String itemDataSave;

    public GameObject CloudLoadPanel;
    public Text DataInfoText;

    //로드 판넬에 표시될 데이터
    private double goldTemp;
    private double attackLvTemp;
    private double criticalPowerLvTemp;
    private double criticalProbabilityLvTemp;
    private int gemTemp;
    private int currentSwordTemp;
    private int currentCostumeTemp;
    /// <summary>
    /// Stays 0 until a preview has been read, and SavedDataCheck treats 0 as nothing to draw; the
    /// preview values come from indices 11, 12, 18, 24, 28, 37, 49 and 50, the same positions
    /// CloudLoadFun reads.
    /// </summary>
    private int stageLvTemp;

    private DateTime loadTime;
    /// <summary>
    /// Recomputed on each press of a load button and left holding the last measured gap.
    /// </summary>
    public TimeSpan ts;

    public Text LoadBtnText;
    public Text CancleBtnText;

    private void Awake()
    {
        cloudSaveLoadManager = this;
    }

    /// <summary>
    /// Works like CloudLoadBtn, but the wait is one second instead of twelve hours, so a load can
    /// be repeated almost at once.
    /// </summary>
    public void CloudLoadBtnForDev()
    {
        //로드 시간 체크 - 저장되있던 타임과 현재 타임 비교
        loadTime = DataCtrl.ParseSavedTime(DataCtrl.dataCtrl.loadTimeSave); //data.loadTimeSave의 날짜값을 loadTime변수에 담고
        DataCtrl.dataCtrl.loadTimeSave = loadTime.ToString("o"); //loadTime의 값을 string으로 바꿔서 data.loadTimeSave에 저장(PlayerPrefs로 저장하지않아도 된다.), 
        ts = System.DateTime.Now - loadTime; //ts에 현재 지금시간에서 data.loadTimeSave 값을 뺀 시간을 넣음

        if (ts.TotalSeconds >= 1) //지금시간에서 타임을 뺀 시간이 1초 이상이면
        {
            CloudLoadFun();

            //실제 데이터 로드
        }
        else
        {
            MessageManager.messageManager.messageKind = 40;
            MessageManager.messageManager.MessageOn();
        }
    }

    /// <summary>
    /// A load runs only when at least 43200 seconds have passed since loadTimeSave. Example: if the
    /// last load was at 09:00, a press at 20:59 gives about 43140 seconds and shows the refusal
    /// message, while a press at 21:00 loads. The timestamp is reset only inside CloudLoadFun's
    /// callback after a full-length string has been read.
    /// </summary>
    public void CloudLoadBtn()
    {
        //로드 시간 체크 - 저장되있던 타임과 현재 타임 비교
        loadTime = DataCtrl.ParseSavedTime(DataCtrl.dataCtrl.loadTimeSave); //data.loadTimeSave의 날짜값을 loadTime변수에 담고
        DataCtrl.dataCtrl.loadTimeSave = loadTime.ToString("o"); //loadTime의 값을 string으로 바꿔서 data.loadTimeSave에 저장(PlayerPrefs로 저장하지않아도 된다.), 
        ts = System.DateTime.Now - loadTime; //ts에 현재 지금시간에서 data.loadTimeSave 값을 뺀 시간을 넣음

        if (ts.TotalSeconds >= 43200) //지금시간에서 타임을 뺀 시간이 12시간 이상이면
        {
            CloudLoadFun();

            //실제 데이터 로드
        }
        else
        {
            MessageManager.messageManager.messageKind = 40;
            MessageManager.messageManager.MessageOn();
        }
    }

    /// <summary>
    /// Saves silently and without the achievement-icon check; the two halves are joined with "/" so
    /// the stored text reads as one flat list of 112 fields.
    /// </summary>
    public void AutoSave()
    {
        DataToString();
        PlayCloudDataManager.Instance.SaveToCloud(dataCtrlSave + "/" + itemDataSave);
    }

    public void CloudSaveBtn()
    {
        // A manual save goes ahead only when both achievement call icons are inactive; otherwise a
        // different message is shown and nothing is sent.
        if(AchieveManager.achieveManager.CallIconForAchieve.activeSelf == false && AchieveManager.achieveManager.CallIconForAchieveOnMenuBar.activeSelf == false)
        {
            MessageManager.messageManager.messageKind = 36;
            MessageManager.messageManager.MessageOn();
            DataToString();
            PlayCloudDataManager.Instance.SaveToCloud(dataCtrlSave + "/" + itemDataSave);
            // Invoke finds SaveMessage by its name, so renaming that method without changing this
            // string silently stops the second message, which otherwise follows the first by one
            // second.
            Invoke("SaveMessage", 1f);
        }
        else
        {
            MessageManager.messageManager.messageKind = 39;
            MessageManager.messageManager.MessageOn();
        }
    }

    private void SaveMessage()
    {
        MessageManager.messageManager.messageKind = 17;
        MessageManager.messageManager.MessageOn();
    }

    /// <summary>
    /// SaveDataCheck starts before the panel is shown; the preview text is drawn only after its
    /// callback has filled the preview fields, through Update while the panel is open.
    /// </summary>
    public void CloudLoadPanelOpen()
    {
        SaveDataCheck();
        CloudLoadPanel.SetActive(true);
        AudioManager.audioManager.PanelOnEffectPlay();
    }

    public void SaveDataCheck()
    {
        // The callback gets the whole saved string; an empty string splits into one field, so it
        // fails the length check like any string with fewer than 112 fields and leaves the
        // previous preview values in place.
        PlayCloudDataManager.Instance.LoadFromCloud((dataToLoad) =>
        {
            String[] temp = dataToLoad.Split('/');
            if (temp.Length < 112) //저장된 데이터가 없거나 짧으면 표시하지 않음
            {
                return;
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // int.Parse throws on a field that is not a whole number, and the preview fields
                // assigned after it then keep their old values.
                currentSwordTemp = int.Parse(temp[49]);
                currentCostumeTemp = int.Parse(temp[50]);
                gemTemp = int.Parse(temp[12]);
                // Fields saved as doubles, such as gold and the levels, are read through
                // DataCtrl.ParseSaved, while sword, costume, gem and stage use int.Parse.
                goldTemp = DataCtrl.ParseSaved(temp[11]);
                attackLvTemp = DataCtrl.ParseSaved(temp[18]);
                criticalPowerLvTemp = DataCtrl.ParseSaved(temp[24]);
                criticalProbabilityLvTemp = DataCtrl.ParseSaved(temp[28]);
                stageLvTemp = int.Parse(temp[37]);
            }
        });
    }

    /// <summary>
    /// Rebuilds the preview text from the stored preview fields on every frame that the panel is
    /// open. The stage value is 1-based for the monster list: stageLvTemp 5 shows monsterName[4].
    /// Sword and costume values index their name and grade arrays directly.
    /// </summary>
    private void SavedDataCheck()
    {
        if (stageLvTemp == 0) //클라우드 데이터를 아직 받지 못함
        {
            return;
        }
        // A LanguageSetting of 1 selects the Korean text; any other value selects English.
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // "{0:#,###0}" groups thousands and rounds away decimals: gemTemp 1234567 shows as
            // "1,234,567", and goldTemp 1234.6 shows as "1,235" under a culture that groups with
            // commas.
            DataInfoText.text = "저장된 데이터를 꼭 확인해주세요.\n(잘못된 데이터를 불러온 경우 책임지지 않습니다)\n\n"
                + "장착무기: " + ItemData.itemData.swordName[currentSwordTemp] + "(" + ItemData.itemData.swordGrade[currentSwordTemp] + ")\n"
                + "장착의상: " + ItemData.itemData.costumeName[currentCostumeTemp] + "(" + ItemData.itemData.costumeGrade[currentCostumeTemp] + ")\n"
                + "보석: " + String.Format("{0:#,###0}", gemTemp) + "\n"
                + "골드: " + String.Format("{0:#,###0}", goldTemp) + "\n"
                + "공격력 Lv." + String.Format("{0:#,###0}", attackLvTemp) + "\n"
                + "치명타 Lv." + String.Format("{0:#,###0}", criticalPowerLvTemp) + "\n"
                + "치명타확률 Lv." + String.Format("{0:#,###0}", criticalProbabilityLvTemp) + "\n"
                + "사냥한 최강 몬스터 : " + DeongeonManager.deongeonManager.monsterName[stageLvTemp - 1];
         }
        else
        {
            DataInfoText.text = "Be sure to check the saved data.\n(If you load the wrong data, we are not responsible)\n\n"
                + "Equipped Sword: " + ItemData.itemData.swordName[currentSwordTemp] + "(" + ItemData.itemData.swordGrade[currentSwordTemp] + ")\n"
                + "Wearing Costume: " + ItemData.itemData.costumeName[currentCostumeTemp] + "(" + ItemData.itemData.costumeGrade[currentCostumeTemp] + ")\n"
                + "Gem: " + String.Format("{0:#,###0}", gemTemp) + "\n"
                + "Gold: " + String.Format("{0:#,###0}", goldTemp) + "\n"
                + "Attack Lv." + String.Format("{0:#,###0}", attackLvTemp) + "\n"
                + "Critical Lv." + String.Format("{0:#,###0}", criticalPowerLvTemp) + "\n"
                + "Critical Probability Lv." + String.Format("{0:#,###0}", criticalProbabilityLvTemp) + "\n"
                + "Strongest Monster : " + DeongeonManager.deongeonManager.monsterName[stageLvTemp - 1];
        }
    }

    /// <summary>
    /// The loading message is shown first; every write happens later, inside the LoadFromCloud
    /// callback.
    /// </summary>
    public void CloudLoadFun()
    {
        MessageManager.messageManager.messageKind = 37;
        MessageManager.messageManager.MessageOn();
		
        PlayCloudDataManager.Instance.LoadFromCloud((dataToLoad) =>
        {
            String[] temp = dataToLoad.Split('/');
            // Returning here also skips the timestamp reset at the end, so a string that is too
            // short does not restart the waiting time.
            if (temp.Length < 112) //저장된 데이터가 없거나 짧으면 불러오지 않음
            {
                return;
            }
            // Every field goes through ParseSaved before any game value changes, so if it throws
            // for a field, the callback stops here with the current progress untouched.
            Array.ForEach(temp, s => DataCtrl.ParseSaved(s)); //덮어쓰기 전에 모든 값이 읽히는지 확인

            for (int i = 0; i < temp.Length; i++)
            {
                // The index map mirrors DataToString. Indices 0 to 48 come from dataCtrlSave, with
                // OptionManager.cuponApply01 at 5, and 49 to 111 come from itemDataSave, ending
                // with cuponApply02 at 111. Adding a field means appending it on both sides in the
                // same position and raising 112 in both length checks.
                DataCtrl.dataCtrl.ID = int.Parse(temp[0]);
                DataCtrl.dataCtrl.ID01 = int.Parse(temp[1]);
                DataCtrl.dataCtrl.ID02 = int.Parse(temp[2]);
                DataCtrl.dataCtrl.ID03 = int.Parse(temp[3]);
                DataCtrl.dataCtrl.version117 = int.Parse(temp[4]);
                OptionManager.optionManager.cuponApply01 = int.Parse(temp[5]);
                DataCtrl.dataCtrl.autoTouchItem = int.Parse(temp[6]);
                DataCtrl.dataCtrl.attack5BuffItem = int.Parse(temp[7]);
                DataCtrl.dataCtrl.gold5BuffItem = int.Parse(temp[8]);
                DataCtrl.dataCtrl.RemoveAdsItem = int.Parse(temp[9]);
                DataCtrl.dataCtrl.AllInOneItem = int.Parse(temp[10]);
                // The parse method must match how DataToString wrote each value: doubles such as
                // gold use ParseSaved, and ints such as gem use int.Parse.
                DataCtrl.dataCtrl.gold = DataCtrl.ParseSaved(temp[11]);
                DataCtrl.dataCtrl.gem = int.Parse(temp[12]);
                DataCtrl.dataCtrl.playTime = DataCtrl.ParseSaved(temp[13]);
                DataCtrl.dataCtrl.monsterKill = DataCtrl.ParseSaved(temp[14]);
                DataCtrl.dataCtrl.gachaSum = DataCtrl.ParseSaved(temp[15]);
                DataCtrl.dataCtrl.adsSum = DataCtrl.ParseSaved(temp[16]);
                DataCtrl.dataCtrl.attack = DataCtrl.ParseSaved(temp[17]);
                DataCtrl.dataCtrl.attackLv = DataCtrl.ParseSaved(temp[18]);
                DataCtrl.dataCtrl.attackPow = DataCtrl.ParseSaved(temp[19]);
                DataCtrl.dataCtrl.attackUpgradeCost = DataCtrl.ParseSaved(temp[20]);
                DataCtrl.dataCtrl.attackUpgradeCostPow = DataCtrl.ParseSaved(temp[21]);
                DataCtrl.dataCtrl.criticalPower = DataCtrl.ParseSaved(temp[22]);
                DataCtrl.dataCtrl.criticalPowerPow = DataCtrl.ParseSaved(temp[23]);
                DataCtrl.dataCtrl.criticalPowerLv = DataCtrl.ParseSaved(temp[24]);
                DataCtrl.dataCtrl.criticalPowerUpgradeCost = DataCtrl.ParseSaved(temp[25]);
                DataCtrl.dataCtrl.criticalPowerUpgradeCostPow = DataCtrl.ParseSaved(temp[26]);
                DataCtrl.dataCtrl.criticalProbability = DataCtrl.ParseSaved(temp[27]);
                DataCtrl.dataCtrl.criticalProbabilityLv = DataCtrl.ParseSaved(temp[28]);
                DataCtrl.dataCtrl.criticalProbabilityUpgradeCost = DataCtrl.ParseSaved(temp[29]);
                DataCtrl.dataCtrl.criticalProbabilityUpgradeCostPow = DataCtrl.ParseSaved(temp[30]);
                DataCtrl.dataCtrl.superAttack = DataCtrl.ParseSaved(temp[31]);
                DataCtrl.dataCtrl.superAttackLv = DataCtrl.ParseSaved(temp[32]);
                DataCtrl.dataCtrl.superCriticalPower = DataCtrl.ParseSaved(temp[33]);
                DataCtrl.dataCtrl.superCriticalPowerLv = DataCtrl.ParseSaved(temp[34]);
                DataCtrl.dataCtrl.superCriticalProbability = DataCtrl.ParseSaved(temp[35]);
                DataCtrl.dataCtrl.superCriticalProbabilityLv = DataCtrl.ParseSaved(temp[36]);
                DataCtrl.dataCtrl.stageLv = int.Parse(temp[37]);
                DataCtrl.dataCtrl.currentStage = int.Parse(temp[38]);
                DataCtrl.dataCtrl.achieveAttackLv = DataCtrl.ParseSaved(temp[39]);
                DataCtrl.dataCtrl.achieveCriticalPowerLv = DataCtrl.ParseSaved(temp[40]);
                DataCtrl.dataCtrl.achieveCriticalProbability = DataCtrl.ParseSaved(temp[41]);
                DataCtrl.dataCtrl.achieveSuperAttackLv = DataCtrl.ParseSaved(temp[42]);
                DataCtrl.dataCtrl.achieveSuperCriticalPowerLv = DataCtrl.ParseSaved(temp[43]);
                DataCtrl.dataCtrl.achieveSuperCriticalProbability = DataCtrl.ParseSaved(temp[44]);
                DataCtrl.dataCtrl.achieveMonsterKill = DataCtrl.ParseSaved(temp[45]);
                DataCtrl.dataCtrl.achieveGachaSum = DataCtrl.ParseSaved(temp[46]);
                DataCtrl.dataCtrl.achieveAdsSum = DataCtrl.ParseSaved(temp[47]);
                DataCtrl.dataCtrl.achievePlayTime = DataCtrl.ParseSaved(temp[48]);
                // First field of itemDataSave; index 49 follows the "/" that joined the two halves
                // in the save.
                ItemData.itemData.currentSword = int.Parse(temp[49]);
                ItemData.itemData.currentCostume = int.Parse(temp[50]);
                ItemData.itemData.swordSumD = DataCtrl.ParseSaved(temp[51]);
                ItemData.itemData.swordSumC = DataCtrl.ParseSaved(temp[52]);
                ItemData.itemData.swordSumB = int.Parse(temp[53]);
                ItemData.itemData.swordSumA = int.Parse(temp[54]);
                ItemData.itemData.swordSumAA = int.Parse(temp[55]);
                ItemData.itemData.swordSumAAA = int.Parse(temp[56]);
                ItemData.itemData.swordSumS = int.Parse(temp[57]);
                ItemData.itemData.swordSumSS = int.Parse(temp[58]);
                ItemData.itemData.swordSumSSS = int.Parse(temp[59]);
                ItemData.itemData.swordSumL = int.Parse(temp[60]);
                ItemData.itemData.costumeSumD = DataCtrl.ParseSaved(temp[61]);
                ItemData.itemData.costumeSumC = DataCtrl.ParseSaved(temp[62]);
                ItemData.itemData.costumeSumB = int.Parse(temp[63]);
                ItemData.itemData.costumeSumA = int.Parse(temp[64]);
                ItemData.itemData.costumeSumAA = int.Parse(temp[65]);
                ItemData.itemData.costumeSumAAA = int.Parse(temp[66]);
                ItemData.itemData.costumeSumS = int.Parse(temp[67]);
                ItemData.itemData.costumeSumSS = int.Parse(temp[68]);
                ItemData.itemData.costumeSumSSS = int.Parse(temp[69]);
                ItemData.itemData.costumeSumL = int.Parse(temp[70]);
                ItemData.itemData.swordCheckD = int.Parse(temp[71]);
                ItemData.itemData.swordCheckC = int.Parse(temp[72]);
                ItemData.itemData.swordCheckB = int.Parse(temp[73]);
                ItemData.itemData.swordCheckA = int.Parse(temp[74]);
                ItemData.itemData.swordCheckAA = int.Parse(temp[75]);
                ItemData.itemData.swordCheckAAA = int.Parse(temp[76]);
                ItemData.itemData.swordCheckS = int.Parse(temp[77]);
                ItemData.itemData.swordCheckSS = int.Parse(temp[78]);
                ItemData.itemData.swordCheckSSS = int.Parse(temp[79]);
                ItemData.itemData.swordCheckL = int.Parse(temp[80]);
                ItemData.itemData.costumeCheckD = int.Parse(temp[81]);
                ItemData.itemData.costumeCheckC = int.Parse(temp[82]);
                ItemData.itemData.costumeCheckB = int.Parse(temp[83]);
                ItemData.itemData.costumeCheckA = int.Parse(temp[84]);
                ItemData.itemData.costumeCheckAA = int.Parse(temp[85]);
                ItemData.itemData.costumeCheckAAA = int.Parse(temp[86]);
                ItemData.itemData.costumeCheckS = int.Parse(temp[87]);
                ItemData.itemData.costumeCheckSS = int.Parse(temp[88]);
                ItemData.itemData.costumeCheckSSS = int.Parse(temp[89]);
                ItemData.itemData.costumeCheckL = int.Parse(temp[90]);
                ItemData.itemData.swordLvD = int.Parse(temp[91]);
                ItemData.itemData.swordLvC = int.Parse(temp[92]);
                ItemData.itemData.swordLvB = int.Parse(temp[93]);
                ItemData.itemData.swordLvA = int.Parse(temp[94]);
                ItemData.itemData.swordLvAA = int.Parse(temp[95]);
                ItemData.itemData.swordLvAAA = int.Parse(temp[96]);
                ItemData.itemData.swordLvS = int.Parse(temp[97]);
                ItemData.itemData.swordLvSS = int.Parse(temp[98]);
                ItemData.itemData.swordLvSSS = int.Parse(temp[99]);
                ItemData.itemData.swordLvL = int.Parse(temp[100]);
                ItemData.itemData.costumeLvD = int.Parse(temp[101]);
                ItemData.itemData.costumeLvC = int.Parse(temp[102]);
                ItemData.itemData.costumeLvB = int.Parse(temp[103]);
                ItemData.itemData.costumeLvA = int.Parse(temp[104]);
                ItemData.itemData.costumeLvAA = int.Parse(temp[105]);
                ItemData.itemData.costumeLvAAA = int.Parse(temp[106]);
                ItemData.itemData.costumeLvS = int.Parse(temp[107]);
                ItemData.itemData.costumeLvSS = int.Parse(temp[108]);
                ItemData.itemData.costumeLvSSS = int.Parse(temp[109]);
                ItemData.itemData.costumeLvL = int.Parse(temp[110]);
                OptionManager.optionManager.cuponApply02 = int.Parse(temp[111]);
            }
            // Restarts the waiting time, so the next CloudLoadBtn measures from this moment and
            // needs another 12 hours.
            loadTime = DateTime.Now; //불러오기가 끝나면 loadTime의 값을 지금 시간값으로 변경 시켜준다
            DataCtrl.dataCtrl.loadTimeSave = loadTime.ToString("o"); //변한 loadTime값을 string으로 변경하여 data.loadTimeSave에 저장
            // LoadMessage is looked up by name and runs one second later; besides the message, it
            // calls BuffCheck so the loaded item values take effect.
            Invoke("LoadMessage", 1f);
        });
    }

    private void LoadMessage()
    {
        MessageManager.messageManager.messageKind = 38;
        MessageManager.messageManager.MessageOn();
        ClickScreen.clickScreen.BuffCheck(); //아이템 체크(로드 후 적용)
    }

    /// <summary>
    /// Only hides the panel; the preview fields keep their values, so reopening shows the previous
    /// preview until a new callback replaces it.
    /// </summary>
    public void CloudLoadPanelOff()
    {
        CloudLoadPanel.SetActive(false);
        AudioManager.audioManager.PanelOffEffectPlay();
    }

    private void DataToString()
    {
        // The device culture is kept here and restored at the end, so only these concatenations
        // run under the invariant culture. For example, gold 1234.5 is written as "1234.5" even on
        // a device that uses a comma as its decimal mark.
        CultureInfo deviceCulture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture; //숫자는 기기 언어와 무관한 형식으로 저장
        // This order fixes every field's index, from ID at 0 to achievePlayTime at 48;
        // CloudLoadFun and SaveDataCheck read by these positions.
        dataCtrlSave = DataCtrl.dataCtrl.ID + "/" + DataCtrl.dataCtrl.ID01 + "/" + DataCtrl.dataCtrl.ID02 + "/" + DataCtrl.dataCtrl.ID03 + "/" +
            DataCtrl.dataCtrl.version117 + "/" + OptionManager.optionManager.cuponApply01 + "/" +
        DataCtrl.dataCtrl.autoTouchItem + "/" + DataCtrl.dataCtrl.attack5BuffItem + "/" + DataCtrl.dataCtrl.gold5BuffItem + "/" +
        DataCtrl.dataCtrl.RemoveAdsItem + "/" + DataCtrl.dataCtrl.AllInOneItem + "/" + DataCtrl.dataCtrl.gold + "/" + DataCtrl.dataCtrl.gem + "/" +
        DataCtrl.dataCtrl.playTime + "/" + DataCtrl.dataCtrl.monsterKill + "/" + DataCtrl.dataCtrl.gachaSum + "/" + DataCtrl.dataCtrl.adsSum + "/" +
        DataCtrl.dataCtrl.attack + "/" + DataCtrl.dataCtrl.attackLv + "/" + DataCtrl.dataCtrl.attackPow + "/" + DataCtrl.dataCtrl.attackUpgradeCost + "/" + DataCtrl.dataCtrl.attackUpgradeCostPow + "/" +
        DataCtrl.dataCtrl.criticalPower + "/" + DataCtrl.dataCtrl.criticalPowerPow + "/" + DataCtrl.dataCtrl.criticalPowerLv + "/" + DataCtrl.dataCtrl.criticalPowerUpgradeCost + "/" + DataCtrl.dataCtrl.criticalPowerUpgradeCostPow + "/" +
        DataCtrl.dataCtrl.criticalProbability + "/" + DataCtrl.dataCtrl.criticalProbabilityLv + "/" + DataCtrl.dataCtrl.criticalProbabilityUpgradeCost + "/" + DataCtrl.dataCtrl.criticalProbabilityUpgradeCostPow + "/" +
        DataCtrl.dataCtrl.superAttack + "/" + DataCtrl.dataCtrl.superAttackLv + "/" + DataCtrl.dataCtrl.superCriticalPower + "/" + DataCtrl.dataCtrl.superCriticalPowerLv + "/" + DataCtrl.dataCtrl.superCriticalProbability + "/" + DataCtrl.dataCtrl.superCriticalProbabilityLv + "/" +
        DataCtrl.dataCtrl.stageLv + "/" + DataCtrl.dataCtrl.currentStage + "/" +
        DataCtrl.dataCtrl.achieveAttackLv + "/" + DataCtrl.dataCtrl.achieveCriticalPowerLv + "/" + DataCtrl.dataCtrl.achieveCriticalProbability + "/" + DataCtrl.dataCtrl.achieveSuperAttackLv + "/" + DataCtrl.dataCtrl.achieveSuperCriticalPowerLv + "/" + DataCtrl.dataCtrl.achieveSuperCriticalProbability + "/" +
        DataCtrl.dataCtrl.achieveMonsterKill + "/" + DataCtrl.dataCtrl.achieveGachaSum + "/" + DataCtrl.dataCtrl.achieveAdsSum + "/" + DataCtrl.dataCtrl.achievePlayTime;
        // currentSword becomes index 49 once the halves are joined, and cuponApply02 at the end
        // becomes index 111.
        itemDataSave = ItemData.itemData.currentSword + "/" + ItemData.itemData.currentCostume + "/" +
            ItemData.itemData.swordSumD + "/" + ItemData.itemData.swordSumC + "/" + ItemData.itemData.swordSumB + "/" + ItemData.itemData.swordSumA + "/" + ItemData.itemData.swordSumAA + "/" + ItemData.itemData.swordSumAAA + "/" + ItemData.itemData.swordSumS + "/" + ItemData.itemData.swordSumSS + "/" + ItemData.itemData.swordSumSSS + "/" + ItemData.itemData.swordSumL + "/" +
            ItemData.itemData.costumeSumD + "/" + ItemData.itemData.costumeSumC + "/" + ItemData.itemData.costumeSumB + "/" + ItemData.itemData.costumeSumA + "/" + ItemData.itemData.costumeSumAA + "/" + ItemData.itemData.costumeSumAAA + "/" + ItemData.itemData.costumeSumS + "/" + ItemData.itemData.costumeSumSS + "/" + ItemData.itemData.costumeSumSSS + "/" + ItemData.itemData.costumeSumL + "/" +
            ItemData.itemData.swordCheckD + "/" + ItemData.itemData.swordCheckC + "/" + ItemData.itemData.swordCheckB + "/" + ItemData.itemData.swordCheckA + "/" + ItemData.itemData.swordCheckAA + "/" + ItemData.itemData.swordCheckAAA + "/" + ItemData.itemData.swordCheckS + "/" + ItemData.itemData.swordCheckSS + "/" + ItemData.itemData.swordCheckSSS + "/" + ItemData.itemData.swordCheckL + "/" +
            ItemData.itemData.costumeCheckD + "/" + ItemData.itemData.costumeCheckC + "/" + ItemData.itemData.costumeCheckB + "/" + ItemData.itemData.costumeCheckA + "/" + ItemData.itemData.costumeCheckAA + "/" + ItemData.itemData.costumeCheckAAA + "/" + ItemData.itemData.costumeCheckS + "/" + ItemData.itemData.costumeCheckSS + "/" + ItemData.itemData.costumeCheckSSS + "/" + ItemData.itemData.costumeCheckL + "/" +
            ItemData.itemData.swordLvD + "/" + ItemData.itemData.swordLvC + "/" + ItemData.itemData.swordLvB + "/" + ItemData.itemData.swordLvA + "/" + ItemData.itemData.swordLvAA + "/" + ItemData.itemData.swordLvAAA + "/" + ItemData.itemData.swordLvS + "/" + ItemData.itemData.swordLvSS + "/" + ItemData.itemData.swordLvSSS + "/" + ItemData.itemData.swordLvL + "/" +
            ItemData.itemData.costumeLvD + "/" + ItemData.itemData.costumeLvC + "/" + ItemData.itemData.costumeLvB + "/" + ItemData.itemData.costumeLvA + "/" + ItemData.itemData.costumeLvAA + "/" + ItemData.itemData.costumeLvAAA + "/" + ItemData.itemData.costumeLvS + "/" + ItemData.itemData.costumeLvSS + "/" + ItemData.itemData.costumeLvSSS + "/" + ItemData.itemData.costumeLvL + "/" +
            OptionManager.optionManager.cuponApply02;
        // Restores the device culture, so number formatting elsewhere, such as the preview's digit
        // grouping, follows the device again.
        CultureInfo.CurrentCulture = deviceCulture;
    }

    /// <summary>
    /// Sets the load panel's two button labels, in Korean when LanguageSetting is 1 and in English
    /// otherwise.
    /// </summary>
    private void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            LoadBtnText.text = "불러오기";
            CancleBtnText.text = "닫기";
        }
        else
        {
            LoadBtnText.text = "LOAD";
            CancleBtnText.text = "CLOSE";
        }
    }

    /// <summary>
    /// Runs every frame but does work only while the load panel is active, so the preview appears
    /// as soon as the cloud callback has filled the preview fields.
    /// </summary>
    private void Update()
    {
        if(CloudLoadPanel.activeSelf)
        {
            SavedDataCheck();
            UpdateLanguageText();
        }
    }
}
