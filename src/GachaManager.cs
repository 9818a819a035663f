using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GachaManager : MonoBehaviour
{
    public static GachaManager gachaManager;                            //GachaManager 함수를 호출하기 위한 변수

    //Random Box 시스템에 필요한 변수들
    private int GachaCount;                                             //뽑기 횟수를 저장하기 위한 변수
    private int sumL;                                                   //랜덤으로 나온 ItemIcon이 L일 때 카운팅 하기 위한 변수 
    private int sumSSS;                                                 //랜덤으로 나온 ItemIcon이 SSS일 때 카운팅 하기 위한 변수 
    private int sumSS;                                                  //랜덤으로 나온 ItemIcon이 SS일 때 카운팅 하기 위한 변수 
    private int sumS;                                                   //랜덤으로 나온 ItemIcon이 S일 때 카운팅 하기 위한 변수 
    private int sumAAA;                                                 //랜덤으로 나온 ItemIcon이 AAA일 때 카운팅 하기 위한 변수 
    private int sumAA;                                                  //랜덤으로 나온 ItemIcon이 AA일 때 카운팅 하기 위한 변수 
    private int sumA;                                                   //랜덤으로 나온 ItemIcon이 A일 때 카운팅 하기 위한 변수 
    private int sumB;                                                   //랜덤으로 나온 ItemIcon이 B일 때 카운팅 하기 위한 변수 
    private int sumC;                                                   //랜덤으로 나온 ItemIcon이 C일 때 카운팅 하기 위한 변수 
    private int sumD;                                                   //랜덤으로 나온 ItemIcon이 D일 때 카운팅 하기 위한 변수 

    //Gacha_1UI에 필요한 변수들
    private GameObject SelectedItemImage;                               //선택된 인스턴스 Image를 임시로 담아두기 위한 변수를 선언
    private Text SelectedGradeText;                                     //선택된 인스턴스 등급텍스트를 임시로 담아두기 위한 변수를 선언
    private Text SelectedNameText;                                      //선택된 인스턴스 이름텍스트를 임시로 담아두기 위한 변수를 선언
    private Text SelectedInfoText;                                      //선택된 인스턴스 설명텍스트를 임시로 담아두기 위한 변수를 선언
    public GameObject SwordGacha1ItemImage;                             //1회 뽑기 시스템의 무기이미지를 컨트롤하기 위한 인스턴스 변수
    public Text SwordGacha1GradeText;                                   //1회 뽑기 시스템의 무기 등급텍스트를 컨트롤하기 위한 인스턴스 변수
    public Text SwordGacha1NameText;                                    //1회 뽑기 시스템의 무기 이름을 컨트롤하기 위한 인스턴스 변수  
    public Text SwordGacha1InfoText;                                    //1회 뽑기 시스템의 무기 설명을 컨트롤하기 위한 인스턴스 변수 
    public GameObject Gacha1ResultPanel;                                //1회 뽑기를 할 때 사용하는 판넬(무기 and 의상)
    public GameObject Gacha11ResultPanel;                               //11회 뽑기를 할 때 사용하는 판넬(무기 and 의상)
    public GameObject Gacha1EffectImage;                                //1회 뽑기 판넬 팝업 시, 사용되는 효과 이미지(Constant)
    public GameObject Gacha11EffectImage;                               //11회 뽑기 판넬 팝업 시, 사용되는 효과 이미지(Constant)
    public Text[] BtnText = new Text[4];                                //무기/의상 1회뽑기 and 11회 뽑기 버튼 택스트
    public Text SwordGacha1BtnText;                                     //1회 뽑기를 할 수 있는 무기 버튼 텍스트
    public Text SwordGacha11BtnText;                                    //11회 뽑기를 할 수 있는 무기 버튼 텍스트
    public Text CostumeGacha1BtnText;                                   //1회 뽑기를 할 수 있는 의상 버튼 텍스트
    public Text CostumeGacha11BtnText;                                  //11회 뽑기를 할 수 있는 의상 버튼 텍스트
    public Text[] GachaBtnText = new Text[4];                           //1회 뽑기시에 결과판넬에 있는 버튼 텍스트
    public Text Gacha1ReBtnText;                                         //1회 뽑기시에 결과판넬에 있는 다시뽑기 버튼 텍스트(1회 뽑기)
    public Text Gacha11ReBtnText;                                       //1회 뽑기시에 결과판넬에 있는 다시뽑기 버튼 텍스트(11회 뽑기)
    public GameObject RareItemParticle;                                 //뽑기에서 무기/의상이 나올때 현재 가지고 있는 무기/의상을 안나왔을 때 내 캐릭터가 가지고 있는 무기/의상보다 높은 등급을 출력했을 때 재생 되는 파티클(1회 뽑기)
    public GameObject[] RareItemParticle11 = new GameObject[11];        //뽑기에서 무기/의상이 나올때 현재 가지고 있는 무기/의상을 안나왔을 때 내 캐릭터가 가지고 있는 무기/의상보다 높은 등급을 출력했을 때 재생 되는 파티클(11회 뽑기)
    private int[] rareItemParticle11On = new int[11];                   //무기/의상이 나올때 현재 가지고 있는 무기/의상을 안나왔을 때 내 캐릭터가 가지고 있는 무기/의상보다 높은 등급을 출력했을 때 파티클이 온됬는지 여부
    public GameObject Gacha1Thumnail;                                   //1회 뽑기를 했을 때 등급 색을 확인할 수 있는 게임 오브젝트(썸네일) 
    public Sprite[] SwordThumnail = new Sprite[11];                     //11종류의 무기 썸네일 이미지
    public Sprite[] CostumeThumnail = new Sprite[11];                   //11종류의 의상 썸네일 이미지
    public GameObject[] ItemImage = new GameObject[11];                 //랜덤으로 나온 ItemIcon을 저장하기 위한 게임 오브젝트 배열
    public Text[] GradeText = new Text[11];                             //11회 뽑기에서 Grade에 해당하는 텍스트를 저장하기 위한 Text 배열
    public Text[] NameText = new Text[11];                              //11회 뽑기에서 Name에 해당하는 텍스트를 저장하기 위한 Text 배열
    public Text[] InfoText = new Text[11];                              //11희 뽑깅에서 Info에 해당하는 텍스트를 저장하기 위한 Text 배열
    public GameObject[] Gacha10Thumnail = new GameObject[11];           //11희 뽑기에서 썸네일을 저장하기 위한 게임 오브젝트 배열
    public GameObject Gacha1BlackImage;                                 //1회 뽑기를 했을 때 이미지의 배경을 덮을 블랙 이미지(1회뽑기)
    public GameObject[] Gacha10BlackImage = new GameObject[11];         //1회 뽑기를 했을 때 이미지의 배경을 덮을 블랙 이미지(11회뽑기)
    public GameObject Gacha1NameText;                                   //1회 뽑기를 했을 때 무기/의상 이름을 나타낼 텍스트 오브젝트(1회뽑기)
    public GameObject Gacha1InfoText;                                   //1회 뽑기를 했을 때 무기/의상 설명을 나타낼 텍스트 오브젝트(1회뽑기)
    public GameObject[] Gacha10NameText = new GameObject[11];           //1회 뽑기를 했을 때 무기/의상 이름을 나타낼 텍스트 오브젝트(11회뽑기)
    public GameObject[] Gacha10InfoText = new GameObject[11];           //1회 뽑기를 했을 때 무기/의상 설명을 나타낼 텍스트 오브젝트(11회뽑기)
    private float alpha;                                                //팝업 애니메이션용 알파값을 임시 저장하기 위한 변수
    private float[] gacha10Alpha = new float[11];                       //11회 뽑기의 경우 11개의 블랙이미지의 알파값을 따로 임시로 저장하기 위한 배열
    private bool isGachaResult;                                         //뽑기 시스템의 판넬이 팝업하는 애니메이션이 진행중에 아이콘 연타 및 판넬 닫기를 방지하기 위한 변수
    private int luckyKind;                                              //뽑기 시스템의 난수에 해당하는 행운지수를 임시로 저장하기 위한 변수
    private int itemCount;                                              //뽑기 시스템에서 11회 뽑기를 할 때, 11번 반복되는 FOR문 안에서 SelectedItemImage 등에 안정적으로 11개의 다른 인스턴스 변수를 넣어주기 위해 사용하는 변수
    private int itemKind;                                               //뽑기 시스템에서 1 = 무기뽑기, 2 = 의상뽑기로 임시로 저장해서 활용하기 위한 변수
    private int gacha10ResultNum;                                       //뽑기 시스템에서 11회 뽑기를 할 때 아이콘 이미지 이름 설명등을 팝업 애니메이션을 실행할 때 임시로 올라갈 숫자를 저장하기 위한 변수

    public Text RibonNameText;                                          //Gacha Page명을 임시로 저장하기 위한 변수
    public Text WarningText;                                            //경고 문구
    public Text SowrdGachaText;
    public Text SwordGachaInfoText;
    public Text CostumeGachaText;
    public Text CostumeGachaInfoText;

    private void Awake()
    {
        //스크립트가 실행되면 컴포넌트 내에 입력된 인스턴스를 gachaManager 변수에 입력
        gachaManager = this;
    }

    private void Start()
    {
        ResetGachaPanel();                                              //시작할 시에 무장뽑기와 의상뽑기 판넬을 초기화
        isGachaResult = false;                                          //뽑기시에 팝업되는 애니메이션이 끝나지 않았을 경우 아이콘 버튼을 눌러 판넬을 끄지 못하도록 하는 변수를 false로 초기화
    }

    public void CloseGachaResultBtn()
    {
        //뽑기 결과창의 PopUp 애니메이션이 끝났을 때, 아이콘 버튼이나 판넬바깥 쪽을 클릭했을 때 판넬이 꺼지도록 하는 함수
        if (isGachaResult == false)
        {
            ResetGachaPanel();                                          //판넬(무기/의상)을 끄는 함수
            AudioManager.audioManager.PanelOffEffectPlay();                //뒤로가기 버튼 눌렀을 때 효과음 출력
        }
        else
        {
            //뽑기 애니메이션이 실행되는 도중에 아이콘 버튼 클릭이나 판넬바깥 쪽을 클릭해도 판넬이 꺼지지 않도록 하는 함수
            AudioManager.audioManager.BtnNo02EffectPlay();              //버튼길게 클릭해서 판넬이 꺼지지 않을 시 오디오 플레이 함수 호출
        }
    }

    //Gacha Panel(무기, 의상) 끄는 함수
    public void ResetGachaPanel()
    {
        //무기/의상 1뽑기, 11뽑기 판넬(게임 오브젝트) 비활성화
        Gacha1ResultPanel.SetActive(false);
        Gacha11ResultPanel.SetActive(false);
    }

    // 1회 뽑기를 진행하였을 경우에 호출되는 함수(SwordGachaPanel의 무기 1뽑기 버튼에 연결되어 있다)
    public void SwordGacha1Btn()
    {
        if (DataCtrl.dataCtrl.gem >= 10)                                //만약 gem의 보유량이 10개 이상일 경우
        {
            DataCtrl.dataCtrl.gem -= 10;                                //gem을 10개 차감
            AudioManager.audioManager.UpgradeEffectPlay();              //업그레이드 이펙트 함수 호출
            AudioManager.audioManager.GachaBtnEffectPlay();             //뽑기수행 버튼 효과 출력
            itemKind = 1;                                               //무장뽑기 1(=1)인지 의상뽑기 1(=2)인지 구분하여 결과 판넬의 배경 판넬을 올바르게 팝업한다
            ResetGachaPanel();                                          //배경이 되는 무기/의상 판넬 초기화
            Gacha1ResultPanel.SetActive(true);                          //Gacha 1회 연출 판넬을 오브젝트 켜기
            GachaBtnClick();                                            //1회 가챠 시스템을 호출하며 GachaCount 변수를 1로 대입
            Gacha1AnimationPlay();                                      //1회 뽑기에 해당하는 팝업 애니메이션 호출
        }
        else
        {
            MessageManager.messageManager.messageKind = 2;              //보유 Gem이 부족할 때 나타나는 메세지의 종류 2번 대입(젬이 많이 모자릅니다)
            MessageManager.messageManager.MessageOn();                  //보유 Gem이 부족할 때 나타나는 메세지를 출력하는 함수(젬이 많이 모자릅니다)
        }
    }

    // 11회 뽑기를 진행했을 경우에 호출되는 함수(SwordGachaPanel의 무기 11뽑기 버튼에 연결되어 있다) 
    public void SwordGacha11Btn()
    {
        if (DataCtrl.dataCtrl.gem >= 100)                               //만약 gem의 보유량이 100개 이상일 경우
        {
            DataCtrl.dataCtrl.gem -= 100;                               //gem을 100개 차감
            AudioManager.audioManager.UpgradeEffectPlay();              //업그레이드 이펙트 함수 호출
            AudioManager.audioManager.GachaBtnEffectPlay();             //뽑기수행 버튼 효과 출력
            itemKind = 1;                                               //무장뽑기 11(=1)인지 의상뽑기 11(=2)인지 구분하여 결과 판넬의 배경 판넬을 올바르게 팝업한다
            ResetGachaPanel();                                          //배경이 되는 무기/의상 판넬 초기화
            Gacha11ResultPanel.SetActive(true);                         //Gacha 11회 연출 판넬을 오브젝트 켜기
            GachaBtn11Click();                                          //11회 가챠 시스템을 호출하며 GachaCount 변수를 11로 대입
            Gacha10AnimationPlay();                                     //11회 뽑기에 해당하는 팝업 애니메이션 호출
        }
        else
        {
            MessageManager.messageManager.messageKind = 2;              //보유 Gem이 부족할 때 나타나는 메세지의 종류 2번 대입(젬이 많이 모자릅니다)
            MessageManager.messageManager.MessageOn();                  //보유 Gem이 부족할 때 나타나는 메세지를 출력하는 함수(젬이 많이 모자릅니다)
        }
    }

    //1회 뽑기를 진행하였을 경우에 호출되는 함수(CostumeGachaPanel의 의상 1뽑기 버튼에 연결되어 있다)
    public void CostumeGacha1Btn()
    {
        if (DataCtrl.dataCtrl.gem >= 10)                                //만약 gem의 보유량이 10개 이상일 경우
        {
            DataCtrl.dataCtrl.gem -= 10;                                //gem을 10개 차감
            AudioManager.audioManager.UpgradeEffectPlay();              //업그레이드 이펙트 함수 호출
            AudioManager.audioManager.GachaBtnEffectPlay();             //뽑기수행 버튼 효과 출력
            itemKind = 2;                                               //무장뽑기 1(=1)인지 의상뽑기 1(=2)인지 구분하여 결과 판넬의 배경 판넬을 올바르게 팝업한다
            ResetGachaPanel();                                          //배경이 되는 무기/의상 판넬 초기화
            Gacha1ResultPanel.SetActive(true);                          //Gacha 1회 연출 판넬을 오브젝트 켜기
            GachaBtnClick();                                            //1회 가챠 시스템을 호출하며 GachaCount 변수를 1로 대입
            Gacha1AnimationPlay();                                      //1회 뽑기에 해당하는 팝업 애니메이션 호출
        }
        else
        {
            MessageManager.messageManager.messageKind = 2;              //보유 Gem이 부족할 때 나타나는 메세지의 종류 2번 대입(젬이 많이 모자릅니다)
            MessageManager.messageManager.MessageOn();                  //보유 Gem이 부족할 때 나타나는 메세지를 출력하는 함수(젬이 많이 모자릅니다)
        }
    }

    //11회 뽑기를 진행하였을 경우에 호출되는 함수(CostumeGachaPanel의 의상 11뽑기 버튼에 연결되어 있다)
    public void CostumeGacha11Btn()
    {
        if (DataCtrl.dataCtrl.gem >= 100)                               //만약 gem의 보유량이 100개 이상일 경우
        {
            DataCtrl.dataCtrl.gem -= 100;                               //gem을 100개 차감
            AudioManager.audioManager.UpgradeEffectPlay();              //업그레이드 이펙트 함수 호출
            AudioManager.audioManager.GachaBtnEffectPlay();             //뽑기수행 버튼 효과 출력
            itemKind = 2;                                               //무장뽑기 11(=1)인지 의상뽑기 11(=2)인지 구분하여 결과 판넬의 배경 판넬을 올바르게 팝업한다
            ResetGachaPanel();                                          //배경이 되는 무기/의상 판넬 초기화
            Gacha11ResultPanel.SetActive(true);                         //Gacha 11회 연출 판넬을 오브젝트 켜기
            GachaBtn11Click();                                          //11회 가챠 시스템을 호출하며 GachaCount 변수를 11로 대입
            Gacha10AnimationPlay();                                     //11회 뽑기에 해당하는 팝업 애니메이션 호출
        }
        else
        {
            MessageManager.messageManager.messageKind = 2;              //보유 Gem이 부족할 때 나타나는 메세지의 종류 2번 대입(젬이 많이 모자릅니다)
            MessageManager.messageManager.MessageOn();                  //보유 Gem이 부족할 때 나타나는 메세지를 출력하는 함수(젬이 많이 모자릅니다)
        }
    }

    //1회 뽑기 결과판넬에서 다시뽑기 버튼을 누를 경우 호출되는 함수
    public void Gacha1ReBtn()
    {
        switch (isGachaResult)                                          //뽑기 결과창 팝업 애니메이션이 실행중인지 확인(실행중에 아이콘 터치 및 판넬 OFF를 방지하기 위해)
        {
            case false:
                switch (itemKind)                                       //itemKind가 어떤 종류의 1회 뽑기를 할 지 결정을 하게 해줌
                {
                    case 1:
                        SwordGacha1Btn();                               //1 = 무기1뽑기 버튼을 다시 클릭한 것과 동일한 결과를 낸다
                        break;
                    case 2:
                        CostumeGacha1Btn();                             //2 = 의상1뽑기 버튼을 다시 클릭한 것과 동일한 결과를 낸다
                        break;
                }
                break;
            case true:
                AudioManager.audioManager.BtnNo02EffectPlay();          //1회 뽑기 결과판넬에서 다시뽑기 버튼을 클릭했으나 뽑기 결과창 팝업 애니메이션이 실행중일 경우 버튼이 터치 되지 않도록 한다.
                break;
        }
    }

    //11회 뽑기 결과판넬에서 다시뽑기 버튼을 누를 경우 호출되는 함수
    public void Gacha11ReBtn()
    {
        switch (isGachaResult)                                          //뽑기 결과창 팝업 애니메이션이 실행중인지 확인(실행중에 아이콘 터치 및 판넬 OFF를 방지하기 위해)
        {
            case false:
                switch (itemKind)                                       //itemKind가 어떤 종류의 11회 뽑기를 할 지 결정을 하게 해준다
                {
                    case 1:
                        SwordGacha11Btn();                              //1 = 무기11뽑기 버튼을 다시 클릭한 것과 동일한 결과를 낸다    
                        break;
                    case 2:
                        CostumeGacha11Btn();                            //2 = 의상11뽑기 버튼을 다시 클릭한 것과 동일한 결과를 낸다 
                        break;
                }
                break;
            case true:
                AudioManager.audioManager.BtnNo02EffectPlay();          //11회 뽑기 결과판넬에서 다시뽑기 버튼을 클릭했으나 뽑기 결과창 팝업 애니메이션이 실행중일 경우 버튼이 터치 되지 않도록 한다.
                break;
        }
    }

    //Gacha 1회 뽑기 (무기뽑기1 / 의상뽑기1)
    private void GachaBtnClick()
    {
        //1회 뽑기
        GachaCount = 1;                                                 //1회 뽑기를 컨트롤 하는 GachaCount 변수에 1을 대입해준다
        DataCtrl.dataCtrl.gachaSum++;                                   //무기/의상 랜덤 뽑기를 한 횟수를 카운팅 하기 위해 gachaSum 변수에 1을 추가시켜준다
        GachaRandom();                                                  //1회 가챠 시스템을 호출한다

        CloudSaveLoadManager.cloudSaveLoadManager.AutoSave();           //클라우드 저장 및 불러오기 악용을 방지하기 위해 뽑기를 사용할 때 마다 자동으로 클라우드에 저장하도록 한다
    }

    //Gacha 11회 뽑기(무기뽑기11 / 의상뽑기11)
    private void GachaBtn11Click()
    {
        //11회 뽑기
        GachaCount = 11;                                                //11회 뽑기를 컨트롤 하는 GachaCount 변수에 11을 대입해준다
        DataCtrl.dataCtrl.gachaSum += 11;                               //무기/의상 랜덤 뽑기를 한 횟수를 카운팅 하기 위해 gachaSum 변수에 11을 추가시켜준다
        GachaRandom();                                                  //11회 가챠 시스템을 호출한다

        CloudSaveLoadManager.cloudSaveLoadManager.AutoSave();           //클라우드 저장 및 불러오기 악용을 방지하기 위해 뽑기를 사용할 때 마다 자동으로 클라우드에 저장하도록 한다
    }

    //뽑기 시스템에 연결된 함수
    public void GachaRandom()
    {
        itemCount = 1;                                                  //itemCount 변수에 1을 초기 대입하여SelectedItemImage 등에 다른 인스턴스 변수가 입력될 수 있도록 한다

        for (int i = 0; i < GachaCount; i++)                            //FOR문을 GachaCount 변수에 쌓인 값만큼 반복을 하도록 하여 1회뽑기를 진행할 때(한번만 반복) 11회 뽑기를 진행할 때(11번 반복)에 모두 한번에 사용이 가능하다.
        {
            // 레어도 1 ~ 10
            //난수에 따른 뽑기 행운지수
            int luckyNum;                                               //임시로 랜덤 행운지수(L, SSS,.. A, ..., D)에 해당하는 숫자를 저장하기 위한 변수
            //도전4회 : 50000
            if (DataCtrl.dataCtrl.gachaSum < 5)                         //만약에 누적 뽑기 횟수가 4회 이하일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 65001);          //1~65000중에서 하나를 luckNum 변수에 대입
            }
            //도전9회 : 40000
            else if (DataCtrl.dataCtrl.gachaSum < 10)                   //만약에 누적 뽑기 횟수가 5~9회일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 90001);          //1~90000중에서 하나를 luckNum 변수에 대입
            }
            //도전49회 : 15000
            else if (DataCtrl.dataCtrl.gachaSum < 50)                   //만약에 누적 뽑기 횟수가 10~49회일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 101001);         //1~101000중에서 하나를 luckNum 변수에 대입
            }
            //도전99회 : 3000
            else if (DataCtrl.dataCtrl.gachaSum < 100)                  //만약에 누적 뽑기 횟수가 50~99회일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 101601);         //1~101600중에서 하나를 luckNum 변수에 대입
            }
            //도전299회 : 600
            else if (DataCtrl.dataCtrl.gachaSum < 300)                  //만약에 누적 뽑기 횟수가 100~299회일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 101661);         //1~101660중에서 하나를 luckNum 변수에 대입
            }
            //도전300회 이후 : 300
            else                                                        //만약에 누적 뽑기 횟수가 300회 이상일 경우
            {
                luckyNum = UnityEngine.Random.Range(1, 101667);         //1~101666중에서 하나를 luckNum 변수에 대입
            }

            if (luckyNum <= 65000)                                      //만약 luckNum변수에 저장된 값이 65000 이하일 경우
            {
                sumD++;                                                 //D등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumD에 1을 추가한다
                luckyKind = 1;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 1을 대입하여 D등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 90000)                                 //만약 luckNum변수에 저장된 값이 90000 이하일 경우
            {
                sumC++;                                                 //C등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumC에 1을 추가한다
                luckyKind = 2;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 2을 대입하여 C등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 100000)                                //만약 luckNum변수에 저장된 값이 100000 이하일 경우
            {
                sumB++;                                                 //B등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumB에 1을 추가한다
                luckyKind = 3;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 3을 대입하여 B등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101000)                                //만약 luckNum변수에 저장된 값이 101000 이하일 경우
            {
                sumA++;                                                 //A등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumA에 1을 추가한다
                luckyKind = 4;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 4을 대입하여 A등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101500)                                //만약 luckNum변수에 저장된 값이 101500 이하일 경우
            {
                sumAA++;                                                //AA등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumAA에 1을 추가한다
                luckyKind = 5;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 5을 대입하여 AA등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101600)                                //만약 luckNum변수에 저장된 값이 101600 이하일 경우
            {
                sumAAA++;                                               //AAA등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumAAA에 1을 추가한다
                luckyKind = 6;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 6을 대입하여 AAA등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101650)                                //만약 luckNum변수에 저장된 값이 101650 이하일 경우
            {
                sumS++;                                                 //S등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumS에 1을 추가한다
                luckyKind = 7;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 7을 대입하여 S등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101660)                                //만약 luckNum변수에 저장된 값이 101660 이하일 경우
            {
                sumSS++;                                                //SS등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumSS에 1을 추가한다
                luckyKind = 8;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 8을 대입하여 SS등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum <= 101665)                                //만약 luckNum변수에 저장된 값이 101665 이하일 경우
            {
                sumSSS++;                                               //SSS등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumSSS에 1을 추가한다
                luckyKind = 9;                                          //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 9을 대입하여 SSS등급 ItemIcon이 출력됨을 나타낸다
            }
            else if (luckyNum == 101666)                                //만약 luckNum변수에 저장된 값이 101666일 경우
            {
                sumL++;                                                 //L등급인 ItemIcon이 출력됨을 나타내기 위해 변수 sumL에 1을 추가한다
                luckyKind = 10;                                         //임시로 저장된 행운지수에 해당하는 숫자(1~10)에서 10을 대입하여 L등급 ItemIcon이 출력됨을 나타낸다
            }

            //행운지수에 따른 Item Thumnail 컬러
            if (luckyKind <= 3)                                         //만약 행운지수가 Item Thumnail의 D, C, B등급에 포함된 경우
            {
                //Gacha1Thumnail의 이미지 컴포넌트의 컬러를 thumnailColor[1]로 변경
                Gacha1Thumnail.GetComponent<Image>().color = ItemData.itemData.thumnailColor[1];
                Gacha10Thumnail[i].GetComponent<Image>().color = ItemData.itemData.thumnailColor[1];
                SwordGacha1GradeText.color = ItemData.itemData.gradeTextColor[1];
                GradeText[i].color = ItemData.itemData.gradeTextColor[1];
            }
            else if (luckyKind <= 6)                                    //만약 행운지수가 Item Thumnail의 A, AA, AAA등급에 포함된 경우
            {
                //Gacha1Thumnail의 이미지 컴포넌트의 컬러를 thumnailColor[4]로 변경
                Gacha1Thumnail.GetComponent<Image>().color = ItemData.itemData.thumnailColor[4];
                Gacha10Thumnail[i].GetComponent<Image>().color = ItemData.itemData.thumnailColor[4];
                SwordGacha1GradeText.color = ItemData.itemData.gradeTextColor[4];
                GradeText[i].color = ItemData.itemData.gradeTextColor[4];
            }
            else if (luckyKind <= 9)                                    //만약 행운지수가 Item Thumnail의 S, SS, SSS등급에 포함된 경우
            {
                //Gacha1Thumnail의 이미지 컴포넌트의 컬러를 thumnailColor[7]로 변경
                Gacha1Thumnail.GetComponent<Image>().color = ItemData.itemData.thumnailColor[7];
                Gacha10Thumnail[i].GetComponent<Image>().color = ItemData.itemData.thumnailColor[7];
                SwordGacha1GradeText.color = ItemData.itemData.gradeTextColor[7];
                GradeText[i].color = ItemData.itemData.gradeTextColor[7];
            }
            else                                                        //만약 행운지수가 Item Thumnail의 L등급에 포함된 경우
            {
                //Gacha1Thumnail의 이미지 컴포넌트의 컬러를 thumnailColor[10]로 변경
                Gacha1Thumnail.GetComponent<Image>().color = ItemData.itemData.thumnailColor[10];
                Gacha10Thumnail[i].GetComponent<Image>().color = ItemData.itemData.thumnailColor[10];
                SwordGacha1GradeText.color = ItemData.itemData.gradeTextColor[10];
                GradeText[i].color = ItemData.itemData.gradeTextColor[10];
            }

            if (itemKind == 1)                                          //만약 Gacha 결과화면에 제시될 아이템이 무기 일 경우
            {
                if (ItemData.itemData.currentSword < luckyKind)         //만약 행운지수를 통해 뽑은 무기 아이템의 Kind값이 캐릭터의 무기 Kind보다 높으면
                {
                    //RareItemParticle 변수에 담긴 게임 오브젝트를 활성화 하도록 한다
                    RareItemParticle.SetActive(true);
                    rareItemParticle11On[i] = 1;
                    
                    switch (GachaCount)                                 //1회 뽑기에서만 사운드가 울리게 한다(11회 뽑기에는 루프 때문에 겹겹치는 사운드가 울림)
                    {
                        case 1:
                            AudioManager.audioManager.GachaRareEffectPlay();        //Gacha Rare효과 출력
                            AudioManager.audioManager.GachaOpenPlay();
                            break;
                    }
                }
                else
                {
                    //RareItemParticle 변수에 담긴 게임 오브젝트를 비활성화 하도록 한다
                    RareItemParticle.SetActive(false);
                    rareItemParticle11On[i] = 0;

                    switch (GachaCount)                                 //1회 뽑기에서만 사운드가 울리게 한다(11회 뽑기에는 루프 때문에 겹겹치는 사운드가 울림)
                    {
                        case 1:
                            AudioManager.audioManager.GachaOpenPlay();
                            break;
                    }
                }
            }
            else if (itemKind == 2)                                     //만약 Gacha 결과화면에 제시될 아이템이 의상 일 경우
            {
                if (ItemData.itemData.currentCostume < luckyKind)       //만약 행운지수를 통해 뽑은 의상 아이템의 Kind값이 캐릭터의 의상 Kind보다 높으면
                {
                    //RareItemParticle 변수에 담긴 게임 오브젝트를 활성화 하도록 한다
                    RareItemParticle.SetActive(true);
                    rareItemParticle11On[i] = 1;

                    switch (GachaCount)                                 //1회 뽑기에서만 사운드가 울리게 한다(11회 뽑기에는 루프 때문에 겹겹치는 사운드가 울림)
                    {
                        case 1:
                            AudioManager.audioManager.GachaRareEffectPlay();        //Gacha Rare효과 출력
                            AudioManager.audioManager.GachaOpenPlay();
                            break;
                    }
                }
                else
                {
                    //RareItemParticle 변수에 담긴 게임 오브젝트를 비활성화 하도록 한다
                    RareItemParticle.SetActive(false);
                    rareItemParticle11On[i] = 0;

                    switch (GachaCount)                                 //1회 뽑기에서만 사운드가 울리게 한다(11회 뽑기에는 루프 때문에 겹겹치는 사운드가 울림)
                    {
                        case 1:
                            AudioManager.audioManager.GachaOpenPlay();
                            break;
                    }
                }
            }

            ItemCountAdd();                                             //뽑기 아이템수 확인을 위해 등급별 카운팅 함수(ItemCountAdd()) 호출
            switch (GachaCount)                                         //GachaCount 변수를 확인하여 1이면 1회 뽑기 결과, 11이면 1~11의 ItemIcon이 생성된다.
            {
                case 1:
                    //1회 뽑기 결과에 해당하는 인스턴스를 Selected 변수들에 대입한다.
                    SelectedItemImage = SwordGacha1ItemImage;
                    SelectedGradeText = SwordGacha1GradeText;
                    SelectedNameText = SwordGacha1NameText;
                    SelectedInfoText = SwordGacha1InfoText;
                    break;
                case 11:
                    PlaceItems();                                       //11번 FOR문이 반복되는 것을 이용하여 11개의 SelectedItemImage 등에 다른 인스턴스 변수를 대입하는 함수 호출
                    itemCount++;                                        //SelectedItemImage 등에 11개의 다른 인스턴스 변수를 대입해주기 위해 itemCount 1을 추가
                    break;
            }

            UpdateResultImageText();                                    //뽑기에 나온 아이콘, 이름, 등급, 설명 텍스트 갱신을 하는 함수 호출
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();    //아이템박스 팝업 버튼, 아이템 버튼 활성 or 비활성 및 상점 버튼의 확인 표시를 on/off를 제공하기 위한 함수 호출
        }
    }

    //뽑기 아이템수 확인을 위해 등급별 카운팅 함수
    private void ItemCountAdd()
    {
        switch (itemKind)                                               //itemKind에 1 = 무기뽑기, 2 = 의상뽑기를 임시로 입력된다
        {
            case 1:                                                     //만약 아이템 종류가 무기였을 경우

                //행운지수에 해당하는 숫자(1 ~ 10)별로 해당하는 스위치문 진입
                switch (luckyKind)                                      //행운지수에 따라 등급별 카운트에 1을 추가하는 함수
                {
                    case 1:
                        ItemData.itemData.swordSumD++;                  //무기 D등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckD = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 2:
                        ItemData.itemData.swordSumC++;                  //무기 C등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckC = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 3:
                        ItemData.itemData.swordSumB++;                  //무기 B등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckB = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 4:
                        ItemData.itemData.swordSumA++;                  //무기 A등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckA = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 5:
                        ItemData.itemData.swordSumAA++;                 //무기 AA등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckAA = 1;             //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 6:
                        ItemData.itemData.swordSumAAA++;                //무기 AAA등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckAAA = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 7:
                        ItemData.itemData.swordSumS++;                  //무기 S등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckS = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 8:
                        ItemData.itemData.swordSumSS++;                 //무기 SS등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckSS = 1;             //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 9:
                        ItemData.itemData.swordSumSSS++;                //무기 SSS등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckSSS = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 10:
                        ItemData.itemData.swordSumL++;                  //무기 L등급을 나타내는 값에 1을 추가
                        ItemData.itemData.swordCheckL = 1;              //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                }
                break;

            case 2:     //만약 아이템 종류가 의상였을 경우

                //행운지수에 해당하는 숫자(1 ~ 10)별로 해당하는 스위치문 진입
                switch (luckyKind)                                      //행운지수에 따라 등급별 카운트에 1을 추가하는 함수
                {
                    case 1:
                        ItemData.itemData.costumeSumD++;                //의상 D등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckD = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 2:
                        ItemData.itemData.costumeSumC++;                //의상 C등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckC = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 3:
                        ItemData.itemData.costumeSumB++;                //의상 B등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckB = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 4:
                        ItemData.itemData.costumeSumA++;                //의상 A등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckA = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 5:
                        ItemData.itemData.costumeSumAA++;               //의상 AA등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckAA = 1;           //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 6:
                        ItemData.itemData.costumeSumAAA++;              //의상 AAA등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckAAA = 1;          //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 7:
                        ItemData.itemData.costumeSumS++;                //의상 S등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckS = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 8:
                        ItemData.itemData.costumeSumSS++;               //의상 SS등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckSS = 1;           //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 9:
                        ItemData.itemData.costumeSumSSS++;              //의상 SSS등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckSSS = 1;          //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                    case 10:
                        ItemData.itemData.costumeSumL++;                //의상 L등급을 나타내는 값에 1을 추가
                        ItemData.itemData.costumeCheckL = 1;            //도감에서 Check표시를 나타내기 위해 1을 대입
                        break;
                }
                break;
        }
    }

    //뽑기에 나온 아이콘, 이름, 등급, 설명 텍스트 갱신을 하는 함수
    private void UpdateResultImageText()
    {
        switch (itemKind)                                               //itemKind에 1 = 무기뽑기, 2 = 의상뽑기를 임시로 입력된다
        {
            case 1:                                                         //만약 아이템 종류가 무기였을 경우
                //SelectedItemImage의 Image 컴포넌트의 Sprite에 SwordThumnail의 Sprite중에 무기아이템 이미지를 대입
                SelectedItemImage.GetComponent<Image>().sprite = SwordThumnail[luckyKind];
                //SeletedItemImage의 Transform 컴포넌트의 Rotation.z에 -45도를 대입(아이템 아이콘 -45도 회전)
                SelectedItemImage.transform.rotation = Quaternion.Euler(0, 0, -45);
                //SeletedItemImage의 Transform 컴포넌트의 LocalScale의 X,Y,Z에 1.2f, 1.2f, 1.2f를 대입(아이템 아이콘의 크기를 1.2배로 만든다)
                SelectedItemImage.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
                //SelectedGradeText의 텍스트 필드에 luckyKind를 인덱스로 하는 swordGrade[?]을 대입
                SelectedGradeText.text = ItemData.itemData.swordGrade[luckyKind];
                //SelectedNameText의 텍스트 필드에 luckyKind를 인덱스로 하는 swordName[?]을 대입
                SelectedNameText.text = ItemData.itemData.swordName[luckyKind];
                //SelectedInfoText의 텍스트 필드에 luckyKind를 인덱스로 하는 swordInfo[?]을 대입
                SelectedInfoText.text = ItemData.itemData.swordInfo[luckyKind];
                break;
            case 2:                                                         //만약 아이템 종류가 의상였을 경우
                //SelectedItemImage의 Image 컴포넌트의 Sprite에 CostumeThumnail의 Sprite중에 의상아이템 이미지를 대입
                SelectedItemImage.GetComponent<Image>().sprite = CostumeThumnail[luckyKind];
                //SeletedItemImage의 Transform 컴포넌트의 Rotation.z에 0도를 대입(아이템 아이콘 회전 X)
                SelectedItemImage.transform.rotation = Quaternion.Euler(0 ,0, 0);
                //SeletedItemImage의 Transform 컴포넌트의 LocalScale의 X,Y,Z에 0.9f, 0.9f, 0.9f를 대입(아이템 아이콘의 크기를 0.9배로 만든다)
                SelectedItemImage.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                //SelectedGradeText의 텍스트 필드에 luckyKind를 인덱스로 하는 costumeGrade[?]을 대입
                SelectedGradeText.text = ItemData.itemData.costumeGrade[luckyKind];
                //SelectedNameText의 텍스트 필드에 luckyKind를 인덱스로 하는 costumeName[?]을 대입
                SelectedNameText.text = ItemData.itemData.costumeName[luckyKind];
                //SelectedInfoText의 텍스트 필드에 luckyKind를 인덱스로 하는 costumeInfo[?]을 대입
                SelectedInfoText.text = ItemData.itemData.costumeInfo[luckyKind];
                break;
        }
    }

    //11번 FOR문이 반복되는 것을 이용하여 11개의 SelectedItemImage 등에 다른 인스턴스 변수를 대입하는 함수
    private void PlaceItems()
    {
        switch(itemCount)
        {
            case 1:                                                     //만약에 itemCount가 1일 경우
                SelectedItemImage = ItemImage[0];                       //SelectedItemImage 변수에 ItemImage[0]을 저장
                SelectedGradeText = GradeText[0];                       //SelectedGradeText 변수에 GradeText[0]을 저장
                SelectedNameText = NameText[0];                         //SelectedNameText 변수에 NameText[0]을 저장
                SelectedInfoText = InfoText[0];                         //SelectedInfoText 변수에 InfoText[0]을 저장
                break;
            case 2:                                                     //만약에 itemCount가 2일 경우
                SelectedItemImage = ItemImage[1];                       //SelectedItemImage 변수에 ItemImage[1]을 저장
                SelectedGradeText = GradeText[1];                       //SelectedGradeText 변수에 GradeText[1]을 저장
                SelectedNameText = NameText[1];                         //SelectedNameText 변수에 NameText[1]을 저장
                SelectedInfoText = InfoText[1];                         //SelectedInfoText 변수에 InfoText[1]을 저장
                break;
            case 3:                                                     //만약에 itemCount가 3일 경우
                SelectedItemImage = ItemImage[2];                       //SelectedItemImage 변수에 ItemImage[2]을 저장
                SelectedGradeText = GradeText[2];                       //SelectedGradeText 변수에 GradeText[2]을 저장
                SelectedNameText = NameText[2];                         //SelectedNameText 변수에 NameText[2]을 저장
                SelectedInfoText = InfoText[2];                         //SelectedInfoText 변수에 InfoText[2]을 저장
                break;
            case 4:                                                     //만약에 itemCount가 4일 경우
                SelectedItemImage = ItemImage[3];                       //SelectedItemImage 변수에 ItemImage[3]을 저장
                SelectedGradeText = GradeText[3];                       //SelectedGradeText 변수에 GradeText[3]을 저장
                SelectedNameText = NameText[3];                         //SelectedNameText 변수에 NameText[3]을 저장
                SelectedInfoText = InfoText[3];                         //SelectedInfoText 변수에 InfoText[3]을 저장
                break;
            case 5:                                                     //만약에 itemCount가 5일 경우
                SelectedItemImage = ItemImage[4];                       //SelectedItemImage 변수에 ItemImage[4]을 저장
                SelectedGradeText = GradeText[4];                       //SelectedGradeText 변수에 GradeText[4]을 저장
                SelectedNameText = NameText[4];                         //SelectedNameText 변수에 NameText[4]을 저장
                SelectedInfoText = InfoText[4];                         //SelectedInfoText 변수에 InfoText[4]을 저장
                break;
            case 6:                                                     //만약에 itemCount가 6일 경우
                SelectedItemImage = ItemImage[5];                       //SelectedItemImage 변수에 ItemImage[5]을 저장
                SelectedGradeText = GradeText[5];                       //SelectedGradeText 변수에 GradeText[5]을 저장
                SelectedNameText = NameText[5];                         //SelectedNameText 변수에 NameText[5]을 저장
                SelectedInfoText = InfoText[5];                         //SelectedInfoText 변수에 InfoText[5]을 저장
                break;
            case 7:                                                     //만약에 itemCount가 7일 경우
                SelectedItemImage = ItemImage[6];                       //SelectedItemImage 변수에 ItemImage[6]을 저장
                SelectedGradeText = GradeText[6];                       //SelectedGradeText 변수에 GradeText[6]을 저장
                SelectedNameText = NameText[6];                         //SelectedNameText 변수에 NameText[6]을 저장
                SelectedInfoText = InfoText[6];                         //SelectedInfoText 변수에 InfoText[6]을 저장
                break;
            case 8:                                                     //만약에 itemCount가 8일 경우
                SelectedItemImage = ItemImage[7];                       //SelectedItemImage 변수에 ItemImage[7]을 저장
                SelectedGradeText = GradeText[7];                       //SelectedGradeText 변수에 GradeText[7]을 저장
                SelectedNameText = NameText[7];                         //SelectedNameText 변수에 NameText[7]을 저장
                SelectedInfoText = InfoText[7];                         //SelectedInfoText 변수에 InfoText[7]을 저장
                break;
            case 9:                                                     //만약에 itemCount가 9일 경우
                SelectedItemImage = ItemImage[8];                       //SelectedItemImage 변수에 ItemImage[8]을 저장
                SelectedGradeText = GradeText[8];                       //SelectedGradeText 변수에 GradeText[8]을 저장
                SelectedNameText = NameText[8];                         //SelectedNameText 변수에 NameText[8]을 저장
                SelectedInfoText = InfoText[8];                         //SelectedInfoText 변수에 InfoText[8]을 저장
                break;
            case 10:                                                    //만약에 itemCount가 10일 경우
                SelectedItemImage = ItemImage[9];                       //SelectedItemImage 변수에 ItemImage[9]을 저장
                SelectedGradeText = GradeText[9];                       //SelectedGradeText 변수에 GradeText[9]을 저장
                SelectedNameText = NameText[9];                         //SelectedNameText 변수에 NameText[9]을 저장
                SelectedInfoText = InfoText[9];                         //SelectedInfoText 변수에 InfoText[9]을 저장
                break;
            case 11:                                                    //만약에 itemCount가 11일 경우
                SelectedItemImage = ItemImage[10];                      //SelectedItemImage 변수에 ItemImage[10]을 저장
                SelectedGradeText = GradeText[10];                      //SelectedGradeText 변수에 GradeText[10]을 저장
                SelectedNameText = NameText[10];                        //SelectedNameText 변수에 NameText[10]을 저장
                SelectedInfoText = InfoText[10];                        //SelectedInfoText 변수에 InfoText[10]을 저장
                break;
        }
    }

    // 뽑기 효과패널이 활성화 된 경우, Z축을 중심으로 화면에 회전 효과 이펙트를 주기위해 사용하는 함수
    private void UpdateEffectImageRotate()
    {
        switch (Gacha1ResultPanel.activeSelf)
        {
            case true:
                //Transform 컴포넌트의 Rotation으로 Gacha1EffectImage의 z값을 초당 45도씩 실시간으로 회전
                Gacha1EffectImage.transform.Rotate(0, 0, 45 * Time.deltaTime);
                break;
        }
        switch (Gacha11ResultPanel.activeSelf)
        {
            case true:
                //Transform 컴포넌트의 Rotation으로 Gacha11EffectImage의 z값을 초당 45도씩 실시간으로 회전
                Gacha11EffectImage.transform.Rotate(0, 0, 45 * Time.deltaTime);
                break;
        }
    }

    //1회 뽑기 에니메이션
    private void Gacha1AnimationPlay()
    {
        isGachaResult = true;                                           //PopUp 애니메이션이 끝날 때 까지 판넬이 뜨고 있는 활성화 여부를 임시 변수 isGachaResult에 대입

        alpha = 0.01f;                                                  //알파값을 0.01f로 초기화
        Gacha1Thumnail.transform.localScale = new Vector3(2f, 2f, 1); //Image의 Transform 컴포넌트의 LocalScale값을 2f, 2f, 1로 초기화
        Gacha1BlackImage.GetComponent<Image>().color = new Color(0.4039216f, 0.4039216f, 0.4039216f, 1); //Image 컴포넌트의 Color를 (0.4039216f, 0.4039216f, 0.4039216f, 1)로 초기화
        Gacha1NameText.transform.localScale = new Vector3(2f, 2f, 1);   //텍스트의 Transform 컴포넌트의 LocalScale값을 2f, 2f, 1로 초기화
        Gacha1InfoText.transform.localScale = new Vector3(2f, 2f, 1);   //텍스트의 Transform 컴포넌트의 LocalScale값을 2f, 2f, 1로 초기화
        Gacha1NameText.SetActive(false);                                //텍스트를 SetActive을 false로 하여 비활성화
        Gacha1InfoText.SetActive(false);                                //텍스트를 SetActive을 false로 하여 비활성화
        StartCoroutine("Gacha1ThumnailAnimation");                      //Gacha1Thumnail의 스케일값이 1f이 될 때 까지 PopUp 애니메이션을 호출
    }
    //1회 뽑기 에니메이션(썸네일 -> Name -> Info -> Active)
    IEnumerator Gacha1ThumnailAnimation()
    {
        switch (Gacha1Thumnail.transform.localScale.x > 1f)             //만약 썸네일의 사이즈가 1이 되는 순간까지 루프를 재생한다 
        {
            case true:    
                //Gacha1Thumnail의 Scale을 2f에서 천천히 1로 줄어든다
                Gacha1Thumnail.transform.localScale = new Vector3(Gacha1Thumnail.transform.localScale.x - 0.1f, Gacha1Thumnail.transform.localScale.y - 0.1f, 1);
                alpha *= 1.42f;                                         //알파값을 1.42배씩 증가시킴
                //Gacha1BlackImage의 Color.a에 1.42배씩 증가시킨 alpha를 삭감하여 Color.a 값을 감소시킴
                Gacha1BlackImage.GetComponent<Image>().color = new Color(0.4039216f, 0.4039216f, 0.4039216f, Gacha1BlackImage.GetComponent<Image>().color.a - alpha);
                //0.01초 기다리고
                yield return new WaitForSeconds(0.01f);
                //Gacha1ThumnailAnimation 코루틴을 다시 실행하여 Gacha1Thumnail의 Scale값이 1보다 큰 경우 루프
                StartCoroutine("Gacha1ThumnailAnimation");              //재귀함수
                break;
            case false:                                                 //만약 썸네일의 사이즈가 1이 되면 코루틴 종료 및 다른 코루틴을 호출한다
                StopCoroutine("Gacha1ThumnailAnimation");               //코루틴 종료
                yield return new WaitForSeconds(0.01f);                 //0.01초 기다린다
                StartCoroutine("Gacha1NameTextAnimation");              //Gacha1Text의 텍스트의 스케일 값이 1f이 될 때 까지 PopUp 애니메이션을 호출
                Gacha1NameText.SetActive(true);                         //텍스트를 SetActive을 true로 하여 활성화
                break;
        }
    }

    //1회 뽑기 에니메이션(Name)
    IEnumerator Gacha1NameTextAnimation()
    {
        switch (Gacha1NameText.transform.localScale.x > 1)              //만약 Name Text의 사이즈가 1이 되는 순간까지 루프를 재생한다 
        {
            case true:
                //Gacha1NameText의 Scale을 2f에서 천천히 1로 줄어든다
                Gacha1NameText.transform.localScale = new Vector3(Gacha1NameText.transform.localScale.x - 0.1f, Gacha1NameText.transform.localScale.y - 0.1f, 1);
                //0.01초 기다리고
                yield return new WaitForSeconds(0.01f);
                //Gacha1NameTextAnimation 코루틴을 다시 실행하여 Gacha1Name의 Scale값이 1보다 큰 경우 루프
                StartCoroutine("Gacha1NameTextAnimation");              //재귀함수
                break;
            case false:                                                 //만약 Name Text의 사이즈가 1이 되면 코루틴 종료 및 다른 코루틴을 호출한다
                StopCoroutine("Gacha1NameTextAnimation");               //코루틴 종료
                yield return new WaitForSeconds(0.01f);                 //0.01초 기다린다
                StartCoroutine("Gacha1InfoTextAnimation");              //Gacha1Text의 텍스트의 스케일 값이 1f이 될 때 까지 PopUp 애니메이션을 호출
                Gacha1InfoText.SetActive(true);                         //텍스트를 SetActive을 true로 하여 활성화
                break;
        }
    }

    //1회 뽑기 에니메이션(Info)
    IEnumerator Gacha1InfoTextAnimation()
    {
        switch (Gacha1InfoText.transform.localScale.x > 1)              //만약 Info Text의 사이즈가 1이 되는 순간까지 루프를 재생한다
        {
            case true:
                //Gacha1InfoText의 Scale을 2f에서 천천히 1로 줄어든다
                Gacha1InfoText.transform.localScale = new Vector3(Gacha1InfoText.transform.localScale.x - 0.1f, Gacha1InfoText.transform.localScale.y - 0.1f, 1);
                //0.01초 기다리고
                yield return new WaitForSeconds(0.01f);
                //Gacha1InfoTextAnimation 코루틴을 다시 실행하여 Gacha1Info의 Scale값이 1보다 큰 경우 루프
                StartCoroutine("Gacha1InfoTextAnimation");              //재귀함수
                break;
            case false:                                                 //만약 Info Text의 사이즈가 1이 되면 코루틴 종료 및 다른 코루틴을 호출하지 않는다
                StopCoroutine("Gacha1InfoTextAnimation");               //코루틴 종료
                isGachaResult = false;                                  //PopUp 애니메이션이 끝났으므로 또다시 판넬이 꺼지도록 설정하기 위해 false 대입
                break;
        }
    }

    //11회 뽑기 에니메이션 1를 호출하는 함수
    private void Gacha10AnimationPlay()
    {
        isGachaResult = true;                                           //PopUp 애니메이션이 끝날 때 까지 판넬이 뜨고 있는 활성화 여부를 임시 변수 isGachaResult에 대입
        gacha10ResultNum = 0;                                           //순차적으로 PopUp시키기 위한 임시변수 결과 숫자를 초기화 해준다(0)
        for (int i = 0; i < 11; i++)                                    //FOR문으로 11회 반복
        {
            gacha10Alpha[i] = 0.01f;                                    //11개의 gacha10Alpha의 알파값을 0.01f로 초기화
            Gacha10Thumnail[i].transform.localScale = new Vector3(1.5f, 1.5f, 1); //11개의 gacha10Thumnail의 Transform 컴포넌트의 LocalScale값을 1.5f, 1.5f, 1로 초기화
            //Gacha10BlackImage의 Image 컴포넌트의 Color를 (0.4039216f, 0.4039216f, 0.4039216f, 1)로 초기화
            Gacha10BlackImage[i].GetComponent<Image>().color = new Color(0.4039216f, 0.4039216f, 0.4039216f, 1);
            Gacha10Thumnail[i].SetActive(false);                        //Gacha10Thumnail을 SetActive을 false로 초기화
            Gacha10BlackImage[i].SetActive(false);                      //Gacha10BlackImage을 SetActive을 false로 초기화
            Gacha10NameText[i].SetActive(false);                        //Gacha10NameText을 SetActive을 false로 초기화
            Gacha10InfoText[i].SetActive(false);                        //Gacha10InfoText을 SetActive을 false로 초기화
            RareItemParticle11[i].SetActive(false);                     //RareItemParticle11가 재생되지 않도록 SetActive을 false로 초기화
        }
        StartCoroutine("Gacha10ThumnailAnimation");                     //Gacha10Thumnail 0~10까지 PopUp 애니메이션을 호출
    }

    //11회 뽑기 에니메이션(썸네일 -> Name -> Info -> Active)
    IEnumerator Gacha10ThumnailAnimation()
    {
        switch (gacha10ResultNum < 11)                                  //만약에 현재 결과 숫자가 11보다 작은 동안에만 Animation을 실행하게 한다
        {
            case true:
                switch (Gacha10Thumnail[gacha10ResultNum].transform.localScale.x > 1)   //만약 Gacha10Thumnail 0~10번 배열중 현재 숫자에 해당하는 것의 X 사이즈가 1이 되는 순간까지 루프를 재생한다.
                {
                    case true:      
                        //배열 번호에 해당하는 Gacha10Thumnail과 Gacha10BlackImage를 팝업시킨다.
                        Gacha10Thumnail[gacha10ResultNum].SetActive(true);      //Gacha10Thumnail의 SetActive를 true
                        Gacha10BlackImage[gacha10ResultNum].SetActive(true);    //Gacha10BlackImage의 SetActive를 true

                        //Gacha10Thumnail를 Scale을 1.5f에서 천천히 1로 만들도록 줄인다.
                        Gacha10Thumnail[gacha10ResultNum].transform.localScale = new Vector3(Gacha10Thumnail[gacha10ResultNum].transform.localScale.x - 0.065f, Gacha10Thumnail[gacha10ResultNum].transform.localScale.y - 0.065f, 1);
                        gacha10Alpha[gacha10ResultNum] *= 1.7f;                 //gacha10Alpha[0~10]의 값을 1.7배로 증가 시킨다
                        //Gacha10BlackImage[0~10]의 Color.a 값을 1.7배로 증가된 gacha10Alpha[0~10]의 값만큼 감소시킨다
                        Gacha10BlackImage[gacha10ResultNum].GetComponent<Image>().color = new Color(0.4039216f, 0.4039216f, 0.4039216f, Gacha10BlackImage[gacha10ResultNum].GetComponent<Image>().color.a - gacha10Alpha[gacha10ResultNum]);
                        switch (rareItemParticle11On[gacha10ResultNum] == 1)    //만약 RareItemParticle11가 on 됬는지 0, 1여부를 확인하기 위해 배열에서 임시로 저장한 값을 읽는다
                        {
                            case true:
                                RareItemParticle11[gacha10ResultNum].SetActive(true);
                                AudioManager.audioManager.GachaRareEffectPlay();    //Gacha Rare효과 출력
                                break;
                        }
                        
                        yield return new WaitForSeconds(0.01f);               //0.01초 기다린다
                        //Gacha10ThumnailAnimation 코루틴을 다시 실행하여 Gacha10Thumnail[0~10]의 Scale값이 1보다 큰 경우 루프
                        StartCoroutine("Gacha10ThumnailAnimation");           //재귀함수
                        break;
                    case false:                                         //만약 Gacha10Thumnail[0~10]의 Scale값이 1 이하가 된 경우 InfoText와 NameText를 활성화 시킨다.
                        AudioManager.audioManager.GachaOpenPlay();
                        Gacha10NameText[gacha10ResultNum].SetActive(true);    //Gacha10NameText의 SetActive를 true
                        Gacha10InfoText[gacha10ResultNum].SetActive(true);    //Gacha10InfoText의 SetActive를 true
                        gacha10ResultNum++;                                   //PopUp시킬 Gacha10Thumnail을 바꾸도록 배열숫자를 1 증가시킨다.
                        StartCoroutine("Gacha10ThumnailAnimation");           //재귀함수
                        break;
                }
                break;
            case false:                                                 //만약 현재 결과 숫자가 11이상이 될 경우에는 11개의 Gacha10Thumnail PopUp 애니메이션이 끝났다는 의미이에 코루틴을 종료                                                
                StopCoroutine("Gacha10ThumnailAnimation");              //코루틴을 종료
                isGachaResult = false;                                  //PopUp 애니메이션이 끝났으므로 또다시 판넬이 꺼지도록 설정하기 위해 false 대입
                break;
        }
    }

    //무기 뽑기, 의상 뽑기 목록에 해당하는 텍스트 색을 보유 Gem의 개수를 통해 할 수 있냐/없냐의 능력통해 바꾸어준다
    private void UpdateGachaBtnsTextColor()
    {
        switch (PanelOnOffManager.panelOnOffManager.GachaPanel.activeSelf)     //Gacha판넬이 활성화가 되었다면 텍스트 색을 바꾸는 함수 수행
        {
            case true:
                switch (DataCtrl.dataCtrl.gem < 10)       //만약 Gem 10개가 보유량보다 많으면 뽑기 버튼, 다시 뽑기 버튼 텍스트가 RED 컬러가 되도록 한다
                {
                    case true:
                        SwordGacha1BtnText.color = Color.red;
                        CostumeGacha1BtnText.color = Color.red;
                        Gacha1ReBtnText.color = Color.red;
                        break;
                    case false:                                         //만약 Gem 보유량이 10개 이상이면 뽑기 버튼, 다시 뽑기 버튼 텍스트가 WHITE 컬러가 되도록 한다
                        SwordGacha1BtnText.color = Color.white;
                        CostumeGacha1BtnText.color = Color.white;
                        Gacha1ReBtnText.color = Color.white;
                        break;
                }
                switch (DataCtrl.dataCtrl.gem < 100)      //만약 Gem 100개가 보유량보다 많으면 뽑기 버튼, 다시 뽑기 버튼 텍스트가 RED 컬러가 되도록 한다
                {
                    case true:
                        SwordGacha11BtnText.color = Color.red;
                        CostumeGacha11BtnText.color = Color.red;
                        Gacha11ReBtnText.color = Color.red;
                        break;
                    case false:                                         //만약 Gem 보유량이 100개 이상이면 뽑기 버튼, 다시 뽑기 버튼 텍스트가 WHITE 컬러가 되도록 한다
                        SwordGacha11BtnText.color = Color.white;
                        CostumeGacha11BtnText.color = Color.white;
                        Gacha11ReBtnText.color = Color.white;
                        break;
                }
                break;
        }
    }

    // 난수에 따른 뽑기 행운지수 구하기(확률 정리)
    // 레어도 1 ~ 10
    // 1 2 3 4 5 6 7 8 9 10
    // D C B A AA AAA S SS SSS L
    private void LuckyNumFuc()
    {
        // 레어도 1 ~ 10
        int luckyNum = UnityEngine.Random.Range(1, 10001);              //1 ~ 10000중에 하나 숫자를 뽑기 행운지수에 해당하는 숫자를 luckNum 변수에 대입

        //무기 등급별 출력 확률(L등급: 0.01%, SSS등급: 0.05%, SS등급: 0.14%, S등급: 0.3%, AAA등급: 0.5%, AA등급: 1%, A등급: 4%, B등급: 9%, C등급: 25%, D등급: 60%)
        if (luckyNum <= 6000)                                           //만약 luckNum 변수에 저장된 값이 6000 이하이면(D등급: 60%)
        {
            sumD++;                                                     //D등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumD에 1을 더해준다.
            luckyKind = 1;                                              //작위적으로 출력하고 싶은 D등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 8500)                                      //만약 luckNum 변수에 저장된 값이 8500 이하이면(C등급: 25%)
        {
            sumC++;                                                     //C등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumC에 1을 더해준다.
            luckyKind = 2;                                              //작위적으로 출력하고 싶은 C등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9400)                                      //만약 luckNum 변수에 저장된 값이 9400 이하이면(B등급: 9%)
        {
            sumB++;                                                     //B등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumB에 1을 더해준다.
            luckyKind = 3;                                              //작위적으로 출력하고 싶은 B등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9800)                                      //만약 luckNum 변수에 저장된 값이 9800 이하이면(A등급.: 4%)
        {
            sumA++;                                                     //A등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumA에 1을 더해준다.
            luckyKind = 4;                                              //작위적으로 출력하고 싶은 A등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9900)                                      //만약 luckNum 변수에 저장된 값이 9900 이하이면(AA등급: 1%)
        {
            sumAA++;                                                    //AA등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumAA에 1을 더해준다.
            luckyKind = 5;                                              //작위적으로 출력하고 싶은 AA등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9950)                                      //만약 luckNum 변수에 저장된 값이 9950 이하이면(AAA등급: 0.5%)
        {
            sumAAA++;                                                   //AAA등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumAAA에 1을 더해준다.
            luckyKind = 6;                                              //작위적으로 출력하고 싶은 AAA등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9980)                                      //만약 luckNum 변수에 저장된 값이 9980 이하이면(S등급: 0.3%)
        {
            sumS++;                                                     //S등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumS에 1을 더해준다.
            luckyKind = 7;                                              //작위적으로 출력하고 싶은 S등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9994)                                      //만약 luckNum 변수에 저장된 값이 9994 이하이면(SS등급: 0.14%)
        {
            sumSS++;                                                    //SS등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumSS에 1을 더해준다.
            luckyKind = 8;                                              //작위적으로 출력하고 싶은 SS등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum <= 9999)                                      //만약 luckNum 변수에 저장된 값이 9999 이하이면(SSS등급: 0.05%)
        {
            sumSSS++;                                                   //SSS등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumSSS에 1을 더해준다.
            luckyKind = 9;                                              //작위적으로 출력하고 싶은 SSS등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
        else if (luckyNum == 10000)                                     //만약 luckNum 변수에 저장된 값이 10000이면(L등급: 0.01%)
        {
            sumL++;                                                     //L등급인 무기/의상 아이템의 출력 횟수를 카운팅하기 위해 sumL에 1을 더해준다.
            luckyKind = 10;                                             //작위적으로 출력하고 싶은 L등급 무기/의상 ItemIcon을 해당 숫자에 상응하는 인스턴스에 대입시킨다
        }
    }

    //다국어 지원 텍스트
    private void UpdateLanguageText()
    {
        switch (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            case true:
                RibonNameText.text = "뽑기";
                WarningText.text = "*주의: 클라우드 저장, 불러오기 악용 방지를 위해\n뽑기를 하면 현재상태의 모든 데이터가 클라우드에 자동저장이 됩니다.";
                SowrdGachaText.text = "무기 뽑기";
                SwordGachaInfoText.text = "*무기 효과: 공격력 증가";
                CostumeGachaText.text = "의상 뽑기";
                CostumeGachaInfoText.text = "*의상 효과: 골드수확량/공격속도 증가";
                BtnText[0].text = "1회 뽑기";
                BtnText[1].text = "11회 뽑기";
                BtnText[2].text = "1회 뽑기";
                BtnText[3].text = "11회 뽑기";
                GachaBtnText[0].text = "확인";
                GachaBtnText[1].text = "다시뽑기       x10";
                GachaBtnText[2].text = "확인";
                GachaBtnText[3].text = "다시뽑기       x100";
                break;
            case false:
                RibonNameText.text = "RANDOM BOX";
                WarningText.text = "*To avoid abuse of cloud save/load, all data in the current state is automatically saved in the cloud when you open random box";
                SowrdGachaText.text = "Sword Random Box";
                SwordGachaInfoText.text = "*Sword effect: Increase attack damage";
                CostumeGachaText.text = "Costume Random Box";
                CostumeGachaInfoText.text = "*Costume effect: Increase gold acquisition/attack speed";
                BtnText[0].text = "Open\n1 box";
                BtnText[1].text = "Open\n11 boxes";
                BtnText[2].text = "Open\n1 box";
                BtnText[3].text = "Open\n11 boxes";
                GachaBtnText[0].text = "OK";
                GachaBtnText[1].text = "   Retry        x10";
                GachaBtnText[2].text = "OK";
                GachaBtnText[3].text = "   Retry        x100";
                break;
        }
    }

    //최적화를 위해 Update시에 필요한 함수
    private void Update()
    {
        UpdateEffectImageRotate();                                      //무기/의상 판넬이 화면 상단/중단에 팝업하는 상황시에 원형 이미지가 싱글벙글하며 팝업이 되도록 z축을 기준으로 회전시키는 함수
        UpdateGachaBtnsTextColor();                                     //무기 뽑기, 의상 뽑기 목록에 해당하는 텍스트 색을 변경해주는 함수
        switch(PanelOnOffManager.panelOnOffManager.GachaPanel.activeSelf)   //Gacha판넬이 활성화가 되었다면 텍스트UI 다국어 지원 함수 수행
        {
            case true:
                UpdateLanguageText();                                   //다국어 지원 텍스트 함수 수행
                break;
        }
    }
}
