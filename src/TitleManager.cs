using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Title screen; it only loads the rules or the first story scene.
/// </summary>
public class TitleManager : MonoBehaviour
{
    public GameObject buttonRule;




    private int panelNo; // パネル位置の番号

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    //「遊び方」ボタンの動作設定
    public void PushButtonRule()
    {
        SceneManager.LoadScene("RuleScene");
    }

    //「はじめから」ボタンの動作設定
    public void PushStartButton()
    {
        // Starts a run; counters are zeroed only by the end screen.
        SceneManager.LoadScene("RoomScene");
    }




}
