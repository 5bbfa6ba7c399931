/*
 * Runs the evening at home: moving between room, bathroom and kitchen, grilling a fish, choosing
 * how to dispose of its tray, and going to sleep before loading ClearScene. Update sets button
 * visibility every frame from panelNo, cook and MessageNo, and also shows messages that the
 * handlers depend on. As a result, a handler's change to those buttons can be overridden on the
 * next frame. MessageNo is the step counter advanced by the message, fish, yes/no and else
 * buttons; cook records that cooking has begun, and MessageElse unlocks sleeping.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RoomBackSceneManager : MonoBehaviour
{
    public GameObject buttonRight;      //右ボタン
    public GameObject buttonLeft;       //左ボタン
    public GameObject buttonBack;        //一つ前の画面に戻るボタン

    public GameObject buttonMessage;     //メッセージ最前面ボタンオブジェクト
    public GameObject buttonMessageText; //メッセージ最前面ボタンに付随するテキスト

    public GameObject PanelWalls;       //移動用パネル


    public GameObject buttonElse;       //テキストがない際の最前面ボタンオブジェクト


    public GameObject Fish;             //鮭
    public GameObject Fish_1;           //取れた鮭
    public GameObject Fish_2;           //乗せた鮭

    public GameObject Traybase;         //トレーの余りある裏面

    public GameObject Yes;              //はい
    public GameObject No;                //いいえ
    public GameObject ImageBlack;       //暗くなるオブジェクト
    public GameObject TextNight;        //おやすみの文

    public int MessageNo = 0;   //メッセージ表示用


    public const int PANEL_ROOM = 0;    //ルーム
    public const int PANEL_BATHROOM = 1;    //バスルーム
    public const int PANEL_KITCHEN = 2;     //キッチン


    private int panelNo; // パネル位置の番号
    /// <summary>
    /// 0 until the kitchen message is pressed at step 3. Once it is 1, the bathroom back button
    /// stays hidden and the kitchen message stops.
    /// </summary>
    private int cook;    //料理したかどうか
    /// <summary>
    /// Update sets it to 1 once the player is back in the room after the tray step, which lets
    /// PushButtonElse start the sleep step.
    /// </summary>
    private int MessageElse;    //メッセージがない場合のメッセージ用
    public int buttonClickFishCo = 0;           //鮭ボタンカウント用

    // Start is called before the first frame update
    void Start()
    {
        //メッセージ
        DisplayMessage("ただいま。");
    }

    // Update is called once per frame
    void Update()
    {
        //ボタンの制御
        if (panelNo == PANEL_ROOM)
        {
            // Step 8 is the only step at which Update leaves the room's right button as it is.
            if(MessageNo != 8){
                buttonRight.SetActive(true);
            }
            buttonLeft.SetActive(false);
            buttonBack.SetActive(false);
            // Runs once, because moving MessageNo to 7 stops the condition matching on later
            // frames.
            if (cook == 1 && MessageNo == 6)
            {
                DisplayMessage("ご飯もお風呂も済ませたし、もう休もう。");
                MessageNo++;
                MessageElse++;
            }
        }
        else if (panelNo == PANEL_BATHROOM)
        {
            buttonRight.SetActive(false);
            buttonLeft.SetActive(true);
            buttonBack.SetActive(true);
            if (cook == 1)
            {
                buttonBack.SetActive(false);
            }
        }
        else if (panelNo == PANEL_KITCHEN)
        {
            buttonLeft.SetActive(false);
            // Re-shown every frame while cook is 0, so the message cannot stay hidden in the
            // kitchen; pressing it there at step 3 sets cook and ends this.
            if (cook == 0)
            {
                DisplayMessage("今日は焼き魚にしよう。");
            }
        }
    }

    //メッセージの表示の制御
    public void PushButtonMessage()
    {
        if (MessageNo == 0)
        {
            DisplayMessage("おなかがすいたな。");
            MessageNo++;
        }
        else if (MessageNo == 1)
        {
            DisplayMessage("晩御飯を作ろう。");
            MessageNo++;
        }
        else if (MessageNo == 2)
        {
            // Step 2 hides the message and moves to 3; step 3 is then reached through the message
            // that Update shows in the kitchen.
            buttonMessage.SetActive(false);
            MessageNo++;
        }
        else if (MessageNo == 3)
        {
            //①押したら(鮭表示)
            cook = 1;
            buttonMessage.SetActive(false);
            Fish.SetActive(true);
            buttonBack.SetActive(false);
        }
        else if (MessageNo == 4)
        {
            //②押したら(③の要素を表示させる)
            Traybase.SetActive(true);
            // Step 4 comes from the second fish click; Yes and No each then move the step from 5
            // to 6.
            Fish_2.SetActive(false);
            DisplayMessage("家のゴミ箱に捨てる？");//捨て方チェック表示
            Yes.SetActive(true);
            No.SetActive(true);

            MessageNo++;
        }
        else if (MessageNo == 6)
        {
            buttonMessage.SetActive(false);
            // Restoring the back button at step 6 lets the player leave the kitchen; Update hides
            // it again in the bathroom because cook is 1.
            Traybase.SetActive(false);
            //⑤押したら
            buttonBack.SetActive(true);
        }
        else if (MessageNo == 7)
        {
            buttonMessage.SetActive(false);
        }else if (MessageNo == 8)
        {
            DisplayMessage("ぐっすり眠った。");
            buttonRight.SetActive(false);
            TextNight.SetActive(false);
            ImageBlack.SetActive(true);//画面を暗く変更
            MessageNo++;
        }
        else if (MessageNo == 9)
        {
            SceneManager.LoadScene("ClearScene");
        }
    }

    //テキストがない場合の最前面ボタンオブジェクト
    public void PushButtonElse()
    {
        if (MessageElse == 0)
        {
            DisplayMessage("まだ休むには早いようだ。");
        }
        else if (MessageElse == 1)
        {
            // With MessageElse at 1, this moves MessageNo from 7 to 8, the sleep step.
            DisplayMessage("寝よう");
            MessageNo++;
        }

    }

    //右ボタンの動作
    public void PushButtonRight()
    {
        panelNo++;
        DisplayWall();
    }

    //左ボタンの動作
    public void PushButtonLeft()
    {
        panelNo--;
        DisplayWall();
    }

    //一つ前の画面に戻る
    public void PushButtonBack()
    {
        // Back moves forward from the bathroom to the kitchen and backward from the kitchen to the
        // bathroom; in the room it does nothing.
        if (panelNo==PANEL_BATHROOM)
        {
            panelNo++;
            DisplayWall();
        }
        else if (panelNo == PANEL_KITCHEN)
        {
            panelNo--;
            DisplayWall();
        }

    }

    //鮭を押した場合の動作制御
    public void PushButtonClickFish()
    {
        // Takes two clicks: the first swaps the whole fish for the removed one, and the second
        // places it and moves the step to 4.
        if(buttonClickFishCo == 0)
        {
            Fish.SetActive(false);
            Fish_1.SetActive(true);
            buttonClickFishCo++;
        }
        else if(buttonClickFishCo == 1)
        {
            Fish_1.SetActive(false);
            Fish_2.SetActive(true);
            buttonClickFishCo++;
            DisplayMessage("トレーは要らないな。");
            MessageNo++;
        }
    }

    //「はい」ボタンの動作設定
    public void PushButtonYes()
    {
        DisplayMessage("家のゴミ箱へ捨てた。");
        Yes.SetActive(false);
        No.SetActive(false);
        MessageNo++;
    }

    //「いいえ」ボタンの動作設定
    public void PushButtonNo()
    {
        DisplayMessage("スーパーのリサイクルボックスへ持っていこう。");
        Yes.SetActive(false);
        No.SetActive(false);
        MessageNo++;
        // Only taking the tray to the recycling box counts a mission.
        RoomSceneManager.MissionCo++;
    }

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
            case PANEL_KITCHEN:
                PanelWalls.transform.localPosition = new Vector3(-1600.0f, 0.0f, 0.0f);
                break;
        }
    }

    private void DisplayMessage(string mes)
    {
        buttonMessage.SetActive(true);
        buttonMessageText.GetComponent<Text>().text = mes;
    }
}
