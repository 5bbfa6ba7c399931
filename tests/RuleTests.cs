// The rules and branches the jobs rest on.
using Xunit;

public class RuleTests
{
    /// <summary>
    /// The rows sit on each side of the verdict's edges, 3 against 4 and 7 against 8, so moving a
    /// threshold by one fails a row.
    /// </summary>
    [Theory]
    [InlineData(3, "足りていない")]
    [InlineData(4, "そこそこ")]
    [InlineData(7, "そこそこ")]
    [InlineData(8, "とても協力的")]
    public void VerdictFollowsTheScoreAtItsEdges(int score, string verdict)
    {
        Play.Reset(missionCo: score);
        var shows = Play.Shows(Play.Scene("ClearScene"));
        Assert.Contains("ミッションクリア率   " + score + "/10", shows);
        Assert.Contains(verdict, shows);
    }

    /// <summary>
    /// Each row changes one choice from a scoring run in JobTests and expects a lower score, while
    /// the scene still moves on. For example, the morning without WaterTrigger_1 scores 1 against
    /// 2, BuyLeft scores 1 against 2, and Yes in the evening scores 0 against 1.
    /// </summary>
    [Theory]
    [InlineData("RoomScene", Play.Wash + " Back Left Message Bag Door Yes", 1, "CommuteScene")]
    [InlineData("RoomScene", Play.ReadyWithTapOff + " Door Yes", 1, "CommuteScene")]
    [InlineData("CommuteScene", Play.ToQuiz + " AnswerA AnswerB AnswerB AnswerB AnswerC AnswerB AnswerC AnswerB AnswerC AnswerB AnswerB Message", 2, "BackScene")]
    [InlineData("BackScene", Play.ToBottle + " BuyLeft " + Play.Drunk + " Recycle Maeeage Break Maeeage Maeeage", 1, "BackRoomScene")]
    [InlineData("BackScene", Play.ToBottle + " BuyRight " + Play.Drunk + " NoneRecycle Maeeage Maeeage", 1, "BackRoomScene")]
    [InlineData("BackRoomScene", Play.Cook + " Yes " + Play.Sleep + " Message", 0, "ClearScene")]
    public void ChoicesThatScoreNothingStillMoveOn(string scene, string handlers, int score, string next)
    {
        // Reset zeroes MissionCo, so the asserted score counts only this row's presses.
        Play.Reset();
        var host = Play.Scene(scene, handlers);
        Assert.Equal(next, host.Scene);
        Assert.Equal(score, RoomSceneManager.MissionCo);
    }

    [Fact]
    public void MorningRefusesBagBackAndDoorTooEarly()
    {
        Play.Reset();
        // Bag, Back and Else are each pressed too early here, and each shows its own line.
        var host = Play.Scene("RoomScene", "Message Message Bag");
        Assert.Contains("今はまだ必要なさそうだ。", Play.Shows(host));
        Play.Press(host, "Back");
        Assert.Contains("まだ顔を洗っていない。", Play.Shows(host));
        Play.Press(host, "Else");
        Assert.Contains("仕事に行かなければいけない", Play.Shows(host));
        Play.Press(host, "Right Water WaterTrigger WaterTrigger_1 Back Left Door");
        // Door pressed before Bag does not ask to leave, and BagFlag stays 0.
        Assert.DoesNotContain("家を出ますか?", Play.Shows(host));
        Assert.Equal(0, RoomSceneManager.BagFlag);
        Play.Press(host, "Message Bag Door");
        Assert.Contains("家を出ますか?", Play.Shows(host));
        // Yes is never pressed, so this score is read before leaving; JobTests reads 2 only after
        // Yes.
        Assert.Equal(1, RoomSceneManager.MissionCo);
    }

    [Fact]
    public void EveningElseBeforeDinnerIsTooEarly()
    {
        Play.Reset();
        // Pressing Else first only shows the too-early line; the same run still reaches ClearScene
        // afterwards.
        var host = Play.Scene("BackRoomScene", "Else");
        Assert.Contains("まだ休むには早いようだ。", Play.Shows(host));
        Play.Press(host, Play.Cook + " No " + Play.Sleep + " Message");
        Assert.Equal("ClearScene", host.Scene);
    }

    [Fact]
    public void RecycleScoresOnlyOnce()
    {
        Play.Reset();
        // The fourth row above shows BuyLeft scores nothing, so the 1 here is Recycle's single
        // point, and the second Recycle adds none.
        Play.Scene("BackScene", Play.ToBottle + " BuyLeft " + Play.Drunk + " Recycle Recycle");
        Assert.Equal(1, RoomSceneManager.MissionCo);
    }
}
