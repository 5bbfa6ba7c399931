// Stand-in for Unity's UI Text component: the string a text object shows.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; } = "";
    }
}
