/*
 * Runs the options panel. Its button handlers flip sound flags on DataCtrl.dataCtrl, switch the
 * language, open the screen saver and exit confirmation, flush PlayerPrefs, and redeem coupon
 * codes whose one-time use is stored in PlayerPrefs. Handlers only change state. All visible
 * labels are rewritten every frame by Update, which reads LanguageSetting, isBGM and isEffectSound
 * while the option or exit panel is active. Feedback goes through the AudioManager, MessageManager
 * and PanelOnOffManager singletons, and other scripts reach this component through the static
 * field set in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionManager : MonoBehaviour
{
    public static OptionManager optionManager;

    public GameObject ExitPanel; // 게임종료 패널
    public GameObject ScreenSaver; // 화면보호 UI

    /// <summary>
    /// The coupon field is emptied after every attempt, whether it succeeds or fails.
    /// </summary>
    public InputField inputField; // Cupon InputField
    // Text
    public Text BGMBtnText; // BGM 버튼 텍스트
    public Text EffectSoundBtnText; // Effect sound 버튼 텍스트
    /// <summary>
    /// CuponApplyBtn matches codes against this Text component's text, not against inputField.text.
    /// </summary>
    public Text InputText; // Cupon InputField 텍스트
    public Text ScreenSaverText; // 화면보호 UI 텍스트
    public Text RibbonNameText; // '게임설정' 텍스트
    public Text CafeText; // '공식카페' 버튼 텍스트
    public Text ReviewText; // '별점' 버튼 텍스트
    public Text SaveText; // '클라우드 저장' 버튼 텍스트
    public Text LoadText; // '저장된 데이터 확인' 버튼 텍스트
    public Text CloudInfoText; // '클라우드' 설명 텍스트
    public Text CuponFieldText; // Cupon InputField 기본 텍스트
    public Text CuponOKText; // Cupon '확인' 버튼 텍스트
    public Text CuponInfoText; // Cupon 설명 텍스트
    public Text ScreenSaverBtnText; // 화면보호 버튼 텍스트
    public Text ExitText; // 종료 버튼 텍스트

    public Text ExitInfoText; // 종료 확인 텍스트
    public Text OkText; // 종료 확인 확인 버튼 텍스트
    public Text NoText; // 종료 확인 취소 버튼 텍스트

    /// <summary>
    /// Set in Awake so that other components' Start methods can already use the static handle; if
    /// several instances exist, the last Awake wins.
    /// </summary>
    private void Awake()
    {
        optionManager = this;
    }

    /// <summary>
    /// Only the values 0 and 1 are copied into isEffectSound; any other stored value leaves it as
    /// it was.
    /// </summary>
    void Start()
    {
        // 처음 데이터 불러온 후 시작시 효과음 세팅
        if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
            DataCtrl.dataCtrl.isEffectSound = 1;
        else if (DataCtrl.dataCtrl.isEffectSoundOn == 0)
            DataCtrl.dataCtrl.isEffectSound = 0;
    }

    /// <summary>
    /// Toggles isBGM between 0 and 1; any other value changes nothing, though the click sound still
    /// plays. Turning music on starts only the main track, while turning it off stops both the main
    /// and boss tracks.
    /// </summary>
    public void BGMOnOffBtn()
    {
        if (DataCtrl.dataCtrl.isBGM == 0)
        {
            DataCtrl.dataCtrl.isBGM = 1;
            AudioManager.audioManager.AudioMainPlay();
        }
        else if (DataCtrl.dataCtrl.isBGM == 1)
        {
            DataCtrl.dataCtrl.isBGM = 0;
            AudioManager.audioManager.AudioMainStop();
            AudioManager.audioManager.AudioBossStop();
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Mirrors each new value into isEffectSoundOn, which Start reads on the next launch, so the
    /// two flags stay equal after every press.
    /// </summary>
    public void EffectSoundOnOffBtn()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 0)
        {
            DataCtrl.dataCtrl.isEffectSound = 1;
            DataCtrl.dataCtrl.isEffectSoundOn = 1;
        }
        else if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            DataCtrl.dataCtrl.isEffectSound = 0;
            DataCtrl.dataCtrl.isEffectSoundOn = 0;
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }

    public void CafeBtn()
    {
        AudioManager.audioManager.ArrowEffectPlay();
        // Opens the external page through Application.OpenURL; no game state changes.
        Application.OpenURL("https://community.example/monsterhunterclicker");
    }

    public void ReviewBtn()
    {
        AudioManager.audioManager.ArrowEffectPlay();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.monsterhunterclicker");
    }

    public void SaveBtn()
    {
        AudioManager.audioManager.ArrowEffectPlay();
        // Writes all pending PlayerPrefs changes to storage, the coupon flags included, before
        // message kind 17 is shown.
        PlayerPrefs.Save();
        MessageManager.messageManager.messageKind = 17;
        MessageManager.messageManager.MessageOn();
    }

    /// <summary>
    /// Only activates the overlay; UpdateScreenSaverText fills its text and ScreenSaveOff hides it.
    /// </summary>
    public void ScreenSaverBtn()
    {
        ScreenSaver.SetActive(true);
        AudioManager.audioManager.GemReceivePlay();
    }

    /// <summary>
    /// Update calls this every frame while the option panel is open, so the DateTime.Now value on
    /// the overlay keeps ticking. It is formatted with the current culture's default pattern.
    /// </summary>
    private void UpdateScreenSaverText()
    {
        if (ScreenSaver.activeSelf)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어 선택
                ScreenSaverText.text = $"<몬스터사냥꾼 키우기>\n\n\n화면보호 작동중입니다.\n(터치시 화면보호 종료)\n\n\n{System.DateTime.Now}";
            else
                ScreenSaverText.text = $"<Monster Hunter Clicker>\n\n\nScreen protection is working.\n(Exit screen protection\nwhen touch the screen)\n\n\n{System.DateTime.Now}";
        }
    }

    public void ScreenSaveOff()
    {
        ScreenSaver.SetActive(false);
    }

    public void ExitBtn()
    {
        ExitPanel.SetActive(true);
        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Declining the exit also closes every main panel through AllPanelOff, which cancels a running
    /// continuous upgrade, before message kind 23 appears.
    /// </summary>
    public void CancleBtn()
    {
        AudioManager.audioManager.ArrowEffectPlay();
        ExitPanel.SetActive(false);
        PanelOnOffManager.panelOnOffManager.AllPanelOff();

        // 메시지 출력
        MessageManager.messageManager.messageKind = 23;
        MessageManager.messageManager.MessageOn();
    }

    public void ExitOKBtn()
    {
        AudioManager.audioManager.ArrowEffectPlay();
        ExitPanel.SetActive(false);
        PanelOnOffManager.panelOnOffManager.AllPanelOff();

        // Prefs are flushed before Application.Quit so progress is stored when the process ends.
        // In the editor Application.Quit does nothing.
        PlayerPrefs.Save(); // 플레이 정보 저장

        // 게임종료
        Application.Quit();
    }

    public void IDCheck()
    {
        // 메시지 출력
        MessageManager.messageManager.messageKind = 33;
        MessageManager.messageManager.MessageOn();
    }

    #region 쿠폰 ----------------------------
    // 쿠폰 적용여부
    public int cuponApply01
    {
        // Backed directly by PlayerPrefs: a missing key reads as 0, meaning unused, and the flag
        // survives restarts once prefs are saved.
        get { return PlayerPrefs.GetInt("cuponApply01"); }
        set { PlayerPrefs.SetInt("cuponApply01", value); }
    }
    /// <summary>
    /// Uses the same scheme under its own key; the two coupon flags are independent.
    /// </summary>
    public int cuponApply02
    {
        get { return PlayerPrefs.GetInt("cuponApply02"); }
        set { PlayerPrefs.SetInt("cuponApply02", value); }
    }

    /// <summary>
    /// Compares the typed text exactly and case-sensitively with fixed codes; anything else, an
    /// empty field included, falls to default and is rejected.
    /// </summary>
    public void CuponApplyBtn()
    {
        switch (InputText.text)
        {
            case "monsaki100": // 모사 카페 공지글
                // The flag is set before the 100 gems are added, so a second redemption finds it
                // at 1 and is rejected.
                if (cuponApply01 == 0)
                {
                    cuponApply01 = 1;
                    DataCtrl.dataCtrl.gem += 100;
                    CuponOK();
                }
                else
                {
                    CuponNo();
                }
                break;
            case "happy555": // 행복한 토요일
                // Both conditions must hold. For example, playTime 17999.5 is rejected but the
                // flag stays 0, so the same code succeeds once playTime reaches 18000.
                if (DataCtrl.dataCtrl.playTime >= 18000d && cuponApply02 == 0)
                {
                    cuponApply02 = 1;
                    DataCtrl.dataCtrl.gem += 555;
                    CuponOK();
                }
                else
                {
                    CuponNo();
                }
                break;
            case "showmethes":
                // 특정 ID 확인
                if (DataCtrl.dataCtrl.ID01 == 1839 && DataCtrl.dataCtrl.ID02 == 4670 && DataCtrl.dataCtrl.ID03 == 6071)
                {
                    // Runs only when all three ID values match. It calls PurchasePackage03,
                    // subtracts 3000 gems, calls IDSetting, then clears the field and shows
                    // message kind 34 instead of going through CuponOK.
                    ShopManager.shopManager.PurchasePackage03();
                    DataCtrl.dataCtrl.gem -= 3000;
                    DataCtrl.dataCtrl.IDSetting();
                    inputField.text = string.Empty;
                    MessageManager.messageManager.messageKind = 34;
                    MessageManager.messageManager.MessageOn();
                }
                else
                {
                    CuponNo();
                }
                break;
            default:
                CuponNo();
                break;
        }
    }

    /// <summary>
    /// Success path: clears the field and shows message kind 32.
    /// </summary>
    void CuponOK()
    {
        inputField.text = string.Empty;
        MessageManager.messageManager.messageKind = 32;
        MessageManager.messageManager.MessageOn();
    }

    /// <summary>
    /// Shared by every rejected case: clears the field and plays the refusal sound without showing
    /// any message.
    /// </summary>
    void CuponNo()
    {
        inputField.text = string.Empty;
        AudioManager.audioManager.BtnNo02EffectPlay();
    }
    #endregion -----------------------------

    #region 언어 -------------------------

    /// <summary>
    /// LanguageSetting 1 gives Korean and any other value English; a flag other than 0 or 1 leaves
    /// its label unchanged.
    /// </summary>
    private void UpdateBGMEffectSoundBtnText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어 선택
        {
            if (DataCtrl.dataCtrl.isBGM == 0)
                BGMBtnText.text = "배경음악 OFF";
            else if (DataCtrl.dataCtrl.isBGM == 1)
                BGMBtnText.text = "배경음악 ON";

            if (DataCtrl.dataCtrl.isEffectSound == 0)
                EffectSoundBtnText.text = "효과음 OFF";
            else if (DataCtrl.dataCtrl.isEffectSound == 1)
                EffectSoundBtnText.text = "효과음 ON";
        }
        else // 그 외 언어 선택
        {
            if (DataCtrl.dataCtrl.isBGM == 0)
                BGMBtnText.text = "BGM OFF";
            else if (DataCtrl.dataCtrl.isBGM == 1)
                BGMBtnText.text = "BGM ON";

            if (DataCtrl.dataCtrl.isEffectSound == 0)
                EffectSoundBtnText.text = "EFX Sound OFF";
            else if (DataCtrl.dataCtrl.isEffectSound == 1)
                EffectSoundBtnText.text = "EFX Sound ON";
        }
    }

    /// <summary>
    /// Stores the language first so the monster-name, sword, costume and shared UI refreshes that
    /// follow run with the new setting. This panel's own labels switch on the next Update.
    /// </summary>
    public void KorBtn()
    {
        DataCtrl.dataCtrl.LanguageSetting = 1;
        DeongeonManager.deongeonManager.MonsterNameInfoSetting();
        ItemData.itemData.UpdateSwordData();
        ItemData.itemData.UpdateCostumeData();

        UIManager.uiManager.UpdateLanguageText();
        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Same sequence with LanguageSetting 2.
    /// </summary>
    public void EngBtn()
    {
        DataCtrl.dataCtrl.LanguageSetting = 2;
        DeongeonManager.deongeonManager.MonsterNameInfoSetting();
        ItemData.itemData.UpdateSwordData();
        ItemData.itemData.UpdateCostumeData();

        UIManager.uiManager.UpdateLanguageText();
        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Reassigns every label on each frame the option panel is open, even when nothing changed.
    /// </summary>
    private void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어 선택
        {
            RibbonNameText.text = "게임설정";
            // 공식카페
            CafeText.text = "공식카페";
            // 별점
            ReviewText.text = "별점 좀...ㅠㅠ";
            // 클라우드
            SaveText.text = "클라우드\n저장";
            LoadText.text = "저장된 데이터\n확인";
            CloudInfoText.text = "*주의: 게임을 불러오기 전 반드시 저장된 데이터를 확인하세요!" +
                "\n간혹 저장이 제대로 안되어있는 경우, 그 상태로 덮어씌워질 수 있습니다." +
                "\n제대로 저장이 안된 데이터를 불러와서 손실된 데이터는 책임지지 않습니다." +
                "\n클라우드 불러오기 기능은 1일 1회만 이용 가능합니다.";
            // 쿠폰
            CuponFieldText.text = "쿠폰번호를 입력하세요";
            CuponOKText.text = "확인";
            CuponInfoText.text = "*공식카페 가입시 보석100개 쿠폰을 드립니다!";
            // 화면보호
            ScreenSaverBtnText.text = "화면보호";
            // 게임종료
            ExitText.text = "게임종료";
        }
        else // 그 외 언어 선택
        {
            RibbonNameText.text = "OPTION";
            // 공식카페
            CafeText.text = "Official Cafe";
            // 별점
            ReviewText.text = "Review";
            // 클라우드
            SaveText.text = "Save to\nCloud";
            LoadText.text = "Saved Data\nCheck";
            CloudInfoText.text = "*Note: Be sure to check the saved data before loading the game." +
                "\nYou can load from cloud only once per day.";
            // 쿠폰
            CuponFieldText.text = "Enter you coupon code";
            CuponOKText.text = "OK";
            CuponInfoText.text = "*You can find <100 Gems> coupon in the Google Play Store";
            // 화면보호
            ScreenSaverBtnText.text = "Screen\nSaver";
            // 게임종료
            ExitText.text = "Exit";
        }
    }

    /// <summary>
    /// Update calls this every frame the exit panel is active, whether or not the option panel is
    /// open.
    /// </summary>
    private void UpdateExitLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1) // 한국어 선택
        {
            ExitInfoText.text = "휴식이 필요한가\n용사여...?";
            NoText.text = "게임 더 할래요!";
            OkText.text = "손가락 쉴래요!";
        }
        else // 그 외 언어 선택
        {
            ExitInfoText.text = "Are you sure\nto exit the game?";
            NoText.text = "Not yet";
            OkText.text = "Exit";
        }
    }
    #endregion ----------------------------

    /// <summary>
    /// Polls instead of reacting to events, so any toggle or language change shows on the next
    /// frame while the relevant panel is visible.
    /// </summary>
    void Update()
    {
        if (PanelOnOffManager.panelOnOffManager.OptionPanel.activeSelf)
        {
            UpdateBGMEffectSoundBtnText();

            UpdateLanguageText();

            UpdateScreenSaverText();
        }
        if (ExitPanel.activeSelf)
        {
            UpdateExitLanguageText();
        }
    }
}
