using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// How-to-play screen; its only action returns to the title.
/// </summary>
public class RuleSceneManager : MonoBehaviour
{
    public GameObject buttonBack;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //「タイトルに戻る」ボタンの動作設定
    public void PushButtonBack()
    {
        SceneManager.LoadScene("TitleScene");
    }
}
