/*
 * Exposes the game's saved state as properties that each read and write one PlayerPrefs key, so
 * every value is stored on the device and nothing is kept in fields. Awake publishes the instance
 * through a static field and applies the screen, frame-rate and sleep settings. Start rolls three
 * random ID numbers the first time the stored ID is still zero. Ints and floats go straight to
 * PlayerPrefs. Large counters and upgrade values are doubles stored as invariant-culture strings
 * and read back through ParseSaved, which also accepts older strings in the device's number
 * format. When a key is absent, most getters return a constant default and loadTimeSave returns
 * the current time.
 */
using System;
using System.Globalization;
using UnityEngine;

public class DataCtrl : MonoBehaviour {

	/// <summary>
	/// Set in Awake, so other scripts can only use it after this component has awakened. If more
	/// than one instance awakens, it points at whichever ran Awake last.
	/// </summary>
	public static DataCtrl dataCtrl;
	private void Awake()
	{
		dataCtrl = this;
		// Requests a 1080 by 1920 portrait resolution, and the false argument asks for windowed
		// rather than fullscreen.
		Screen.SetResolution(1080, 1920, false);
		// Caps rendering at 60 frames per second on platforms that honour targetFrameRate.
		Application.targetFrameRate = 60;
		Screen.sleepTimeout = SleepTimeout.NeverSleep; // 화면이 꺼지지 않도록
	}

	private void Start()
	{
        // PlayerPrefs.GetInt returns 0 for a missing key, so ID is 0 only on a fresh install or
        // after prefs are cleared. Setting it to 1 after IDSetting stops the three IDs from being
        // rolled again on later launches.
        if(ID==0)
        {
			IDSetting();
			ID = 1;
        }
	}

