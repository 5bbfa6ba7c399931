/*
 * Runs the morning at home: reading the opening messages, washing at the tap, optionally taking a
 * bag, and leaving through the door to load CommuteScene. The wall panel has five positions: room,
 * bathroom and three tap views. The move and tap handlers step panelNo, and DisplayWall then
 * shifts the panel 800 units per position. WashFlag gates leaving the tap, the room message and
 * taking the bag, while WaterFlag records whether the tap was left open. MissionCo and BagFlag are
 * static so later scenes can read them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RoomSceneManager : MonoBehaviour
{
    public GameObject buttonRight;      //右ボタン
    public GameObject buttonLeft;       //左ボタン
    public GameObject buttonBack;        //一つ前の画面に戻るボタン

    public GameObject buttonMessage;     //メッセージ最前面ボタンオブジェクト
    public GameObject buttonMessageText; //メッセージ最前面ボタンに付随するテキスト
    public GameObject buttonQuestion;       //玄関の問い表示オブジェクト
    public GameObject buttonQuestionText;   //玄関の問いを表示するテキスト

    public GameObject PanelWalls;       //移動用パネル


    public GameObject buttonWater;      //蛇口横の全体オブジェクト
    public GameObject buttonWaterTrigger;   //蛇口自体の開閉トリガー
    public GameObject buttonWaterTrigger_1; //蛇口下の開閉トリガー部分
    public GameObject buttonWaterTrigger_2; //蛇口下全体の開閉トリガー


    public GameObject buttonBag;        //ゴミ袋


    public GameObject buttonDoor;       //玄関扉
    public GameObject imageQuestionBase;//玄関の質問表示オブジェクト
    public GameObject buttonYes;        //はいボタン
    public GameObject buttonNo;         //いいえボタン



    public GameObject buttonElse;       //テキストがない際の最前面ボタンオブジェクト

    public int MessageNo = 0;               //表示メッセージ管理用
    public int MessageElse = 0;                  //テキストがない      〃

    /// <summary>
    /// 1 while the tap is open; opening the tap moves it from 0 to 1, and either closing control
    /// puts it back to 0.
    /// </summary>
    public int WaterFlag = 0;               //蛇口開閉確認用
    /// <summary>
    /// Set once the tap has been opened; nothing here clears it.
    /// </summary>
    public int WashFlag = 0;                //顔洗った確認用
    /// <summary>
    /// Static running score shared by the scene managers; it keeps its value across scene loads
    /// until ClearSceneManager resets it.
    /// </summary>
    public static int MissionCo = 0;        //達成ミッション数表示用
    /// <summary>
    /// Makes the message shown on returning washed to the room fire only once.
    /// </summary>
    public int TextnoneFlag = 0;               //テキストない用
    public static int BagFlag = 0;             //袋持ち出し用
    public const int PANEL_ROOM = 0;
    public const int PANEL_BATHROOM = 1;
    public const int PANEL_WATER = 2;
    public const int PANEL_WATER_1 = 3;
    public const int PANEL_WATER_2 = 4;


    private int panelNo; // パネル位置の番号

    // Start is called before the first frame update
    void Start()
    {
        //メッセージ
        DisplayMessage("今日から仕事か。支度をしよう。");
    }

    // Update is called once per frame
    void Update()
    {
    }

    //右ボタンの動作制御
    public void PushButtonRight()
    {
        panelNo++;    //①押したら（パネルを移動）
        Debug.Log(panelNo);
        DisplayWall();
        // Right is only offered in the room, so stepping right lands on the bathroom, where Right
        // is swapped for Left.
        if(panelNo == PANEL_BATHROOM){
            buttonRight.SetActive(false);
            buttonLeft.SetActive(true);
        }
    }

    //左ボタンの動作制御
    public void PushButtonLeft()
    {
        panelNo--;
        DisplayWall();
        if (panelNo == PANEL_ROOM)
        {
            buttonRight.SetActive(true);
            buttonLeft.SetActive(false);
            // Coming back washed sets MessageNo to 3 whatever step it was at.
            if (WashFlag == 1 && TextnoneFlag == 0)
            {
                DisplayMessage("よし、準備ができた。");//メッセージ表示
                MessageNo = 3;
                TextnoneFlag = 1;//メッセージ表示制御
            }
        }
    }

    //メッセージボタンを押した時の動作
    public void PushButtonMessage()
    {
        if (MessageNo == 0)
        {
            DisplayMessage("まずは顔を洗おう。");//①押したら
            MessageNo++;
        }
        else if (MessageNo == 1)
        {
            buttonMessage.SetActive(false);
            MessageNo++;
        }
        else if (MessageNo == 2)
        {
            buttonMessage.SetActive(false);     //②押したら
            // Step 2 only advances after washing; otherwise it just hides the message.
            if (WashFlag == 1)//洗面所からの帰還と連動
            {
                MessageNo++;
            }
        }
        else if (MessageNo == 3)
        {
            DisplayMessage("コンビニに寄ってから出社しよう。");     //③押したら
            MessageNo++;
        }
        else if (MessageNo == 4)
        {
            buttonMessage.SetActive(false);
        }else if (MessageNo == 5)
        {
            buttonMessage.SetActive(false);
            buttonBag.SetActive(false);
        }
    }

    //その他のメッセージの動作
    public void PushButtonElse()
    {
        if (MessageElse == 0)
        {
            DisplayMessage("仕事に行かなければいけない");
        }
    }
    //袋のオブジェクトを押した時の動作
    public void PushButtonBag()
    {
        // The non-short-circuit & on two bools evaluates both sides but gives the same result as
        // &&.
        if (WashFlag == 0 & MessageNo >= 2)//顔を洗っていないとき
        {
            DisplayMessage("今はまだ必要なさそうだ。");//メッセージ制御
        }
        // The bag can be taken only at step 4 after washing; moving to step 5 keeps a second press
        // from counting again.
        if (WashFlag == 1 && MessageNo == 4)
        {
            DisplayMessage("この袋はコンビニで使えそうだ。持っていこう。");//メッセージ表示
            MessageNo++;
            BagFlag = 1;//変数入力
            MissionCo++;//ミッション数↑
        }
    }

    //蛇口全体オブジェクトを押した際の動作
    public void PushButtonWater()
    {
        // With panelNo at 1, the bathroom, a closed tap leads to 2, the tap view; an open tap adds
        // 3 and leads to 1 + 3 = 4.
        if (WaterFlag == 0)
        {
            panelNo++;
            DisplayWall();
            buttonLeft.SetActive(false);
        }
        if (WaterFlag == 1)
        {
            panelNo = panelNo + 3;
            DisplayWall();
            buttonLeft.SetActive(false);
        }

        buttonBack.SetActive(true);
    }

    //蛇口トリガーを押した際の動作
    public void PushButtonWaterTrigger()
    {
        // Moves from panel 2 to 3; opening the tap also counts as washing.
        panelNo++;
        DisplayWall();
        WaterFlag = WaterFlag+1;
        WashFlag = 1;
        buttonBack.SetActive(true);
    }
    //蛇口トリガーの下部分を押した際の動作
    public void PushButtonWaterTrigger_1()
    {
        // Moves from 3 back to 2 and closes the tap.
        panelNo--;
        DisplayWall();
        WaterFlag = WaterFlag-1;
        buttonBack.SetActive(true);
    }
    //蛇口トリガー下を押した際の動作
    public void PushButtonWaterTrigger_2()
    {
        // Jumps from panel 4 straight to 2 and also closes the tap.
        panelNo = PANEL_WATER;
        DisplayWall();
        WaterFlag = 0;
        buttonBack.SetActive(true);
    }

    //一つ前の画面に戻るボタン
    public void PushButtonBack()
    {
        // Leaving the tap views requires having washed; the tap may still be open, which keeps
        // WaterFlag at 1.
        if (WashFlag == 1)
        {
            panelNo = PANEL_BATHROOM;
            DisplayWall();
            buttonBack.SetActive(false);
            buttonLeft.SetActive(true);
        }
        else if (WashFlag == 0)
        {
            DisplayMessage("まだ顔を洗っていない。");
        }
    }

    //扉を押した際のメッセージ制御
    public void PushButtonDoor()
    {
        if (MessageNo >= 4)
        {
            DisplayQuestion("家を出ますか?");
        }
    }

    //「はい」ボタンの動作設定
    public void PushButtonYes()
    {
        // LoadScene returns before the new scene replaces this one, so the increment below still
        // runs; leaving with the tap closed counts one mission.
        SceneManager.LoadScene("CommuteScene");

        if (WaterFlag == 0)
        {
            MissionCo++;
        }
    }

    //「いいえ」ボタンの動作設定
    public void PushButtonNo()
    {
        imageQuestionBase.SetActive(false);
    }

    //部屋の移動設定
    private void DisplayWall()
    {
        switch (panelNo)
        {
            case PANEL_ROOM:
                PanelWalls.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
                break;
            case PANEL_BATHROOM:
                PanelWalls.transform.localPosition = new Vector3(-800.0f, 0.0f, 0.0f);
                break;
            case PANEL_WATER:
                PanelWalls.transform.localPosition = new Vector3(-1600.0f, 0.0f, 0.0f);
                break;
            case PANEL_WATER_1:
                PanelWalls.transform.localPosition = new Vector3(-2400.0f, 0.0f, 0.0f);
                break;
            case PANEL_WATER_2:
                PanelWalls.transform.localPosition = new Vector3(-3200.0f, 0.0f, 0.0f);
                break;
        }
    }

    private void DisplayMessage(string mes)
    {
        buttonMessage.SetActive(true);
        buttonMessageText.GetComponent<Text>().text = mes;
    }

    private void DisplayQuestion(string mes)
    {
        imageQuestionBase.SetActive(true);
        buttonQuestion.SetActive(true);
        buttonQuestionText.GetComponent<Text>().text = mes;
    }
}
