/*
 * Runs the commute: a message sequence slides the wall panel from the route to the convenience
 * store and then to the office, then a five-question quiz runs, and finally the quiz score is
 * added to the mission count and BackScene is loaded. MessageNo steps the message button through
 * these stages. At step 4 the message is hidden and the quiz takes over, and the quiz's last press
 * moves MessageNo to 5, so the next message press leaves the scene. The quiz runs on QuestionCo,
 * the question on screen, and AnswerCo, the last question answered; all three answer handlers read
 * and write both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CommuteSceneManager : MonoBehaviour
{
    public GameObject buttonMessage;     //メッセージ最前面ボタンオブジェクト
    public GameObject buttonMessageText; //メッセージ最前面ボタンに付随するテキスト
    public GameObject TextCommute;//通勤中表示のテキスト
    public GameObject PanelWalls;       //移動用パネル

    public GameObject ImageQuestion;//問題関連表示ベース
    public GameObject TextQuestion;//問題のテキスト
    public GameObject buttonAnswerA;//回答Aのボタン
    public GameObject buttonAnswerAText;//回答Aのテキスト
    public GameObject buttonAnswerB;//回答Bのボタン
    public GameObject buttonAnswerBText;//回答Bのテキスト
    public GameObject buttonAnswerC;//回答Cのボタン
    public GameObject buttonAnswerCText;//回答Cのテキスト
    public GameObject TextQuestionNo;//問題に付随しているテキスト


    public int MessageNo = 0;//表示項目管理用
    /// <summary>
    /// Question currently shown, 1 to 5; it is 0 before START and 6 on the score screen.
    /// </summary>
    public int QuestionCo = 0;//問題管理用
    /// <summary>
    /// Number of the last question answered. While it is one less than QuestionCo the question is
    /// open; once the two are equal, the B button moves on.
    /// </summary>
    public int AnswerCo = 0;//問題結果確認用
    /// <summary>
    /// Static, so it survives into later scenes until ClearSceneManager resets it; it counts
    /// correct answers, from 0 to 5.
    /// </summary>
    public static int TrueCo = 0;//正答数表示用

    public const int PANEL_OUTDOOR = 0;
    public const int PANEL_CONVENIENCESTORE = 1;
    public const int PANEL_OFFICE = 2;

    /// <summary>
    /// Starts at 0 and only grows, stepping 0 to 1 to 2 as the message sequence moves on;
    /// DisplayWall offsets the panel by -800 per step.
    /// </summary>
    private int panelNo; // パネル位置の番号


    // Start is called before the first frame update
    void Start()
    {
        DisplayMessage("コンビニへ向かおう");      //開始メッセージ
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the commuting text is shown only while the route panel is in
        // view.
        if (panelNo == PANEL_OUTDOOR)
        {
            TextCommute.SetActive(true);
        }
        else
        {
            TextCommute.SetActive(false);
        }
    }

    //メッセージボタンを押した時のメッセージ表示制御
    public void PushButtonMessage()
    {
        if (MessageNo == 0)
        {
            panelNo++;
            DisplayWall();//①通勤ルートパネル画面を表示
            MessageNo++;
            DisplayMessage("店員:お買い上げありがとうございます");//②押したらコンビニ画面を非表示到着メッセージ表示
        }
        else if (MessageNo == 1)
        {
            MessageNo++;
            // RoomSceneManager sets BagFlag to 1 when the bag was taken. Only 0 and 1 produce a
            // clerk line, but MessageNo advances either way.
            if (RoomSceneManager.BagFlag == 1)//家を出る前ビニール袋回収していたら
            {
                DisplayMessage("店員:商品はお客様のお持ちの袋にお入れいたしますね");//③押したら袋持ち込みメッセージ表示
            }
            else if (RoomSceneManager.BagFlag == 0)//家を出る前ビニール袋回収していなかったら
            {
                DisplayMessage("店員:袋お持ちでないようなのでつけさせていただきます");//持ち込みなしメッセージ表示
            }
        }
        else if (MessageNo == 2)
        {
            DisplayMessage("仕事に向かおう");
            MessageNo++;
        }
        else if (MessageNo == 3)
        {
            DisplayMessage("仕事をしよう");   //④押したらオフィス画面を移行
            MessageNo++;
            panelNo++;
            DisplayWall();
        }
        else if (MessageNo == 4)
        {
            // START goes on button B, so the first B press lands in the QuestionCo 0 branch and
            // shows question one; MessageNo stays 4 until the quiz ends.
            buttonMessage.SetActive(false);
            ImageQuestion.SetActive(true);
            DisplayQuestion("SDGsクイズ");
            DisplayAnswerB("START");        //⑤問題画面に移行
        }
        else if (MessageNo == 5)
        {
            // Adds the whole quiz score at once; e.g. 3 correct answers raise MissionCo by 3.
            RoomSceneManager.MissionCo = RoomSceneManager.MissionCo + TrueCo;
            SceneManager.LoadScene("BackScene");
        }
    }

    //回答Aを押した時の動作
    public void PushButtonAnswerA()
    {
        // Option A is wrong for every question. Each branch shows the answer, hides A and C to
        // leave B as the continue button, and records the question as answered without touching
        // TrueCo.
        if (QuestionCo == 1)
        {
            DisplayQuestion("残念。不正解です。ガーナでは約90万人もの児童が働いています。答え：B");//第一問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 1;
        }
        else if (QuestionCo == 2)
        {
            DisplayQuestion("残念。不正解です。世界には26億人もの人々が電気を十分に使えていません。答え：C");//第二問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 2;
        }
        else if (QuestionCo == 3)
        {
            DisplayQuestion("残念。不正解です。自然災害による被害の数などは、約40年間で5倍にもなります。答え：C");//第三問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 3;
        }
        else if (QuestionCo == 4)
        {
            DisplayQuestion("残念。不正解です。世界で生産されている食品は1/3捨てられています。答え：B");//第四問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 4;
        }
        else if (QuestionCo == 5)
        {
            DisplayQuestion("残念。不正解です。年間で800万トンものプラスチックゴミが海に流れています。答え：C");//第五問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            // On the last question, B leads to the score screen instead of another question.
            DisplayAnswerB("結果へ");
            AnswerCo = 5;
        }
    }

    //回答A以外を押した時の動作
    public void PushButtonAnswerB()
    {
        // One button serves as both answer B and the continue button. Branches pair QuestionCo
        // with AnswerCo: when they are equal the question is answered and B advances; when
        // AnswerCo is one lower, B is an answer. E.g. after question 2 is answered with C
        // (QuestionCo 2, AnswerCo 2), B opens question 3; pressing B while question 3 is open (3,
        // 2) marks it wrong.
        if (QuestionCo == 0)
        {
            DisplayQuestionNo("第一問");
            DisplayQuestion("チョコレートやココアの原材料として知られるカカオが有名なガーナでは、何人の児童が働いているでしょう。");//①表示
            DisplayAnswerA("A:9万人");
            DisplayAnswerB("B:90万人");
            DisplayAnswerC("C:900万人");
            QuestionCo = 1;
        }
        else if (QuestionCo == 1 && AnswerCo == 0)
        {
            // B is the correct answer to questions 1 and 4 only, so only those branches add to
            // TrueCo.
            DisplayQuestion("おめでとう。正解です。ガーナでは約90万人もの児童が働いています。答え：B");//押したら（第一問正解）
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 1;
            TrueCo++;
        }
        else if (QuestionCo == 1 && AnswerCo == 1)//第一問回答後に表示
        {
            DisplayQuestionNo("第二問");
            DisplayQuestion("世界で電気が十分に利用できない人は何人いるでしょう。");//②表示（第二問）
            DisplayAnswerA("A:9000万人");
            DisplayAnswerB("B:3億人");
            DisplayAnswerC("C:26億人");
            QuestionCo = 2;
        }
        else if (QuestionCo == 2 && AnswerCo == 1)
        {
            DisplayQuestion("残念。不正解です。世界には26億人もの人々が電気を十分に使えていません。答え：C");//押したら（第二問不正解）
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 2;
        }
        else if (QuestionCo == 2 && AnswerCo == 2)//第二問回答後に表示
        {
            DisplayQuestionNo("第三問");
            DisplayQuestion("自然災害の数や影響を受ける人の数は、1970年から約40年間でどれだけ増えているでしょう。");//③表示（第三問）
            DisplayAnswerA("A:ほぼ変わらない");
            DisplayAnswerB("B:2倍");
            DisplayAnswerC("C:5倍");
            QuestionCo = 3;
        }
        else if (QuestionCo == 3 && AnswerCo == 2)
        {
            DisplayQuestion("残念。不正解です。自然災害による被害の数などは、約40年間で5倍にもなります。答え：C");//押したら（第三問不正解）
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 3;
        }
        else if (QuestionCo == 3 && AnswerCo == 3)//第三問回答後に表示
        {
            DisplayQuestionNo("第四問");
            DisplayQuestion("世界で生産されている食品はどれくらい捨てられているでしょう。");//④表示（第四問）
            DisplayAnswerA("A:2/7");
            DisplayAnswerB("B:1/3");
            DisplayAnswerC("C:1/15");
            QuestionCo = 4;
        }
        else if (QuestionCo == 4 && AnswerCo == 3)
        {
            DisplayQuestion("おめでとう。正解です。世界で生産されている食品は1/3捨てられています。答え：B");//押したら（第四問正解）
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 4;
            TrueCo++;
        }
        else if (QuestionCo == 4 && AnswerCo == 4)//第四問回答後に表示
        {
            DisplayQuestionNo("第五問");
            DisplayQuestion("普段使用しているペットボトルやビニール袋などのプラスチックごみの総量は年間どれだけ海に流れているか。");//⑤表示（第五問）
            DisplayAnswerA("A:8万トン");
            DisplayAnswerB("B:80万トン");
            DisplayAnswerC("C:800万トン");
            QuestionCo = 5;
        }
        else if (QuestionCo == 5 && AnswerCo == 4)
        {
            DisplayQuestion("残念。不正解です。年間で800万トンものプラスチックゴミが海に流れています。答え：C");//押したら（第五問不正解）
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("結果へ");
            AnswerCo = 5;
        }
        else if (QuestionCo == 5 && AnswerCo == 5)//第五問回答後に表示
        {
            // Score screen; setting QuestionCo to 6 makes the next B press close the quiz.
            DisplayQuestion("5問中"+TrueCo.ToString()+"問正解");
            DisplayAnswerB("終わる");
            QuestionCo = 6;
        }
        else if (QuestionCo == 6 && AnswerCo == 5)
        {
            // Hides the quiz and shows the final message; MessageNo goes from 4 to 5, so the next
            // message press transfers the score and loads BackScene.
            ImageQuestion.SetActive(false);
            DisplayMessage("帰宅しよう");//終了後メッセージ
            MessageNo++;
        }


    }

    //回答Cを押した時の動作
    public void PushButtonAnswerC()
    {
        // Mirrors the A handler: C is correct for questions 2, 3 and 5, which add to TrueCo, and
        // wrong for 1 and 4. Hiding A and C after each answer keeps an answered question from
        // being scored twice.
        if (QuestionCo == 1)
        {
            DisplayQuestion("残念。不正解です。ガーナでは約90万人もの児童が働いています。答え：B");//第一問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 1;
        }
        else if (QuestionCo == 2)
        {
            DisplayQuestion("おめでとう。正解です。世界には26億人もの人々が電気を十分に使えていません。答え：C");//第二問正解したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 2;
            TrueCo++;
        }
        else if (QuestionCo == 3)
        {
            DisplayQuestion("おめでとう。正解です。自然災害による被害の数などは、約40年間で5倍にもなります。答え：C");//第三問正解したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 3;
            TrueCo++;
        }
        else if (QuestionCo == 4)
        {
            DisplayQuestion("残念。不正解です。世界で生産されている食品は1/3捨てられています。答え：B");//第四問で誤答したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("次へ");
            AnswerCo = 4;
        }
        else if (QuestionCo == 5)
        {
            DisplayQuestion("おめでとう。正解です。年間で800万トンものプラスチックゴミが海に流れています。答え：C");//第五問正解したら表示
            buttonAnswerA.SetActive(false);
            buttonAnswerC.SetActive(false);
            DisplayAnswerB("結果へ");
            AnswerCo = 5;
            TrueCo++;
        }
    }

    //メッセージ最前面のテキストデータを入力
    private void DisplayMessage(string mes)
    {
        // Activating the button on every call undoes any earlier SetActive(false), so each new
        // message brings the button back.
        buttonMessage.SetActive(true);
        buttonMessageText.GetComponent<Text>().text = mes;
    }
    //問題のテキストデータを入力
    private void DisplayQuestion(string mes)
    {
        TextQuestion.SetActive(true);
        TextQuestion.GetComponent<Text>().text = mes;
    }
    //回答Aのテキストデータを入力
    private void DisplayAnswerA(string mes)
    {
        buttonAnswerA.SetActive(true);
        buttonAnswerAText.GetComponent<Text>().text = mes;
    }
    //回答Bのテキストデータを入力
    private void DisplayAnswerB(string mes)
    {
        buttonAnswerB.SetActive(true);
        buttonAnswerBText.GetComponent<Text>().text = mes;
    }
    //回答Cのテキストデータを入力
    private void DisplayAnswerC(string mes)
    {
        buttonAnswerC.SetActive(true);
        buttonAnswerCText.GetComponent<Text>().text = mes;
    }
    //問題表示横のテキストデータを入力
    private void DisplayQuestionNo(string mes)
    {
        TextQuestionNo.SetActive(true);
        TextQuestionNo.GetComponent<Text>().text = mes;
    }


    //パネル移動の動作
    private void DisplayWall()
    {
        // Values other than these three leave the panel where it is.
        switch (panelNo)
        {
            case PANEL_OUTDOOR:
                PanelWalls.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f); //通勤ルート
                break;
            case PANEL_CONVENIENCESTORE:
                PanelWalls.transform.localPosition = new Vector3(-800.0f, 0.0f, 0.0f); //コンビニ
                break;
            case PANEL_OFFICE:
                PanelWalls.transform.localPosition = new Vector3(-1600.0f, 0.0f, 0.0f); //仕事先


                break;
        }


    }
}
