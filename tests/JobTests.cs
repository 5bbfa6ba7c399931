// One test a job of shared/JOBS.md.
using Xunit;

/// <summary>
/// Each test reads or sets the static scores on RoomSceneManager and CommuteSceneManager. Tests
/// that check a score call Play.Reset first, and Play.cs turns off parallel runs so no two tests
/// share these statics at once.
/// </summary>
public class JobTests
{
    [Fact]
    public void TitleStartsTheGame()
    {
        // Play.Scene presses PushStartButton. Host.Press loads any scene the handler asked for
        // before returning, so host.Scene is already the next scene here.
        var host = Play.Scene("TitleScene", "PushStartButton");
        Assert.Equal("RoomScene", host.Scene);
        Assert.Contains("今日から仕事か。支度をしよう。", Play.Shows(host));
    }

    [Fact]
    public void RulesOpenAndGoBackToTheTitle()
    {
        var host = Play.Scene("TitleScene", "PushButtonRule");
        Assert.Equal("RuleScene", host.Scene);
        Play.Press(host, "Back");
        Assert.Equal("TitleScene", host.Scene);
    }

    [Fact]
    public void MorningWithBagAndTapOffScoresTwo()
    {
        Play.Reset();
        // Reset zeroes MissionCo, so the 2 read after Yes is scored by this run of presses alone.
        var host = Play.Scene("RoomScene", Play.ReadyWithTapOff + " Bag Door");
        Assert.Contains("家を出ますか?", Play.Shows(host));
        Play.Press(host, "Yes");
        Assert.Equal("CommuteScene", host.Scene);
        Assert.Equal(2, RoomSceneManager.MissionCo);
        Assert.Equal(1, RoomSceneManager.BagFlag);
    }

    [Fact]
    public void CommuteQuizAllRightAddsFive()
    {
        // This first run, with BagFlag 0, only checks the clerk's line. The scores are reset again
        // before the scored run.
        Play.Reset(bagFlag: 0);
        Assert.Contains("店員:袋お持ちでないようなのでつけさせていただきます", Play.Shows(Play.Scene("CommuteScene", "Message Message")));
        Play.Reset(missionCo: 2, bagFlag: 1);
        var host = Play.Scene("CommuteScene", "Message Message");
        Assert.Contains("店員:商品はお客様のお持ちの袋にお入れいたしますね", Play.Shows(host));
        // The run starts from a MissionCo of 2, so the 7 asserted after leaving means the quiz
        // added five: 2 + 5 = 7.
        Play.Press(host, "Message Message Message AnswerB " + Play.AllRight);
        Assert.Contains("5問中5問正解", Play.Shows(host));
        Play.Press(host, "AnswerB Message");
        Assert.Equal("BackScene", host.Scene);
        Assert.Equal(7, RoomSceneManager.MissionCo);
    }

    [Fact]
    public void WalkBackWithRightMachineAndRecycleScoresTwo()
    {
        Play.Reset();
        // Maeeage is the handler name as the scene spells it. Play turns it into
        // PushButtonMaeeage, and the test fails if no such method exists.
        var host = Play.Scene("BackScene", Play.ToBottle + " BuyRight " + Play.Drunk + " Recycle Maeeage Break Maeeage");
        Assert.Contains("帰ろう。", Play.Shows(host));
        Play.Press(host, "Maeeage");
        Assert.Equal("BackRoomScene", host.Scene);
        Assert.Equal(2, RoomSceneManager.MissionCo);
    }

    [Fact]
    public void EveningWithTrayToTheStoreScoresOne()
    {
        Play.Reset();
        // This run ends on the question shown; the next line's first press, No, is the answer that
        // scores one.
        var host = Play.Scene("BackRoomScene", Play.Cook);
        Assert.Contains("家のゴミ箱に捨てる？", Play.Shows(host));
        Play.Press(host, "No Message No " + Play.Sleep);
        Assert.Contains("ぐっすり眠った。", Play.Shows(host));
        Play.Press(host, "Message");
        Assert.Equal("ClearScene", host.Scene);
        Assert.Equal(1, RoomSceneManager.MissionCo);
    }

    [Fact]
    public void EndScreenShowsTheScoreAndTitleZeroesIt()
    {
        // trueCo 5 gives the end screen quiz state. After PushButtonTitle, each of the three
        // statics must be back to 0.
        Play.Reset(missionCo: 10, bagFlag: 1, trueCo: 5);
        var host = Play.Scene("ClearScene");
        Assert.Contains("ミッションクリア率   10/10", Play.Shows(host));
        Assert.Contains("とても協力的", Play.Shows(host));
        Play.Press(host, "Title");
        Assert.Equal("TitleScene", host.Scene);
        Assert.Equal(0, RoomSceneManager.MissionCo);
        Assert.Equal(0, RoomSceneManager.BagFlag);
        Assert.Equal(0, CommuteSceneManager.TrueCo);
    }
}
