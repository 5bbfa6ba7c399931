/*
 * Drives a click-through sequence of buying a drink, drinking it and disposing of the bottle, then
 * loads BackRoomScene. MessageNo is the shared step counter: Start sets it to 1, PushButtonMaeeage
 * acts on its current value, and the drink, buy, recycle, dismantle and discard handlers advance
 * it or set it, so the buttons must be pressed in the order the counter expects. DisplayMessage
 * shows the message button with new text, and several steps hide that button to leave only the
 * next action button. Buying from the right machine and recycling each add one to the static
 * RoomSceneManager.MissionCo.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BackSceneManager : MonoBehaviour
{
    public GameObject buttonMessage;     //メッセージ最前面ボタンオブジェクト
    public GameObject buttonMessageText; //メッセージ最前面ボタンに付随するテキスト

    public GameObject buttonDrink;      //飲み物へ向かうボタン
    public GameObject PanelWalls;       //移動用パネル

    public GameObject buttonBuyLeft;//購入ボタン（自販機左）
    public GameObject buttonBuyRight;//購入ボタン（自販機右）
    public GameObject imageItemBack;//購入した際のお茶表示

    public GameObject imageTea;//手に持っているお茶
    public GameObject imageTea_1;//手に持っているお茶
    public GameObject imageTeaBreak;//お茶を解体したところ
    public GameObject buttonRecycle;//お茶をリサイクルバックへ入れるボタン

    public GameObject buttonNoneRecycle;//捨てるボタン

    public GameObject buttonBreak;//お茶を解体するボタン

    /// <summary>
    /// Step counter read by PushButtonMaeeage; e.g. after the start message it is 1, the drink
    /// button makes it 3, a purchase makes it 4, and the discard button jumps it to 8.
    /// </summary>
    public int MessageNo = 0;

    public const int PANEL_OUTDOORBACK = 0;
    public const int PANEL_DRINK = 1;



    /// <summary>
    /// Only 0 and 1 are handled by DisplayWall; moving from 0 to 1 shifts the wall panel 800 units
    /// left.
    /// </summary>
    private int panelNo; // パネル位置の番号

    // Start is called before the first frame update
    void Start()
    {
        DisplayMessage("喉が乾いたな");      //開始メッセージ
        MessageNo++;
    }

    // Update is called once per frame
    void Update()
    {
    }

    //メッセージボタンを押した時のメッセージ表示制御
    public void PushButtonMaeeage()
    {
        if (MessageNo == 1)
        {
            DisplayMessage("そこの自販機でお茶でも買おう");
            MessageNo++;
        }
        else if (MessageNo == 2)
        {
            // Step 2 waits on the drink button, whose handler advances the counter to 3, so here
            // the message is only hidden.
            buttonMessage.SetActive(false);
            buttonDrink.SetActive(true);
        }
        else if (MessageNo == 3)
        {
            buttonMessage.SetActive(false);
            buttonBuyLeft.SetActive(true);
            buttonBuyRight.SetActive(true);
        }
        else if (MessageNo == 4)
        {
            DisplayMessage("今、飲んでしまおう。");
            MessageNo++;
        }
        else if (MessageNo == 5)
        {
            imageTea.SetActive(true);
            DisplayMessage("ゴミ箱に捨てていこう。");
            MessageNo++;
        }
        else if (MessageNo == 6)
        {
            // Step 6 offers recycle or discard and hides the message, so only those two buttons
            // are left to press.
            imageItemBack.SetActive(false);
            buttonRecycle.SetActive(true);
            buttonNoneRecycle.SetActive(true);
            buttonMessage.SetActive(false);
        }else if (MessageNo == 7)
        {
            buttonMessage.SetActive(false);
        }
        else if (MessageNo == 8)
        {
            // Reached from the discard button, which sets 8, or after dismantling, which moves 7
            // to 8; both paths clear the disposal buttons here.
            imageItemBack.SetActive(false);
            DisplayMessage("帰ろう。");
            MessageNo++;
            buttonRecycle.SetActive(false);
            buttonNoneRecycle.SetActive(false);
        }else if (MessageNo == 9)
        {
            SceneManager.LoadScene("BackRoomScene");
        }
    }

    //飲み物ボタンを押した際の動作
    public void PushButtonDrink()
    {
        panelNo = PANEL_DRINK;    //①押したら（パネルを移動）
        DisplayWall();
        DisplayMessage("どちらの自販機で購入しようかな？"); //②押したら（次のメッセージ）
        MessageNo++;
    }

    //左ボタンの動作
    public void PushButtonBuyLeft()
    {
        imageItemBack.SetActive(true);
        DisplayMessage("お茶を購入した。");
        MessageNo++;
        buttonBuyLeft.SetActive(false);
        buttonBuyRight.SetActive(false);
    }

    //右ボタンの動作
    public void PushButtonBuyRight()
    {
        imageItemBack.SetActive(true);
        DisplayMessage("お茶を購入した。");
        MessageNo++;
        buttonBuyLeft.SetActive(false);
        buttonBuyRight.SetActive(false);
        // Unlike the left button, this purchase also counts one mission.
        RoomSceneManager.MissionCo++;
    }

    //捨てるボタンの動作
    public void PushButtonNoneRecycle()
    {
        DisplayMessage("捨てました。");
        // Set directly rather than incremented, so discarding from step 6 skips the dismantle step
        // at 7.
        MessageNo=8;
    }

    //リサイクルボタンの動作
    public void PushButtonRecycle()
    {
        // The guard stops repeated presses from counting the mission again, since the first press
        // moves the counter to 7.
        if(MessageNo==6){
            DisplayMessage("解体しよう");
            MessageNo++;
            imageItemBack.SetActive(true);//ロボットの手にお茶を表示
            buttonBreak.SetActive(true);//お茶を破壊するボタンを表示
            RoomSceneManager.MissionCo++;
        }
    }

    //解体ボタンの動作
    public void PushButtonBreak()
    {
        imageTeaBreak.SetActive(true);
        imageTea.SetActive(false);
        imageTea_1.SetActive(false);
        DisplayMessage("これで捨てよう");  //解体後のメッセージ
        MessageNo++;
    }

    private void DisplayMessage(string mes)
    {
        buttonMessage.SetActive(true);
        buttonMessageText.GetComponent<Text>().text = mes;
    }

    //パネルの移動処理制御
    private void DisplayWall()
    {
        switch (panelNo)
        {
            case PANEL_OUTDOORBACK:
                PanelWalls.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
                break;
            case PANEL_DRINK:
                PanelWalls.transform.localPosition = new Vector3(-800.0f, 0.0f, 0.0f);


                break;
        }


    }
}
