/*
 * Runs the upgrade shop for six upgrades. Three cost gold, and their growing costs live in
 * DataCtrl; three cost gems, at fixed costs held here. Each purchase method checks funds, deducts
 * them, raises a level and a stat, and on failure sets MessageManager.messageKind and shows a
 * message. Holding a button works in three steps: the down handler sets a flag after 0.2 s, Update
 * then buys one level per frame while the flag stays set, and the up handler clears the flag.
 * While the upgrade panel is active, Update also rewrites every label, color and lock image from
 * DataCtrl each frame, so purchases never update the UI directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeManager : MonoBehaviour
{
	/// <summary>
	/// Static handle assigned in Awake; the display code reads maxCriticalNum through it, so it
	/// must point at this same object.
	/// </summary>
	public static UpgradeManager upgradeManager;

	/// <summary>
	/// Shown while criticalProbability is below maxCriticalNum and hidden once it reaches the cap;
	/// only the normal probability is checked.
	/// </summary>
	public GameObject LockImage;

	/// <summary>
	/// Per-purchase increments and gem costs. They stay zero until Start assigns them, and the
	/// purchase methods never change them afterwards.
	/// </summary>
	double criticalProbabilityPow = 0;
	double superAttackPow = 0;
	double superCriticalPowerPow = 0;
	double superCriticalProbabilityPow = 0;
	/// <summary>
	/// Gem costs stay flat: unlike the gold costs in DataCtrl, no purchase raises them.
	/// </summary>
	int superAttackUpgradeCost = 0;
	int superCriticalPowerUpgradeCost = 0;
	int superCriticalProbabilityUpgradeCost = 0;

	/// <summary>
	/// Hold flags, one per button. A delayed Invoke sets each one, the up handler or
	/// UpgradeContinueCancle clears it, and PurchaseUpgradeContinue reads it every frame.
	/// </summary>
	bool isUpgradeAttackBtnDown = false;
	bool isUpgradeCriticalPowerBtnDown = false;
	bool isUpgradeCriticalProbabilityBtnDown = false;
	bool isUpgradeSuperAttackBtnDown = false;
	bool isUpgradeSuperCriticalPowerBtnDown = false;
	bool isUpgradeSuperCriticalProbabilityBtnDown = false;

	/// <summary>
	/// Shared cap for criticalProbability and superCriticalProbability. The display multiplies by
	/// 0.1, so 1000 shows as 100.0%.
	/// </summary>
	public int maxCriticalNum;

	/// <summary>
	/// Each array needs six filled slots. Indexes 0 to 5 are, in order: attack, critical power,
	/// critical probability, super attack, super critical power and super critical probability.
	/// </summary>
	public Text[] NameText = new Text[6];
	public Text[] InfoText = new Text[6];
	public Text[] BtnText = new Text[6];

	/// <summary>
	/// UpdateLanguageText rewrites these labels every frame while the panel is open.
	/// </summary>
	public Text RibonNameText;
	public Text LockText01;
	public Text LockText02;
	
	// Use this for initialization
	void Awake ()
	{
		upgradeManager = this;
	}
	void Start ()
	{
		maxCriticalNum = 1000;
		// Adds 1 per purchase, which the ×0.1 display shows as +0.1%, so 1000 purchases from zero
		// reach the cap.
		criticalProbabilityPow = 1;
		// Adds 0.01 per purchase, which the ×100 display shows as one percentage point.
		superAttackPow = 0.01f;
		superCriticalPowerPow = 0.01f;
		superCriticalProbabilityPow = 1;
		superAttackUpgradeCost = 10;
		superCriticalPowerUpgradeCost = 10;
		superCriticalProbabilityUpgradeCost = 10;
		// Starts with every hold flag cleared so no repeated buying runs before a button is held.
		UpgradeContinueCancle ();
	}

	/// <summary>
	/// Gold purchase. The attack gain is the current attackPow, which then grows by 1, so if
	/// attackPow is 5 this level adds 5 and the next adds 6.
	/// </summary>
	public void PurchaseAttackUpgrade()
	{
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.attackUpgradeCost)
		{
			DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.attackUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.attackLv += 1;
			// Add before incrementing attackPow, so the "attack -> attack + attackPow" preview
			// matches what the next purchase really gives.
			DataCtrl.dataCtrl.attack += DataCtrl.dataCtrl.attackPow;
			DataCtrl.dataCtrl.attackPow += 1;
			// Cost growth slows in bands: ≤10,000 ×1.5, then up to 1e6 ×1.1, then below 1e8 ×1.05,
			// else ×1.01. For example, 100 becomes 150, and 10,000 still gets ×1.5, becoming
			// 15,000.
			if(DataCtrl.dataCtrl.attackUpgradeCost <= 10000)
			{
				DataCtrl.dataCtrl.attackUpgradeCost *= 1.5f;
			}
			else if(DataCtrl.dataCtrl.attackUpgradeCost > 1e+4 && DataCtrl.dataCtrl.attackUpgradeCost <= 1e+6)
			{
				DataCtrl.dataCtrl.attackUpgradeCost *= 1.1f;
			}
			else if(DataCtrl.dataCtrl.attackUpgradeCost > 1e+6 && DataCtrl.dataCtrl.attackUpgradeCost < 1e+8)
			{
				// The upper bound is strict, so a cost of exactly 1e8 falls through to the ×1.01
				// band.
				DataCtrl.dataCtrl.attackUpgradeCost *= 1.05f;
			}
			else
			{
				DataCtrl.dataCtrl.attackUpgradeCost *= 1.01f;
			}
		}
		else
		{
			// Kind 1 is used for every gold shortfall in this class; MessageManager chooses what
			// it shows.
			MessageManager.messageManager.messageKind = 1;
			MessageManager.messageManager.MessageOn();
		}
	}
	public void PurchaseMaxAttackUpgrade()
	{
		// Uses the same check as PurchaseAttackUpgrade, so every iteration succeeds and no
		// shortfall message appears; the loop ends once the growing cost exceeds the remaining
		// gold.
		while(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.attackUpgradeCost)
		{
			PurchaseAttackUpgrade();
		}
	}
	public void PurchaseCriticalPowerUpgrade()
	{
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerUpgradeCost)
		{
			DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.criticalPowerUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.criticalPowerLv += 1;
			DataCtrl.dataCtrl.criticalPower += DataCtrl.dataCtrl.criticalPowerPow;
			// Each level adds 0.01 more than the last, shown as one more percentage point because
			// the display multiplies by 100.
			DataCtrl.dataCtrl.criticalPowerPow += 0.01f;
			// Same cost bands as attack.
			if(DataCtrl.dataCtrl.criticalPowerUpgradeCost <= 10000)
			{
				DataCtrl.dataCtrl.criticalPowerUpgradeCost *= 1.5f;
			}
			else if(DataCtrl.dataCtrl.criticalPowerUpgradeCost > 1e+4 && DataCtrl.dataCtrl.criticalPowerUpgradeCost <= 1e+6)
			{
				DataCtrl.dataCtrl.criticalPowerUpgradeCost *= 1.1f;
			}
			else if(DataCtrl.dataCtrl.criticalPowerUpgradeCost > 1e+6 && DataCtrl.dataCtrl.criticalPowerUpgradeCost < 1e+8)
			{
				DataCtrl.dataCtrl.criticalPowerUpgradeCost *= 1.05f;
			}
			else
			{
				DataCtrl.dataCtrl.criticalPowerUpgradeCost *= 1.01f;
			}
		}
		else
		{
			MessageManager.messageManager.messageKind = 1;
			MessageManager.messageManager.MessageOn();
		}
	}
	public void PurchaseMaxCriticalPowerUpgrade()
	{
		while(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerUpgradeCost)
		{
			PurchaseCriticalPowerUpgrade();
		}
	}
	public void PurchaseCriticalProbabilityUpgrade()
	{
		// Both gold and the cap gate this purchase. On failure the cap check runs first, so at the
		// cap message 3 appears even if gold is also short.
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalProbabilityUpgradeCost && DataCtrl.dataCtrl.criticalProbability < maxCriticalNum)
		{
			DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.criticalProbabilityUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.criticalProbabilityLv += 1;
			// A fixed step, unlike the growing attackPow and criticalPowerPow.
			DataCtrl.dataCtrl.criticalProbability += criticalProbabilityPow;
			// Finer bands: ≤1e4 ×1.5, ≤1e5 ×1.3, below 1e6 ×1.2, below 1e7 ×1.1, else ×1.05. A
			// cost of exactly 1e6 or 1e7 skips to ×1.05.
			if(DataCtrl.dataCtrl.criticalProbabilityUpgradeCost <= 10000)
			{
				DataCtrl.dataCtrl.criticalProbabilityUpgradeCost *= 1.5f;
			}
			else if(DataCtrl.dataCtrl.criticalProbabilityUpgradeCost > 1e+4 && DataCtrl.dataCtrl.criticalProbabilityUpgradeCost <= 1e+5)
			{
				DataCtrl.dataCtrl.criticalProbabilityUpgradeCost *= 1.3f;
			}
			else if(DataCtrl.dataCtrl.criticalProbabilityUpgradeCost > 1e+5 && DataCtrl.dataCtrl.criticalProbabilityUpgradeCost < 1e+6)
			{
				DataCtrl.dataCtrl.criticalProbabilityUpgradeCost *= 1.2f;
			}
			else if(DataCtrl.dataCtrl.criticalProbabilityUpgradeCost > 1e+6 && DataCtrl.dataCtrl.criticalProbabilityUpgradeCost < 1e+7)
			{
				DataCtrl.dataCtrl.criticalProbabilityUpgradeCost *= 1.1f;
			}
			else
			{
				DataCtrl.dataCtrl.criticalProbabilityUpgradeCost *= 1.05f;
			}
		}
		else if(DataCtrl.dataCtrl.criticalProbability >= maxCriticalNum)
		{
			// Kind 3 marks a probability already at maxCriticalNum.
			MessageManager.messageManager.messageKind = 3;
			MessageManager.messageManager.MessageOn();
		}
		else
		{
			MessageManager.messageManager.messageKind = 1;
			MessageManager.messageManager.MessageOn();
		}
	}
	public void PurchaseSuperAttackUpgrade()
	{
		// Gem purchase at a fixed cost with a fixed gain. Kind 2 marks a gem shortfall.
		if(DataCtrl.dataCtrl.gem >= superAttackUpgradeCost)
		{
			DataCtrl.dataCtrl.gem -= superAttackUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.superAttackLv += 1;
			DataCtrl.dataCtrl.superAttack += superAttackPow;
		}
		else
		{
			MessageManager.messageManager.messageKind = 2;
			MessageManager.messageManager.MessageOn();
		}
	}
	public void PurchaseSuperCriticalPowerUpgrade()
	{
		if(DataCtrl.dataCtrl.gem >= superCriticalPowerUpgradeCost)
		{
			DataCtrl.dataCtrl.gem -= superCriticalPowerUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.superCriticalPowerLv += 1;
			DataCtrl.dataCtrl.superCriticalPower += superCriticalPowerPow;
		}
		else
		{
			MessageManager.messageManager.messageKind = 2;
			MessageManager.messageManager.MessageOn();
		}
	}
	public void PurchaseSuperCriticalProbabilityUpgrade()
	{
		// As with the gold version, the cap message takes precedence over a gem shortfall.
		if(DataCtrl.dataCtrl.gem >= superCriticalProbabilityUpgradeCost && DataCtrl.dataCtrl.superCriticalProbability < maxCriticalNum)
		{
			DataCtrl.dataCtrl.gem -= superCriticalProbabilityUpgradeCost;
			AudioManager.audioManager.UpgradeEffectPlay ();
			DataCtrl.dataCtrl.superCriticalProbabilityLv += 1;
			DataCtrl.dataCtrl.superCriticalProbability += superCriticalProbabilityPow;
		}
		else if(DataCtrl.dataCtrl.superCriticalProbability >= maxCriticalNum)
		{
			MessageManager.messageManager.messageKind = 3;
			MessageManager.messageManager.MessageOn();
		}
		else
		{
			MessageManager.messageManager.messageKind = 2;
			MessageManager.messageManager.MessageOn();
		}
	}

	/// <summary>
	/// Only clears the flags. A delayed set that a down handler has already scheduled still fires
	/// later unless that button's up handler cancels it.
	/// </summary>
	public void UpgradeContinueCancle()
	{
		isUpgradeAttackBtnDown = false;
		isUpgradeCriticalPowerBtnDown = false;
		isUpgradeCriticalProbabilityBtnDown = false;
		isUpgradeSuperAttackBtnDown = false;
		isUpgradeSuperCriticalPowerBtnDown = false;
		isUpgradeSuperCriticalProbabilityBtnDown = false;
	}
	/// <summary>
	/// Called once per frame from Update, so a held button buys one level per frame. If funds run
	/// out, the shortfall message is triggered again every frame while the button is held.
	/// </summary>
	void PurchaseUpgradeContinue()
	{
		if(isUpgradeAttackBtnDown)
		{
			PurchaseAttackUpgrade ();
		}
		if(isUpgradeCriticalPowerBtnDown)
		{
			PurchaseCriticalPowerUpgrade ();
		}
		if(isUpgradeCriticalProbabilityBtnDown)
		{
			PurchaseCriticalProbabilityUpgrade ();
		}
		if(isUpgradeSuperAttackBtnDown)
		{
			PurchaseSuperAttackUpgrade ();
		}
		if(isUpgradeSuperCriticalPowerBtnDown)
		{
			PurchaseSuperCriticalPowerUpgrade ();
		}
		if(isUpgradeSuperCriticalProbabilityBtnDown)
		{
			PurchaseSuperCriticalProbabilityUpgrade ();
		}
	}
	/// <summary>
	/// Cancels any pending schedule first so repeated presses leave only one. Releasing within 0.2
	/// s cancels it again, so only a longer hold starts repeated buying.
	/// </summary>
	public void IsUpgradeAttackBtnDown()
	{
		CancelInvoke ("IsUpgradeAttackBtnDownTrue");
		// Invoke finds the method by its string name, so renaming IsUpgradeAttackBtnDownTrue
		// without changing this string makes the hold stop working without any error.
		Invoke ("IsUpgradeAttackBtnDownTrue", 0.2f);
	}
	void IsUpgradeAttackBtnDownTrue()
	{
		isUpgradeAttackBtnDown = true;
	}
	/// <summary>
	/// Clears the flag and also cancels the pending set, so a release before 0.2 s leaves the flag
	/// false.
	/// </summary>
	public void IsUpgradeAttackBtnUp()
	{
		isUpgradeAttackBtnDown = false;
		CancelInvoke ("IsUpgradeAttackBtnDownTrue");
	}
	/// <summary>
	/// The five remaining buttons repeat the attack down/set/up pattern with their own flag and
	/// method name.
	/// </summary>
	public void IsUpgradeCriticalPowerBtnDown()
	{
		CancelInvoke ("IsUpgradeCriticalPowerBtnDownTrue");
		Invoke ("IsUpgradeCriticalPowerBtnDownTrue", 0.2f);
	}
	void IsUpgradeCriticalPowerBtnDownTrue()
	{
		isUpgradeCriticalPowerBtnDown = true;
	}
	public void IsUpgradeCriticalPowerBtnUp()
	{
		isUpgradeCriticalPowerBtnDown = false;
		CancelInvoke ("IsUpgradeCriticalPowerBtnDownTrue");
	}
	public void IsUpgradeCriticalProbabilityBtnDown()
	{
		CancelInvoke ("IsUpgradeCriticalProbabilityBtnDownTrue");
		Invoke ("IsUpgradeCriticalProbabilityBtnDownTrue", 0.2f);
	}
	void IsUpgradeCriticalProbabilityBtnDownTrue()
	{
		isUpgradeCriticalProbabilityBtnDown = true;
	}
	public void IsUpgradeCriticalProbabilityBtnUp()
	{
		isUpgradeCriticalProbabilityBtnDown = false;
		CancelInvoke ("IsUpgradeCriticalProbabilityBtnDownTrue");
	}
	public void IsUpgradeSuperAttackBtnDown()
	{
		CancelInvoke ("IsUpgradeSuperAttackBtnDownTrue");
		Invoke ("IsUpgradeSuperAttackBtnDownTrue", 0.2f);
	}
	void IsUpgradeSuperAttackBtnDownTrue()
	{
		isUpgradeSuperAttackBtnDown = true;
	}
	public void IsUpgradeSuperAttackBtnUp()
	{
		isUpgradeSuperAttackBtnDown = false;
		CancelInvoke ("IsUpgradeSuperAttackBtnDownTrue");
	}
	public void IsUpgradeSuperCriticalPowerBtnDown()
	{
		CancelInvoke ("IsUpgradeSuperCriticalPowerBtnDownTrue");
		Invoke ("IsUpgradeSuperCriticalPowerBtnDownTrue", 0.2f);
	}
	void IsUpgradeSuperCriticalPowerBtnDownTrue()
	{
		isUpgradeSuperCriticalPowerBtnDown = true;
	}
	public void IsUpgradeSuperCriticalPowerBtnUp()
	{
		isUpgradeSuperCriticalPowerBtnDown = false;
		CancelInvoke ("IsUpgradeSuperCriticalPowerBtnDownTrue");
	}
	public void IsUpgradeSuperCriticalProbabilityBtnDown()
	{
		CancelInvoke ("IsUpgradeSuperCriticalProbabilityBtnDownTrue");
		Invoke ("IsUpgradeSuperCriticalProbabilityBtnDownTrue", 0.2f);
	}
	void IsUpgradeSuperCriticalProbabilityBtnDownTrue()
	{
		isUpgradeSuperCriticalProbabilityBtnDown = true;
	}
	public void IsUpgradeSuperCriticalProbabilityBtnUp()
	{
		isUpgradeSuperCriticalProbabilityBtnDown = false;
		CancelInvoke ("IsUpgradeSuperCriticalProbabilityBtnDownTrue");
	}

	/// <summary>
	/// Rebuilt every frame from DataCtrl, so labels always reflect the latest purchase.
	/// LanguageSetting 1 selects the Korean branch; any other value selects English.
	/// </summary>
	void UpdateUpgradeText()
	{
		if(DataCtrl.dataCtrl.LanguageSetting == 1)
		{
			// The "#,###0" format groups thousands and rounds to a whole number; for example,
			// 1234567.8 becomes "1,234,568".
			NameText [0].text = "공격력 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attackLv);
			InfoText [0].text = "공격력이 증가합니다.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attack) + " -> " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attack + DataCtrl.dataCtrl.attackPow);
			BtnText [0].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.attackUpgradeCost);

			NameText [1].text = "치명타 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerLv);
			// Stored as a multiplier, so 1.5 is shown as "150%".
			InfoText [1].text = "치명타 공격력이 증가합니다.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPower * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.criticalPower + DataCtrl.dataCtrl.criticalPowerPow) * 100) + "%";
			BtnText [1].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerUpgradeCost);

			NameText [2].text = "치명타 확률 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalProbabilityLv);
			// At the cap, the cost and preview are replaced by a maximum label. The button color
			// turns green in UpdateBtnColor.
			if(DataCtrl.dataCtrl.criticalProbability < upgradeManager.maxCriticalNum)
			{
				// Shown with one decimal after ×0.1; for example, 250 becomes "25.0%" and the
				// preview after one step becomes "25.1%".
				InfoText [2].text = "치명타 확률이 증가합니다.\n" + string.Format("{0:#,###0.0}", DataCtrl.dataCtrl.criticalProbability * 0.1f) + "% -> " + string.Format("{0:#,###0.0}", (DataCtrl.dataCtrl.criticalProbability + criticalProbabilityPow) * 0.1f) + "%";
				BtnText [2].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalProbabilityUpgradeCost);
			}
			else
			{
				InfoText [2].text = "치명타 확률 100% 달성";
				BtnText [2].text = "Max 업그레이드";
			}

			NameText [3].text = "슈퍼공격력 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superAttackLv);
			// Stored as a fraction, so 0.05 is shown as "5%", with the gem cost on the button.
			InfoText [3].text = "공격력이 더욱 강력해집니다.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superAttack * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.superAttack + superAttackPow) * 100) + "%";
			BtnText [3].text = string.Format("{0:#,###0}", superAttackUpgradeCost);

			NameText [4].text = "슈퍼치명타 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalPowerLv);
			InfoText [4].text = "슈퍼치명타 공격력이 증가합니다.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalPower * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.superCriticalPower + superCriticalPowerPow) * 100) + "%";
			BtnText [4].text = string.Format("{0:#,###0}", superCriticalPowerUpgradeCost);

			NameText [5].text = "슈퍼치명타 확률 Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalProbabilityLv);
			if(DataCtrl.dataCtrl.superCriticalProbability < upgradeManager.maxCriticalNum)
			{
				InfoText [5].text = "슈퍼치명타 확률이 증가합니다.\n" + string.Format("{0:#,###0.0}", DataCtrl.dataCtrl.superCriticalProbability * 0.1f) + "% -> " + string.Format("{0:#,###0.0}", (DataCtrl.dataCtrl.superCriticalProbability + superCriticalProbabilityPow) * 0.1f) + "%";
				BtnText [5].text = string.Format("{0:#,###0}", superCriticalProbabilityUpgradeCost);
			}
			else
			{
				InfoText [5].text = "슈퍼치명타 확률 100% 달성";
				BtnText [5].text = "Max 업그레이드";
			}
		}
		else
		{
			// The English branch mirrors the Korean one index for index; a change to either needs
			// the same change in the other.
			NameText [0].text = "Attack Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attackLv);
			InfoText [0].text = "Increase attack damage.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attack) + " -> " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.attack + DataCtrl.dataCtrl.attackPow);
			BtnText [0].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.attackUpgradeCost);

			NameText [1].text = "Critical Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerLv);
			InfoText [1].text = "Increase critical damage.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPower * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.criticalPower + DataCtrl.dataCtrl.criticalPowerPow) * 100) + "%";
			BtnText [1].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerUpgradeCost);

			NameText [2].text = "Critical Probability Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalProbabilityLv);
			if(DataCtrl.dataCtrl.criticalProbability < upgradeManager.maxCriticalNum)
			{
				InfoText [2].text = "Increase critical probability.\n" + string.Format("{0:#,###0.0}", DataCtrl.dataCtrl.criticalProbability * 0.1f) + "% -> " + string.Format("{0:#,###0.0}", (DataCtrl.dataCtrl.criticalProbability + criticalProbabilityPow) * 0.1f) + "%";
				BtnText [2].text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalProbabilityUpgradeCost);
			}
			else
			{
				InfoText [2].text = "Critical probability 100%";
				BtnText [2].text = "Maximun Upgrade";
			}

			NameText [3].text = "Super Attack Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superAttackLv);
			InfoText [3].text = "Attack power gets stronger.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superAttack * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.superAttack + superAttackPow) * 100) + "%";
			BtnText [3].text = string.Format("{0:#,###0}", superAttackUpgradeCost);

			NameText [4].text = "Super Critical Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalPowerLv);
			InfoText [4].text = "Increase super critical damage.\n" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalPower * 100) + "% -> " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.superCriticalPower + superCriticalPowerPow) * 100) + "%";
			BtnText [4].text = string.Format("{0:#,###0}", superCriticalPowerUpgradeCost);

			NameText [5].text = "Super Critical Probability Lv." + string.Format("{0:#,###0}", DataCtrl.dataCtrl.superCriticalProbabilityLv);
			if(DataCtrl.dataCtrl.superCriticalProbability < upgradeManager.maxCriticalNum)
			{
				InfoText [5].text = "Increase super critical probability.\n" + string.Format("{0:#,###0.0}", DataCtrl.dataCtrl.superCriticalProbability * 0.1f) + "% -> " + string.Format("{0:#,###0.0}", (DataCtrl.dataCtrl.superCriticalProbability + superCriticalProbabilityPow) * 0.1f) + "%";
				BtnText [5].text = string.Format("{0:#,###0}", superCriticalProbabilityUpgradeCost);
			}
			else
			{
				InfoText [5].text = "Super critical probability 100%";
				BtnText [5].text = "Maximun Upgrade";
			}
		}
	}
	/// <summary>
	/// Runs each frame, so the image disappears in the same frame the normal probability reaches
	/// maxCriticalNum.
	/// </summary>
	void LockImageOnOff()
	{
		if(DataCtrl.dataCtrl.criticalProbability < maxCriticalNum)
		{
			LockImage.SetActive (true);
		}
		else
		{
			LockImage.SetActive (false);
		}
	}
	/// <summary>
	/// White means affordable and red means short of funds. The two probability buttons turn green
	/// at the cap whatever the balance.
	/// </summary>
	void UpdateBtnColor()
	{
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.attackUpgradeCost)
		{
			BtnText[0].color = Color.white;
		}
		else
		{
			BtnText[0].color = Color.red;
		}
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerUpgradeCost)
		{
			BtnText[1].color = Color.white;
		}
		else
		{
			BtnText[1].color = Color.red;
		}
		if(DataCtrl.dataCtrl.criticalProbability < upgradeManager.maxCriticalNum)
		{
			if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalProbabilityUpgradeCost)
			{
				BtnText[2].color = Color.white;
			}
			else
			{
				BtnText[2].color = Color.red;
			}
		}
		else
		{
			BtnText[2].color = Color.green;
		}
		//Super
		if(DataCtrl.dataCtrl.gem >= superAttackUpgradeCost)
		{
			// The super buttons compare against gems, not gold.
			BtnText[3].color = Color.white;
		}
		else
		{
			BtnText[3].color = Color.red;
		}
		if(DataCtrl.dataCtrl.gem >= superCriticalPowerUpgradeCost)
		{
			BtnText[4].color = Color.white;
		}
		else
		{
			BtnText[4].color = Color.red;
		}
		if(DataCtrl.dataCtrl.superCriticalProbability < upgradeManager.maxCriticalNum)
		{
			if(DataCtrl.dataCtrl.gem >= superCriticalProbabilityUpgradeCost)
			{
				BtnText[5].color = Color.white;
			}
			else
			{
				BtnText[5].color = Color.red;
			}
		}
		else
		{
			BtnText[5].color = Color.green;
		}
	}
	/// <summary>
	/// Both lock labels receive the same text.
	/// </summary>
	void UpdateLanguageText()
	{
		if(DataCtrl.dataCtrl.LanguageSetting == 1)
		{
			RibonNameText.text = "강화";
			LockText01.text = "치명타 확률 100%시 잠금해제";
			LockText02.text = "치명타 확률 100%시 잠금해제";
		}
		else
		{
			RibonNameText.text = "UPGRADE";
			LockText01.text = "Unlock when\ncritical probability is 100%";
			LockText02.text = "Unlock when\ncritical probability is 100%";
		}
	}
	// Update is called once per frame
	void Update ()
	{
		// Everything runs only while the panel is active. Hold flags stay set while it is hidden,
		// and buying resumes when it reopens.
		if (PanelOnOffManager.panelOnOffManager.UpgradePanel.activeSelf == true)
		{
			// Text is written before this frame's purchases, so labels lag one frame behind during
			// a hold.
			UpdateUpgradeText ();
			PurchaseUpgradeContinue ();
			LockImageOnOff ();
			UpdateBtnColor ();
			UpdateLanguageText ();
		}
	}
}
