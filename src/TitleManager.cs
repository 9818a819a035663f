/*
 * Runs a title screen that picks Korean or English from the system language, plays title music,
 * and after timed delays shows a localized title image and start prompt. A tap does nothing until
 * the prompt is visible. After that it shows a loading message, stops the music, plays a touch
 * sound and loads the "Main" scene. Every frame it rewrites a localized notice and checks Escape
 * to quit.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TitleManager : MonoBehaviour
{

    public GameObject TitleText;
    public GameObject TouchText;
    public GameObject FadeIn;

    public AudioSource BGMTitle;
    public AudioSource TouchEffect;
    public AudioSource TitleEffect;
    public Text WarningText;

    /// <summary>
    /// 1 selects Korean; 2 selects any other system language.
    /// </summary>
    int LanguageSetting;

    void Awake()
    {
        // Requests a windowed portrait 1080x1920 resolution, a 60 fps target, and a screen that
        // never dims.
        Screen.SetResolution(1080, 1920, false);
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        // Runs first so the coroutine and Update read the chosen language, not the default 0.
        SystemLanguageSetting();
        FadeIn.SetActive(true);
        TitleText.SetActive(false);
        TouchText.SetActive(false);
        // Started by name, which lets the matching StopCoroutine call find it by the same string.
        StartCoroutine("TextAppear");
        AudioBossPlay();
    }

    void SystemLanguageSetting()
    {
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            LanguageSetting = 1;
        }
        else
        {
            LanguageSetting = 2;
        }
    }

    public void TouchToStart()
    {
        // TouchText turns on only at the end of TextAppear, so earlier taps are ignored.
        if (TouchText.activeSelf == true)
        {
            if (LanguageSetting == 1)
            {
                TouchText.GetComponent<Text>().text = "로딩중...";
            }
            else
            {
                TouchText.GetComponent<Text>().text = "Loading...";
            }

            AudioBossStop();
            TouchEffectPlay();

            SceneManager.LoadScene("Main");
        }
    }

    IEnumerator TextAppear()
    {
        // Timeline: the title appears 1.5 s after Start, and the prompt 1.0 s later, at 2.5 s.
        yield return new WaitForSeconds(1.5f);
        TitleText.SetActive(true);
        if (LanguageSetting == 1)
        {
            // Loads the sprite by name from a Resources folder.
            TitleText.GetComponent<Image>().sprite = Resources.Load<Sprite>("TitleText");
        }
        else
        {
            TitleText.GetComponent<Image>().sprite = Resources.Load<Sprite>("TitleEngText");
        }
        TitleEffectPlay();
        yield return new WaitForSeconds(1.0f);
        TouchText.SetActive(true);
        if (LanguageSetting == 1)
        {
            TouchText.GetComponent<Text>().text = "시작하려면 터치하세요";
        }
        else
        {
            TouchText.GetComponent<Text>().text = "TOUCH TO START";
        }
        StopCoroutine("TextAppear");
    }

    public void AudioBossPlay()
    {
        BGMTitle.Play();
    }

    public void AudioBossStop()
    {
        BGMTitle.Stop();
    }

    public void TouchEffectPlay()
    {
        TouchEffect.Play();
    }

    public void TitleEffectPlay()
    {
        TitleEffect.Play();
    }

    void UpdateWarningText()
    {
        if (LanguageSetting == 1)
        {
            WarningText.text = "*주의!\n클라우드 저장, 불러오기 이용시 주의사항을 잘 읽어보신 후 이용 바랍니다.";
        }
        else
        {
            WarningText.text = "*Note!\nPlease read carefully the precautions\nwhen using the cloud save and load";
        }
    }

    void Update()
    {
        // The notice text is reassigned every frame from LanguageSetting.
        UpdateWarningText();

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
