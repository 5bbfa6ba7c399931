/*
 * Shows the end result from the static mission count and resets the shared static state before
 * returning to the title. Start picks one of three sets of texts from RoomSceneManager.MissionCo.
 * PushButtonTitle clears MissionCo, BagFlag and CommuteSceneManager.TrueCo, because static fields
 * keep their values across scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ClearSceneManager : MonoBehaviour
{
    public GameObject buttonTitle;
    public GameObject TextPoint;
    public GameObject TextSDGssan;
    public GameObject TextTerusukun;

    // Start is called before the first frame update
    void Start()
    {
        // Tiers are 0 to 3, 4 to 7, and 8 or more; e.g. a count of 5 fails the first test and
        // passes the second, giving the middle text. The scene managers add one each for the bag,
        // the closed tap, the right machine, recycling and the tray, plus up to 5 quiz answers,
        // for 10 in all.
        if (RoomSceneManager.MissionCo < 4)
        {
            DisplayTextPoint("ミッションクリア率   " + RoomSceneManager.MissionCo.ToString() + "/10");
            DisplayTextSDGssan("きみのSDGsへの協力はまだ\n足りていないぞ。\nこのままでは将来、温暖化・貧困・少子高齢化に苦しむことになる。");
            DisplayTextTerusukun("ひとりひとりが自分ごとに思わないといけないね！");
        }
        else if (RoomSceneManager.MissionCo < 8)
        {
            DisplayTextPoint("ミッションクリア率   " + RoomSceneManager.MissionCo.ToString() + "/10");
            DisplayTextSDGssan("きみのSDGsへの協力は\nそこそこじゃな。\n将来、地球温暖化の抑制ぐらいは期待できるであろう。しかし経済格差は生まれてしまうかもしれぬ。");
            DisplayTextTerusukun("ちいさな積み重ねが、\n将来に大きく影響するんだね！");
        }else{
            DisplayTextPoint("ミッションクリア率   " + RoomSceneManager.MissionCo.ToString() + "/10");
            DisplayTextSDGssan("きみはSDGsの問題解決に\nとても協力的だ！\n将来は大幅に地球温暖化が抑制され\n社会格差も小さくなり、SDGsの課題も減っていくであろう。");
            DisplayTextTerusukun("ひとりひとりがの協力が\n大きな影響力になるんだね！");
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PushButtonTitle()
    {
        RoomSceneManager.MissionCo = 0;
        RoomSceneManager.BagFlag = 0;
        CommuteSceneManager.TrueCo = 0;
        SceneManager.LoadScene("TitleScene");
    }

    private void DisplayTextPoint(string mes)
    {
        TextPoint.GetComponent<Text>().text = mes;
    }
    private void DisplayTextTerusukun(string mes)
    {
        TextTerusukun.GetComponent<Text>().text = mes;
    }
    private void DisplayTextSDGssan(string mes)
    {
        TextSDGssan.GetComponent<Text>().text = mes;
    }
}
