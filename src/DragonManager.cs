/*
 * Tracks whether a dragon hunt is active and the dragon damage, and keeps the best damage in
 * PlayerPrefs as an invariant-culture string so that saving and loading agree across locales.
 */
using System.Globalization;
using UnityEngine;

public class DragonManager : MonoBehaviour
{
    public static DragonManager dragonManager;

    public GameObject Dragon;
    public int isdragon;

    public double dragonDamage;

    void Awake()
    {
        dragonManager = this;
    }

    private void Start()
    {
        isdragon = 0;
        dragonDamage = 0;
    }

    /// <summary>
    /// Does nothing while a hunt is already active.
    /// </summary>
    public void DragonHunt()
    {
        if (isdragon == 0)
        {
            isdragon = 1;
            UIManager.uiManager.PlayerPosScaleSetting();
            UIManager.uiManager.StageUISetting();
        }

    }

    public double dragonHighDamage
    {
        get
        {
            // Without a saved key, the best damage reads as 0.
            if (!PlayerPrefs.HasKey("dragonHighDamage")) { return 0; }

            string stateValue = PlayerPrefs.GetString("dragonHighDamage");

            return DataCtrl.ParseSaved(stateValue);
        }

        set
        {
            PlayerPrefs.SetString("dragonHighDamage", value.ToString(CultureInfo.InvariantCulture));
        }


    }
}
