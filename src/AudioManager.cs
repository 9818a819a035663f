/*
 * Keeps one scene-wide set of AudioSource references and plays them on request, so other scripts
 * call a named method instead of holding sources themselves. Each sound-effect method plays only
 * while DataCtrl.dataCtrl.isEffectSound equals 1. Music play, pause and unpause run only while
 * isBGM equals 1, but the Stop methods run whatever the setting, so music can still be silenced
 * after it is turned off. Awake publishes the instance. Start starts the main music and adds the
 * extra source that one-shot clips need.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the last AudioManager that woke, and read by other scripts as
    /// AudioManager.audioManager.
    /// </summary>
    public static AudioManager audioManager;

    public AudioSource hit01;
    public AudioSource hit02;
    public AudioSource hit03;

    public AudioSource hitCritical;
    public AudioSource hitSuperCritical;

    public AudioSource coinEffect;
    public AudioSource gemReceive;

    public AudioSource refineEffect;
    public AudioSource gachaRareEffect;
    public AudioSource upgradeEffect;
    public AudioSource BtnNo;

    public AudioSource equipEffect;

    public AudioSource panelOn;
    public AudioSource PanelOff;

    public AudioSource arrowEffect;
    public AudioSource btnNo02;

    public AudioSource monsterSelect;
    public AudioSource coinMany;

    public AudioSource autoTouchOnOff;

    public AudioSource bossResultEffect;
    public AudioSource runAwayEffect;
    public AudioSource bossGoEffect;
    public AudioSource gachaBtn;

    public AudioSource BGMMain;
    public AudioSource BGMBoss;
    public AudioSource BGMGoldSword;

    /// <summary>
    /// These clips are played through the runtime-added source below rather than through a source
    /// of their own.
    /// </summary>
    public AudioClip gachaOpen;
    public AudioClip upgradeEffectClip;

    /// <summary>
    /// Created in Start, so GachaOpenPlay needs Start to have run first.
    /// </summary>
    public AudioSource audio;

    private void Awake()
    {
        audioManager = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        // Reads DataCtrl.dataCtrl, so that singleton must already be set when this Start runs.
        AudioMainPlay();

        // The added source has default settings. Only GachaOpenPlay uses it.
        audio = gameObject.AddComponent<AudioSource>();
    }



    public void Hit01Play()
    {
        // Only the value 1 enables effects. Any other value, not just 0, keeps the sound silent.
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            hit01.Play();
        }
    }

    public void Hit02Play()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            hit02.Play(); 
        }
    }

    public void Hit03Play()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            hit03.Play(); 
        }
    }


    public void CriticalHitPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            hitCritical.Play();
        }
    }

    public void SuperCriticalHitPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            hitSuperCritical.Play();
        }
    }


    public void EffectCoinsPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            coinEffect.Play();
        }
    }

    public void GemReceivePlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            gemReceive.Play();
        }
    }

    public void RefineEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            refineEffect.Play();
        }
    }

    public void GachaRareEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            gachaRareEffect.Play();
        }
    }

    public void GachaOpenPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            // PlayOneShot lets several gacha sounds overlap on one source without cutting each
            // other off.
            audio.PlayOneShot(gachaOpen);
            // The volume is set after the clip has started, so it stays at 0.7 for later uses of
            // this source.
            audio.volume = 0.7f;
        }
    }

    public void UpgradeEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            upgradeEffect.Play();
        }
    }

    public void BtnNoEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            BtnNo.Play();
        }
    }

    public void EquipEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            equipEffect.Play();
        }
    }

    public void PanelOnEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            panelOn.Play();
        }
    }

    public void PanelOffEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            PanelOff.Play();
        }
    }

    public void ArrowEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            arrowEffect.Play();
        }
    }

    public void BtnNo02EffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnNo02.Play();
        }
    }

    public void MonsterSelectEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            monsterSelect.Play();
        }
    }

    public void CoinManyEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            coinMany.Play();
        }
    }

    public void AutoTouchOnOffEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            autoTouchOnOff.Play();
        }
    }

    public void BossResultEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            bossResultEffect.Play();
        }
    }

    public void RunAwayEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            runAwayEffect.Play();
        }
    }

    public void BossGoEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            bossGoEffect.Play();
        }
    }

    public void GachaBtnEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            gachaBtn.Play();
        }
    }

    public void AudioMainPlay()
    {
        // Only the value 1 starts music. Any other value leaves BGMMain silent.
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMMain.Play();
        }
    }

    public void AudioMainStop()
    {
        // Not gated on isBGM, so music can be stopped after the player turns it off.
        BGMMain.Stop();
    }

    public void AudioMainPause()
    {
        // Gated like play: with music off, the pause is skipped, since the track was never
        // started.
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMMain.Pause();
        }
    }

    public void AudioMainUnPause()
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMMain.UnPause();
        }

    }

    public void AudioBossPlay()
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMBoss.Play();
        }
    }

    public void AudioBossStop()
    {
        BGMBoss.Stop();
    }


    public void GoldSwordBGMPlay()
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMGoldSword.Play();
        }
    }

    public void GoldSwordBGMStop()
    {
        BGMGoldSword.Stop();
    }

}
