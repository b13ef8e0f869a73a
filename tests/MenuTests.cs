/*
 * Starts the program in its own process with an empty data directory and checks the main menu, its
 * panels and the cleanup of click sounds through the printed object dumps.
 */
using Xunit;

public class MenuTests
{
    [Fact]
    public void StartShowsMainMenuWhoseButtonsOpenTheirPanels()
    {
        string shown = Play.Run(Play.NewDataDir(), "show",
            "click Button_0", "show UIRoot_A", "click CancelButton", "show UIRoot_A",
            "click Button_1", "show UIRoot_A", "click Button_2", "show UIRoot_A");
        // Split on each UIRoot_A dump: [1] the start menu, [2] after Button_0, [3] after
        // cancelling, [4] after Button_1, [5] after Button_2.
        string[] screens = shown.Split("UIRoot_A\n");
        Assert.Contains("Button_0\n          Text text=\"开始游戏\"", screens[1]);
        Assert.Contains("Text text=\"载入游戏\"", screens[1]);
        Assert.Contains("Text text=\"设置\"", screens[1]);
        Assert.Contains("Button_3", screens[1]);
        foreach (string field in new[] { "StartButton", "CancelButton", "SeedInputField", "FileNameInputField" })
            Assert.Contains(field, screens[2]);
        Assert.DoesNotContain("StartButton", screens[3]);
        Assert.Contains("ArchiveInfoPanel", screens[4]);
        Assert.Contains("Dropdown choice=0", screens[5]);
    }

    [Fact]
    public void ClickSoundsRemoveThemselvesAfterThreeSeconds()
    {
        string shown = Play.Run(Play.NewDataDir(), "click Button_2", "click Button_2", "click Button_2", "show AudioPre(Clone)#3", "frames 200", "show");
        // The one match is the line printed by the targeted show, so the final full dump holds no
        // sound object.
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "AudioPre\\(Clone\\)"));
    }
}
