/*
 * Shows a short pop-up message chosen by an integer code, then hides it again after two seconds.
 * Other code sets messageKind on the shared instance in messageManager and then calls MessageOn.
 * UpdateMessage turns that code into text: Korean when DataCtrl's LanguageSetting is 1 and English
 * otherwise. For most codes it also plays an AudioManager sound. Some texts read live values from
 * DataCtrl, ClickScreen or CloudSaveLoadManager at the moment MessageOn runs, and a timed Invoke
 * of MessageOff hides the panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MessageManager : MonoBehaviour
{
    /// <summary>
    /// Shared instance assigned in Awake, which other scripts use to reach the manager; if two
    /// MessageManager objects wake in one scene, the last one to run Awake is the one everybody
    /// uses.
    /// </summary>
    public static MessageManager messageManager;
    /// <summary>
    /// Panel root that MessageOn shows and MessageOff hides.
    /// </summary>
    public GameObject Message;
    public Text MessageText;
    /// <summary>
    /// Message code read by UpdateMessage, with meaningful values 1 to 42, and it must be set
    /// before MessageOn is called. Any other value leaves the previous text in place and plays no
    /// sound, though the panel still appears.
    /// </summary>
    public int messageKind;
    private void Awake()
    {
        // Awake runs before any Start, so other objects can use messageManager from their own
        // Start onward.
        messageManager = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        // The panel starts hidden and appears only through MessageOn.
        Message.SetActive(false);
    }
    /// <summary>
    /// Text and sound are set before the panel is switched on, so the first visible frame already
    /// holds the new message.
    /// </summary>
    public void MessageOn()
    {
        UpdateMessage();
        // Switching off and then on re-runs the panel's enable sequence even when it is already
        // showing, so a new message restarts its appearance instead of only swapping the text.
        Message.SetActive(false);
        Message.SetActive(true);
        // Dropping any pending hide first gives each message a full two seconds; without it an
        // older timer could hide a newer message early.
        CancelInvoke("MessageOff");
        // Invoke finds the method by its name string, so renaming MessageOff breaks the hide
        // without any compile error.
        Invoke("MessageOff", 2f);
    }
    private void MessageOff()
    {
        Message.SetActive(false);
    }
    /// <summary>
    /// Sounds follow one pattern across both languages. BtnNoEffectPlay plays for kinds 1, 2 and
    /// 42, and BtnNo02EffectPlay for blocked, pending or failed actions. GemReceivePlay plays for
    /// rewards, saves and loads, CoinManyEffectPlay for kind 5 and RefineEffectPlay for kind 41.
    /// Kinds 6 to 14, 19 and 20 set text only.
    /// </summary>
    private void UpdateMessage()
    {
        // Only the value 1 selects the Korean chain; every other setting, including unset values,
        // falls to the English chain.
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if(messageKind == 1)
            {
                MessageText.text = "골드가 부족합니다";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
            else if(messageKind == 2)
            {
                MessageText.text = "보석이 부족합니다";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
            else if(messageKind == 3)
            {
                MessageText.text = "강화 최대치입니다";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 4)
            {
                MessageText.text = "보스 사냥 중 이용불가";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 5)
            {
                MessageText.text = "골드구입 완료!";
                AudioManager.audioManager.CoinManyEffectPlay();
            }
            else if(messageKind == 6)
            {
                // Gem purchase kinds 6 to 10 differ only in the amount in the text and play no
                // sound here.
                MessageText.text = "보석 100개 구입완료!";
            }
            else if(messageKind == 7)
            {
                MessageText.text = "보석 600개 구입완료!";
            }
            else if(messageKind == 8)
            {
                MessageText.text = "보석 1,400개 구입완료!";
            }
            else if(messageKind == 9)
            {
                MessageText.text = "보석 8,000개 구입완료!";
            }
            else if(messageKind == 10)
            {
                MessageText.text = "보석 18,000개 구입완료!";
            }
            else if(messageKind == 11)
            {
                MessageText.text = "자동공격 구입완료!";
            }
            else if(messageKind == 12)
            {
                MessageText.text = "공격력 5배 구입완료!";
            }
            else if(messageKind == 13)
            {
                MessageText.text = "골드획득 5배 구입완료!";
            }
            else if(messageKind == 14)
            {
                MessageText.text = "광고제거 구입완료!";
            }
            else if(messageKind == 15)
            {
                // Kinds 15, 16 and 31 refuse a purchase while the matching item is already
                // running, so they use the blocked-action sound.
                MessageText.text = "공격력 5배 아이템을 적용중입니다";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 16)
            {
                MessageText.text = "골드획득 5배 아이템을 적용중입니다";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 17)
            {
                // Kind 17 and kinds 36 to 38 report save and load progress, all with the reward
                // sound.
                MessageText.text = "게임 저장 완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 18)
            {
                MessageText.text = "랭킹 업데이트 예정";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 19)
            {
                MessageText.text = "광고시청 실패";
            }
            else if(messageKind == 20)
            {
                MessageText.text = "현상금 5배 수령!";
            }
            else if(messageKind == 21)
            {
                MessageText.text = "전설의 검 합성 업데이트 예정";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 22)
            {
                MessageText.text = "전설의 갑옷 합성 업데이트 예정";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 23)
            {
                // Random.Range with int bounds excludes the upper bound, so the shown value is 1
                // to 100. It is drawn fresh on each call and not kept by this class.
                MessageText.text = "용사의 정신력이 +" + UnityEngine.Random.Range(1,101) + " 올랐다!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 24)
            {
                // Kinds 24 and 25 both block an action tied to the gold sword and share the
                // blocked-action sound.
                MessageText.text = "골드소드 충전중";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 25)
            {
                MessageText.text = "골드소드 사용중 이용불가";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 26)
            {
                MessageText.text = "구글플레이서비스 로그인 실패";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 27)
            {
                // Bundle kinds 27 to 30 each name a fixed gem amount inside the string; changing a
                // bundle's contents means editing both language chains.
                MessageText.text = "초보자 세트 + 보석 1,000개 구입완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 28)
            {
                MessageText.text = "숙련자 세트 + 보석 2,000개 구입완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 29)
            {
                MessageText.text = "전문가 세트 + 보석 3,000개 구입완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 30)
            {
                MessageText.text = "올인원 세트 + 보석 700개 구입완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 31)
            {
                MessageText.text = "자동공격 아이템을 적용중입니다";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 32)
            {
                MessageText.text = "쿠폰적용 완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 33)
            {
                // Joins DataCtrl's three ID parts with hyphens; for example, parts 12, 345 and
                // 6789 give "ID: 12-345-6789".
                MessageText.text = "ID: " + DataCtrl.dataCtrl.ID01 + "-" + DataCtrl.dataCtrl.ID02 + "-" + DataCtrl.dataCtrl.ID03;
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 34)
            {
                MessageText.text = "S급 전사장비세트 지급완료";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 35)
            {
                // Text depends on ClickScreen's itemKind (1 or 2) and itemGrade (1 to 3) at call
                // time. Any other pair leaves the previous text showing while the sound below
                // still plays.
                if(ClickScreen.clickScreen.itemKind == 1)
                {
                    if(ClickScreen.clickScreen.itemGrade == 1)
                    {
                        MessageText.text = "훈련용 검 획득!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 2)
                    {
                        MessageText.text = "일반 검 획득!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 3)
                    {
                        MessageText.text = "강철 검 획득!";
                    }
                }
                else if(ClickScreen.clickScreen.itemKind == 2)
                {
                    if(ClickScreen.clickScreen.itemGrade == 1)
                    {
                        MessageText.text = "훈련용 의복 획득!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 2)
                    {
                        MessageText.text = "전투 의복 획득!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 3)
                    {
                        MessageText.text = "고급 전투 의복 획득!";
                    }
                }
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 36)
            {
                MessageText.text = "저장중...";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 37)
            {
                MessageText.text = "불러오는중...";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 38)
            {
                MessageText.text = "불러오기 완료!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 39)
            {
                MessageText.text = "업적보상 수급후 저장할 수 있습니다";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 40)
            {
                // The remainder is 43200 minus ts.TotalSeconds, and it picks the unit: seconds up
                // to 60, minutes up to 3600, hours beyond that. 43200, 720 and 12 are the same
                // span in seconds, minutes and hours, and ToString("0") rounds to a whole number.
                // Example: ts.TotalSeconds of 43155 leaves 45, shown in seconds, while 36000
                // leaves 7200, so the hours branch prints 12 minus ts.TotalHours. A remainder at
                // or below zero also takes the seconds branch.
                if(43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds <= 60)
                {
                    MessageText.text = (43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds).ToString("0") + "초 후 이용가능";
                }
                else if(43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds <= 3600)
                {
                    MessageText.text = (720 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalMinutes).ToString("0") + "분 후 이용가능";
                }
                else
                {
                    MessageText.text = (12 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalHours).ToString("0") + "시간 후 이용가능";
                }
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 41)
            {
                // Kinds 41 and 42 report the two outcomes of one upgrade attempt, each with its
                // own sound.
                MessageText.text = "강화 성공!!";
                AudioManager.audioManager.RefineEffectPlay();
            }
            else if(messageKind == 42)
            {
                MessageText.text = "강화 실패...";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
        }
        else
        {
            // The English chain mirrors the Korean one kind for kind, with the same sounds, so a
            // new kind must be added to both chains. Otherwise one language keeps showing the
            // previous text.
            if(messageKind == 1)
            {
                MessageText.text = "Not enough gold";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
            else if(messageKind == 2)
            {
                MessageText.text = "Not enough gems";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
            else if(messageKind == 3)
            {
                MessageText.text = "Maxium Upgrade";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 4)
            {
                MessageText.text = "Not available during boss hunting";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 5)
            {
                MessageText.text = "Purchased gold";
                AudioManager.audioManager.CoinManyEffectPlay();
            }
            else if(messageKind == 6)
            {
                MessageText.text = "Purchased 100 gems";
            }
            else if(messageKind == 7)
            {
                MessageText.text = "Purchased 600 gems";
            }
            else if(messageKind == 8)
            {
                MessageText.text = "Purchased 1,400 gems";
            }
            else if(messageKind == 9)
            {
                MessageText.text = "Purchased 8,000 gems";
            }
            else if(messageKind == 10)
            {
                MessageText.text = "Purchased 18,000 gems";
            }
            else if(messageKind == 11)
            {
                MessageText.text = "Purchased Auto touch item";
            }
            else if(messageKind == 12)
            {
                MessageText.text = "Purchased 5 times damage";
            }
            else if(messageKind == 13)
            {
                MessageText.text = "Purchased 5 times gold acquisition";
            }
            else if(messageKind == 14)
            {
                MessageText.text = "Purchased remove ads";
            }
            else if(messageKind == 15)
            {
                MessageText.text = "5 times damage item is being applied";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 16)
            {
                MessageText.text = "5 times gold acquisition item is being applied";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 17)
            {
                MessageText.text = "Game saved!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 18)
            {
                MessageText.text = "랭킹 업데이트 예정";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 19)
            {
                MessageText.text = "Failed watch ads";
            }
            else if(messageKind == 20)
            {
                MessageText.text = "Get 5 times reward";
            }
            else if(messageKind == 21)
            {
                MessageText.text = "Legendary sword combination will be updated";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 22)
            {
                MessageText.text = "Legendary armor combination will be updated";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 23)
            {
                // The number is placed at the end of the sentence here and is drawn separately
                // from the Korean branch; the range is again 1 to 100.
                MessageText.text = "The spirit of the warrior has risen " + UnityEngine.Random.Range(1,101);
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 24)
            {
                MessageText.text = "Charging gold sword now";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 25)
            {
                MessageText.text = "Not available during using gold sword";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 26)
            {
                MessageText.text = "Google Play Service login failed";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 27)
            {
                MessageText.text = "Purchased begginer set + 1,000 gems";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 28)
            {
                MessageText.text = "Purchased expert set + 2,000 gems";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 29)
            {
                MessageText.text = "Purchased warrior set + 3,000 gems";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 30)
            {
                MessageText.text = "Purchased all in one set + 700 gems";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 31)
            {
                MessageText.text = "Auto touch item is being applied";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 32)
            {
                MessageText.text = "Coupon is applied";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 33)
            {
                // Same ID string as the Korean chain, since it holds no words to translate.
                MessageText.text = "ID: " + DataCtrl.dataCtrl.ID01 + "-" + DataCtrl.dataCtrl.ID02 + "-" + DataCtrl.dataCtrl.ID03;
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 34)
            {
                MessageText.text = "S급 전사장비세트 지급완료";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 35)
            {
                // Same item-kind and grade lookup as the Korean chain; an unmatched pair again
                // keeps the old text but still plays the sound.
                if(ClickScreen.clickScreen.itemKind == 1)
                {
                    if(ClickScreen.clickScreen.itemGrade == 1)
                    {
                        MessageText.text = "Acquire training sword!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 2)
                    {
                        MessageText.text = "Acquire general sword!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 3)
                    {
                        MessageText.text = "Acquire steel sword!";
                    }
                }
                else if(ClickScreen.clickScreen.itemKind == 2)
                {
                    if(ClickScreen.clickScreen.itemGrade == 1)
                    {
                        MessageText.text = "Acquire training clothes!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 2)
                    {
                        MessageText.text = "Acquire combat clothes!";
                    }
                    else if(ClickScreen.clickScreen.itemGrade == 3)
                    {
                        MessageText.text = "Acquire advanced combat clothes!";
                    }
                }
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 36)
            {
                MessageText.text = "Saving...";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 37)
            {
                MessageText.text = "Loading...";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 38)
            {
                MessageText.text = "Game Loaded!";
                AudioManager.audioManager.GemReceivePlay();
            }
            else if(messageKind == 39)
            {
                MessageText.text = "You can save after receiving achievement rewards";
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 40)
            {
                // Same thresholds and constants as the Korean countdown. The unit word follows the
                // number directly; for example, a remainder of 45 gives "Available after
                // 45seconds.".
                if(43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds <= 60)
                {
                    MessageText.text = "Available after " + (43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds).ToString("0") + "seconds.";
                }
                else if(43200 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalSeconds <= 3600)
                {
                    MessageText.text = "Available after " + (720 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalMinutes).ToString("0") + "minutes.";
                }
                else
                {
                    MessageText.text = "Available after " + (12 - CloudSaveLoadManager.cloudSaveLoadManager.ts.TotalHours).ToString("0") + "hours.";
                }
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
            else if(messageKind == 41)
            {
                // Success and failure keep the same sounds as their Korean counterparts.
                MessageText.text = "Reinforcement Success!";
                AudioManager.audioManager.RefineEffectPlay();
            }
            else if(messageKind == 42)
            {
                MessageText.text = "Reinforcement Failed...";
                AudioManager.audioManager.BtnNoEffectPlay();
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