	// 저장 값은 기기 언어와 무관한 형식으로 쓰고 읽는다. 그 형식이 아닌 예전 값은 기기 언어로 읽는다.
	public static double ParseSaved(string saved)
	{
		double value;
		// The invariant parse is tried first. "1234.5" reads as 1234.5, and a setter's output such
		// as "1E+20" also parses because NumberStyles.Float allows an exponent. An older string
		// like "1234,5" fails that parse, since Float does not allow a comma, and is then read
		// with the device culture, giving 1234.5 where the comma is the decimal mark. If both
		// parses fail, as with an empty string, double.Parse throws a FormatException.
		return double.TryParse(saved, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : double.Parse(saved);
	}

	public static DateTime ParseSavedTime(string saved)
	{
		DateTime time;
		// The "o" round-trip format with RoundtripKind keeps the UTC or local kind that was
		// written. A string such as the loadTimeSave default, built by DateTime.Now.ToString() in
		// the device culture, fails the exact match and is read by Convert.ToDateTime with the
		// current culture. That fallback throws if the string fits neither.
		return DateTime.TryParseExact(saved, "o", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out time) ? time : Convert.ToDateTime(saved);
	}

	/// <summary>
	/// Stored as an int with no default, so it reads 0 until something sets it.
	/// </summary>
	public int version117
	{
		get { return PlayerPrefs.GetInt("version117"); }
		set { PlayerPrefs.SetInt("version117", value); }
	}

	/// <summary>
	/// The int overload of Random.Range excludes its maximum, so each ID falls in 1000 to 9998 and
	/// always has four digits. Calling this again overwrites all three stored IDs.
	/// </summary>
	public void IDSetting()
	{
		ID01 = UnityEngine.Random.Range(1000, 9999);
		ID02 = UnityEngine.Random.Range(1000, 9999);
		ID03 = UnityEngine.Random.Range(1000, 9999);
	}

	/// <summary>
	/// Used by Start as a first-run marker: 0 means IDs were never generated, and 1 means they
	/// were.
	/// </summary>
	public int ID
	{
		get { return PlayerPrefs.GetInt("ID"); }
		set { PlayerPrefs.SetInt("ID", value); }
	}

	public int ID01
	{
		get { return PlayerPrefs.GetInt("id01"); }
		set { PlayerPrefs.SetInt("id01", value); }
	}
	public int ID02
	{
		get { return PlayerPrefs.GetInt("id02"); }
		set { PlayerPrefs.SetInt("id02", value); }
	}
	public int ID03
	{
		// This key is spelled "ID03" in capitals, while the other two are lower-case "id01" and
		// "id02". Renaming any key makes existing saves read as the default.
		get { return PlayerPrefs.GetInt("ID03"); }
		set { PlayerPrefs.SetInt("ID03", value); }
	}
	/// <summary>
	/// Item and ad-kind flags are plain ints with no default, so each reads 0 until it is set.
	/// </summary>
	public int adsKind
	{
		get { return PlayerPrefs.GetInt("adsKind"); }
		set { PlayerPrefs.SetInt("adsKind", value); }
	}
	public int autoTouchItem
	{
		get { return PlayerPrefs.GetInt("autoTouchItem"); }
		set { PlayerPrefs.SetInt("autoTouchItem", value); }
	}
	public int attack5BuffItem
	{
		get { return PlayerPrefs.GetInt("attack5BuffItem"); }
		set { PlayerPrefs.SetInt("attack5BuffItem", value); }
	}
	public int gold5BuffItem
	{
		get { return PlayerPrefs.GetInt("gold5BuffItem"); }
		set { PlayerPrefs.SetInt("gold5BuffItem", value); }
	}
	public int RemoveAdsItem
	{
		get { return PlayerPrefs.GetInt("RemoveAdsItem"); }
		set { PlayerPrefs.SetInt("RemoveAdsItem", value); }
	}
	public int AllInOneItem
	{
		get { return PlayerPrefs.GetInt("AllInOneItem"); }
		set { PlayerPrefs.SetInt("AllInOneItem", value); }
	}
	/// <summary>
	/// Reads 1 when the key has never been written, so a fresh install starts with this setting at
	/// 1, not 0.
	/// </summary>
	public int isBGM
	{
		get { return PlayerPrefs.GetInt("isBGM", 1); }
		set { PlayerPrefs.SetInt("isBGM", value); }
	}

	public int isEffectSound
	{
		get { return PlayerPrefs.GetInt("isEffectSound", 1); }
		set { PlayerPrefs.SetInt("isEffectSound", value); }
	}

	public int isEffectSoundOn
	{
		get { return PlayerPrefs.GetInt("isEffectSoundOn", 1); }
		set { PlayerPrefs.SetInt("isEffectSoundOn", value); }
	}

	public float shakingPow
	{
		get { return PlayerPrefs.GetFloat("shakingPow", 0.1f); } // 진동 기본세기 0.1f
		set { PlayerPrefs.SetFloat("shakingPow", value); }
	}

	/// <summary>
	/// Doubles are kept as strings because PlayerPrefs only stores int, float and string, and a
	/// float would lose precision on large amounts. The HasKey check returns 0 without parsing,
	/// because GetString on a missing key gives an empty string and ParseSaved would throw on it.
	/// </summary>
	public double gold
	{
		get {
			if(!PlayerPrefs.HasKey("gold"))
            {
				return 0;
            }
			string saved = PlayerPrefs.GetString("gold");
			return ParseSaved(saved);
        }
		// Writing with the invariant culture makes the saved text use "." as the decimal mark on
		// every device, so the first parse in ParseSaved succeeds on it.
		set { PlayerPrefs.SetString("gold", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public int gem
	{
		get { return PlayerPrefs.GetInt("gem"); }
		set { PlayerPrefs.SetInt("gem", value); }
	}

	public int isCritical
	{
		get { return PlayerPrefs.GetInt("isCritical"); }
		set { PlayerPrefs.SetInt("isCritical", value); }
	}

	public int isSuperCritical
	{
		get { return PlayerPrefs.GetInt("isSuperCritical"); }
		set { PlayerPrefs.SetInt("isSuperCritical", value); }
	}

	/// <summary>
	/// Uses the same string-backed pattern as gold. A missing key reads 0.
	/// </summary>
	public double playTime
	{
		get {
			if (!PlayerPrefs.HasKey("playTime"))
			{
				return 0;
			}
			string saved = PlayerPrefs.GetString("playTime");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("playTime", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double monsterKill
	{
		get {
			if (!PlayerPrefs.HasKey("monsterKill"))
			{
				return 0;
			}
			string saved = PlayerPrefs.GetString("monsterKill");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("monsterKill", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double gachaSum
	{
		get {
			if (!PlayerPrefs.HasKey("gachaSum"))
			{
				return 0;
			}
			string saved = PlayerPrefs.GetString("gachaSum");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("gachaSum", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double adsSum
	{
		get {
			if (!PlayerPrefs.HasKey("adsSum"))
			{
				return 0;
			}
			string saved = PlayerPrefs.GetString("adsSum");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("adsSum", value.ToString(CultureInfo.InvariantCulture)); }
	}

	/// <summary>
	/// Stored as a float, so large counts lose whole-number precision beyond about 16,777,216.
	/// </summary>
	public float goldSwordTouchCount
	{
		get { return PlayerPrefs.GetFloat("goldSwordTouchCount"); }
		set { PlayerPrefs.SetFloat("goldSwordTouchCount", value); }
	}

	/// <summary>
	/// Defaults to 1 when the key is absent.
	/// </summary>
	public int LanguageSetting
	{
		get { return PlayerPrefs.GetInt("LanguageSetting", 1); }
		set { PlayerPrefs.SetInt("LanguageSetting", value); }
	}
	/// <summary>
	/// These ad timers are ints that read 0 until they are written.
	/// </summary>
	public int adsGemRemainTime
	{
		get { return PlayerPrefs.GetInt("adsGemRemainTime"); }
		set { PlayerPrefs.SetInt("adsGemRemainTime", value); }
	}

	public int adsAttackRemainTime
	{
		get { return PlayerPrefs.GetInt("adsAttackRemainTime"); }
		set { PlayerPrefs.SetInt("adsAttackRemainTime", value); }
	}
	public int adsGoldRemainTime
	{
		get { return PlayerPrefs.GetInt("adsGoldRemainTime"); }
		set { PlayerPrefs.SetInt("adsGoldRemainTime", value); }
	}
	public int adsAutoTouchRemainTime
	{
		get { return PlayerPrefs.GetInt("adsAutoTouchRemainTime"); }
		set { PlayerPrefs.SetInt("adsAutoTouchRemainTime", value); }
	}

	/// <summary>
	/// The key is spelled "adsAttckBuff", the same as the property. A new install reads 1 for both
	/// this and adsGoldBuff.
	/// </summary>
	public int adsAttckBuff
	{
		get { return PlayerPrefs.GetInt("adsAttckBuff", 1); }
		set { PlayerPrefs.SetInt("adsAttckBuff", value); }
	}
	public int adsGoldBuff
	{
		get { return PlayerPrefs.GetInt("adsGoldBuff", 1); }
		set { PlayerPrefs.SetInt("adsGoldBuff", value); }
	}
	/// <summary>
	/// Unlike the counters, the attack values default to 1 when unsaved, so a new game starts at 1
	/// rather than 0.
	/// </summary>
	public double attack
	{
		get {
			if(!PlayerPrefs.HasKey("attack"))
            {
				return 1;
            }
			string saved = PlayerPrefs.GetString("attack");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("attack", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double attackLv
	{
		get {
			if (!PlayerPrefs.HasKey("attackLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("attackLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("attackLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double attackPow
	{
		get {
			if (!PlayerPrefs.HasKey("attackPow"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("attackPow");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("attackPow", value.ToString(CultureInfo.InvariantCulture)); }
	}
	/// <summary>
	/// The cost and its companion Pow value both start at 100 when the key is absent.
	/// </summary>
	public double attackUpgradeCost
	{
		get {
			if (!PlayerPrefs.HasKey("attackUpgradeCost"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("attackUpgradeCost");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("attackUpgradeCost", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double attackUpgradeCostPow
	{
		get {
			if (!PlayerPrefs.HasKey("attackUpgradeCostPow"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("attackUpgradeCostPow");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("attackUpgradeCostPow", value.ToString(CultureInfo.InvariantCulture)); }
	}

	/// <summary>
	/// Starts at 1.5 when unsaved. superCriticalPower below uses the same default.
	/// </summary>
	public double criticalPower
	{
		get {
			if (!PlayerPrefs.HasKey("criticalPower"))
			{
				return 1.5;
			}
			string saved = PlayerPrefs.GetString("criticalPower");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalPower", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double criticalPowerPow
	{
		get {
			if (!PlayerPrefs.HasKey("criticalPowerPow"))
			{
				// The float literal 0.01f widens to a double of about 0.0099999998, not exactly
				// 0.01, and that is what a new game reads until a value is saved.
				return 0.01f;
			}
			string saved = PlayerPrefs.GetString("criticalPowerPow");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalPowerPow", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double criticalPowerLv
	{
		get {
			if (!PlayerPrefs.HasKey("criticalPowerLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("criticalPowerLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalPowerLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double criticalPowerUpgradeCost
	{
		get {
			if (!PlayerPrefs.HasKey("criticalPowerUpgradeCost"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("criticalPowerUpgradeCost");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalPowerUpgradeCost", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double criticalPowerUpgradeCostPow
	{
		get {
			if (!PlayerPrefs.HasKey("criticalPowerUpgradeCostPow"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("criticalPowerUpgradeCostPow");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalPowerUpgradeCostPow", value.ToString(CultureInfo.InvariantCulture)); }
	}
	/// <summary>
	/// Defaults to 10 when absent. superCriticalProbability uses the same starting value.
	/// </summary>
	public double criticalProbability
	{
		get {
			if (!PlayerPrefs.HasKey("criticalProbability"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("criticalProbability");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalProbability", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double criticalProbabilityLv
	{
		get {
			if (!PlayerPrefs.HasKey("criticalProbabilityLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("criticalProbabilityLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalProbabilityLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double criticalProbabilityUpgradeCost
	{
		get {
			if (!PlayerPrefs.HasKey("criticalProbabilityUpgradeCost"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("criticalProbabilityUpgradeCost");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalProbabilityUpgradeCost", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double criticalProbabilityUpgradeCostPow
	{
		get {
			if (!PlayerPrefs.HasKey("criticalProbabilityUpgradeCostPow"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("criticalProbabilityUpgradeCostPow");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("criticalProbabilityUpgradeCostPow", value.ToString(CultureInfo.InvariantCulture)); }
	}

	/// <summary>
	/// The super-attack group follows the same string-backed pattern and defaults of 1, 1.5 and 10
	/// as the normal attack and critical group.
	/// </summary>
	public double superAttack
	{
		get {
			if (!PlayerPrefs.HasKey("superAttack"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("superAttack");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superAttack", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double superAttackLv
	{
		get {
			if (!PlayerPrefs.HasKey("superAttackLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("superAttackLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superAttackLv", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double superCriticalPower
	{
		get {
			if (!PlayerPrefs.HasKey("superCriticalPower"))
			{
				return 1.5;
			}
			string saved = PlayerPrefs.GetString("superCriticalPower");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superCriticalPower", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double superCriticalPowerLv
	{
		get {
			if (!PlayerPrefs.HasKey("superCriticalPowerLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("superCriticalPowerLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superCriticalPowerLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double superCriticalProbability
	{
		get {
			if (!PlayerPrefs.HasKey("superCriticalProbability"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("superCriticalProbability");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superCriticalProbability", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double superCriticalProbabilityLv
	{
		get {
			if (!PlayerPrefs.HasKey("superCriticalProbabilityLv"))
			{
				return 1;
			}
			string saved = PlayerPrefs.GetString("superCriticalProbabilityLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("superCriticalProbabilityLv", value.ToString(CultureInfo.InvariantCulture)); }
	}

	/// <summary>
	/// Both stage values read 1 on a fresh install, so stage numbering starts at 1.
	/// </summary>
	public int stageLv
	{
		get { return PlayerPrefs.GetInt("stageLv", 1); }
		set { PlayerPrefs.SetInt("stageLv", value); }
	}
	public int currentStage
	{
		get { return PlayerPrefs.GetInt("currentStage", 1); }
		set { PlayerPrefs.SetInt("currentStage", value); }
	}

	/// <summary>
	/// The boss flag and cool time are ints that read 0 when unsaved.
	/// </summary>
	public int isBoss
	{
		get { return PlayerPrefs.GetInt("isBoss"); }
		set { PlayerPrefs.SetInt("isBoss", value); }
	}

	public int bossCoolTime
	{
		get { return PlayerPrefs.GetInt("bossCoolTime"); }
		set { PlayerPrefs.SetInt("bossCoolTime", value); }
	}
	/// <summary>
	/// The achieve values start at 10 for most level thresholds, 20 for the probability ones, 100
	/// for monster kills and 600 for play time, and are saved as doubles.
	/// </summary>
	public double achieveAttackLv
	{
		get {
			if (!PlayerPrefs.HasKey("achieveAttackLv"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveAttackLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveAttackLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveCriticalPowerLv
	{
		get {
			if (!PlayerPrefs.HasKey("achieveCriticalPowerLv"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveCriticalPowerLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveCriticalPowerLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveCriticalProbability
	{
		get {
			if (!PlayerPrefs.HasKey("achieveCriticalProbability"))
			{
				return 20;
			}
			string saved = PlayerPrefs.GetString("achieveCriticalProbability");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveCriticalProbability", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveSuperAttackLv
	{
		get {
			if (!PlayerPrefs.HasKey("achieveSuperAttackLv"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveSuperAttackLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveSuperAttackLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveSuperCriticalPowerLv
	{
		get {
			if (!PlayerPrefs.HasKey("achieveSuperCriticalPowerLv"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveSuperCriticalPowerLv");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveSuperCriticalPowerLv", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveSuperCriticalProbability
	{
		get {
			if (!PlayerPrefs.HasKey("achieveSuperCriticalProbability"))
			{
				return 20;
			}
			string saved = PlayerPrefs.GetString("achieveSuperCriticalProbability");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveSuperCriticalProbability", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double achieveMonsterKill
	{
		get {
			if (!PlayerPrefs.HasKey("achieveMonsterKill"))
			{
				return 100;
			}
			string saved = PlayerPrefs.GetString("achieveMonsterKill");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveMonsterKill", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public double achieveGachaSum
	{
		get {
			if (!PlayerPrefs.HasKey("achieveGachaSum"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveGachaSum");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveGachaSum", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achieveAdsSum
	{
		get {
			if (!PlayerPrefs.HasKey("achieveAdsSum"))
			{
				return 10;
			}
			string saved = PlayerPrefs.GetString("achieveAdsSum");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achieveAdsSum", value.ToString(CultureInfo.InvariantCulture)); }
	}
	public double achievePlayTime
	{
		get {
			if (!PlayerPrefs.HasKey("achievePlayTime"))
			{
				return 600;
			}
			string saved = PlayerPrefs.GetString("achievePlayTime");
			return ParseSaved(saved);
		}
		set { PlayerPrefs.SetString("achievePlayTime", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public string loadTimeSave
	{
		get {
			// When the key is absent, the current time is returned but not stored, so each read
			// gives a new time until the setter runs. The default uses DateTime.Now.ToString() in
			// the device culture, not the "o" format that ParseSavedTime tries first.
			if (PlayerPrefs.HasKey("loadTimeSave"))
				return PlayerPrefs.GetString("loadTimeSave");
			else
				return DateTime.Now.ToString(); // 만약 loadTimeSave에 들어있는게 없다면 현재시간을 불러오기
		}
		// Stores the given string as is, without formatting it, so its format depends on the
		// caller.
		set { PlayerPrefs.SetString("loadTimeSave", value); }
	}

	public int firstLoad
	{
		// The explicit default of 0 matches the plain GetInt overload used by the other int flags.
		get { return PlayerPrefs.GetInt("firstLoad", 0); }
		set { PlayerPrefs.SetInt("firstLoad", value); }
	}
}
