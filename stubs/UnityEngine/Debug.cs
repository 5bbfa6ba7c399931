// Stand-in for Unity's Debug: Log writes to the console in place of the Unity console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
