/*
 * Runs a timed gold-sword mode. A touch counter kept on DataCtrl fills a meter image, and once the
 * counter reaches goldSwordTouchMax the player can start the mode outside boss fights. Starting it
 * pauses the main music and runs a coroutine that drains the counter by 1% of the max every 0.1 s,
 * so a full meter of 300 lasts about 10 s before the music is restored. Every frame, Update
 * redraws the meter's fill and opacity and moves its button according to which items and ad timer
 * are active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GoldSwordManager : MonoBehaviour
{
    public static GoldSwordManager goldSwordManager;

    public GameObject GoldSwordBtnPos;

    public Image GoldSwordImage;

    /// <summary>
    /// Set to 1 while the mode runs. While it is 1, GoldSwordMode ignores presses and the meter
    /// stays fully opaque.
    /// </summary>
    public int isGoldsword;

    public float goldSwordTouchMax;

    void Awake()
    {
        goldSwordManager = this;
    }
    void Start()
    {
        // Start overwrites both values on every load, so values set in the Inspector have no
        // effect.
        goldSwordTouchMax = 300;
        isGoldsword = 0;
        GoldSwordBtnPosSetting();
    }

    /// <summary>
    /// Picks the button's height from the 0/1 states of the three items. The ad auto-touch timer
    /// only matters when autoTouchItem is 0, and it then gives the same height as owning the item
    /// (for example 200 instead of 353). Attack-only and gold-only share a height, and any value
    /// other than 0 or 1 leaves the position unchanged.
    /// </summary>
    public void GoldSwordBtnPosSetting()
    {
        if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 0 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 200, 0);
            }
            else
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 353, 0);
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 303, 0);
            }
            else
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 460, 0);
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 0 && DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 303, 0);
            }
            else
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 460, 0);
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 0 && DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 420, 0);
            }
            else
            {
                GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 576, 0);
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1 && DataCtrl.dataCtrl.attack5BuffItem == 0 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 200, 0);
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1 && DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 303, 0);
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1 && DataCtrl.dataCtrl.attack5BuffItem == 0 && DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 303, 0);
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1 && DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            GoldSwordBtnPos.transform.localPosition = new Vector3(-468, 420, 0);
        }
    }

    public void GoldSwordMode()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (isGoldsword == 0)
            {
                // If the meter is not yet full, message kind 24 is shown instead of starting the
                // mode.
                if (DataCtrl.dataCtrl.goldSwordTouchCount >= goldSwordTouchMax)
                {
                    isGoldsword = 1;
                    AudioManager.audioManager.AudioMainPause();
                    AudioManager.audioManager.GoldSwordBGMPlay();
                    StartCoroutine("GoldSwordTimeAttack");
                    AudioManager.audioManager.GachaRareEffectPlay();
                }
                else
                {
                    MessageManager.messageManager.messageKind = 24;
                    MessageManager.messageManager.MessageOn();
                }
            }
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            // During a boss fight, message kind 4 is shown. isBoss values other than 0 and 1 do
            // nothing.
            MessageManager.messageManager.messageKind = 4;
            MessageManager.messageManager.MessageOn();
        }
    }

    IEnumerator GoldSwordTimeAttack()
    {
        // Each pass subtracts 3 (300 × 0.01), waits 0.1 s and then starts a fresh copy of itself
        // rather than looping. A counter that is not a multiple of 3 drops below zero, and the
        // else branch resets it to 0.
        if (DataCtrl.dataCtrl.goldSwordTouchCount > 0)
        {
            DataCtrl.dataCtrl.goldSwordTouchCount -= goldSwordTouchMax * 0.01f;
            yield return new WaitForSeconds(0.1f);
            StartCoroutine("GoldSwordTimeAttack");
        }
        else
        {
            StopCoroutine("GoldSwordTimeAttack");
            DataCtrl.dataCtrl.goldSwordTouchCount = 0;
            isGoldsword = 0;
            AudioManager.audioManager.AudioMainUnPause();
            AudioManager.audioManager.GoldSwordBGMStop();
        }
    }

    void UpdateGoldSwordImage()
    {
        // For example, a count of 150 gives 150 / 300 = 0.5, a half-filled meter. Unity's
        // fillAmount clamps any value above 1.
        GoldSwordImage.fillAmount = DataCtrl.dataCtrl.goldSwordTouchCount / goldSwordTouchMax;
    }

    void UpdateGoldSwordBtnColor()
    {
        if (isGoldsword == 1)
        {
            GoldSwordImage.color = new Color(1, 1, 1, 1f);
        }
        else if (isGoldsword == 0)
        {
            // Outside the mode, the meter is shown half-transparent until the counter reaches the
            // max.
            if (DataCtrl.dataCtrl.goldSwordTouchCount >= goldSwordTouchMax)
            {
                GoldSwordImage.color = new Color(1, 1, 1, 1f);
            }
            else
            {
                GoldSwordImage.color = new Color(1, 1, 1, 0.5f);
            }
        }
    }

    void Update()
    {
        UpdateGoldSwordImage();
        UpdateGoldSwordBtnColor();
        // The button is repositioned every frame, so it follows item purchases and the ad timer
        // running out without needing any other call.
        GoldSwordBtnPosSetting();
    }
}
