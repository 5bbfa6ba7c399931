// Stand-in for Unity's MonoBehaviour: the base of every scene script. The host calls a script's
// Start and Update and its button handlers, as the engine would.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
