// Drives a scene through the example's host, one press a handler, as the program does.
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    public const string Wash = "Message Message Right Water WaterTrigger";
    public const string ReadyWithTapOff = Wash + " WaterTrigger_1 Back Left Message";
    public const string ToQuiz = "Message Message Message Message Message AnswerB";
    public const string AllRight = "AnswerB AnswerB AnswerC AnswerB AnswerC AnswerB AnswerB AnswerB AnswerC AnswerB";
    public const string ToBottle = "Maeeage Maeeage Drink Maeeage";
    public const string Drunk = "Maeeage Maeeage Maeeage";
    public const string Cook = "Message Message Message Right Back Message ClickFish ClickFish Message";
    public const string Sleep = "Message Back Left Message Else Message";

    // Scores and the bag as a test needs them at its start.
    public static void Reset(int missionCo = 0, int bagFlag = 0, int trueCo = 0)
    {
        RoomSceneManager.MissionCo = missionCo;
        RoomSceneManager.BagFlag = bagFlag;
        CommuteSceneManager.TrueCo = trueCo;
    }

    // Loads the scene and presses each handler; a short name stands for PushButton + name.
    public static Host Scene(string scene, string handlers = "")
    {
        var host = new Host();
        host.Load(scene);
        Press(host, handlers);
        return host;
    }

    public static void Press(Host host, string handlers)
    {
        foreach (var name in handlers.Split(' ').Where(n => n != ""))
        {
            Assert.True(host.Press(name.StartsWith("Push") ? name : "PushButton" + name), name);
        }
    }

    public static string Shows(Host host)
    {
        return string.Join("\n", host.Screen());
    }
}
