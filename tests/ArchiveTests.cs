using System.IO;
using System.Linq;
using Xunit;

public class ArchiveTests
{
    /// <summary>
    /// Clicking quick slot 6 uses one item, so the save this leaves holds a count of 9 for that
    /// slot (checked in both tests below).
    /// </summary>
    private static readonly string[] SaveFirstWithOneBreadEaten =
        NewGameTests.NewGame.Concat(new[] { "click QuickBtn6", "click MenuButton", "click Button_1" }).ToArray();

    [Fact]
    public void SaveSaveAsAndQuitToTheMenu()
    {
        string data = Play.NewDataDir();
        // After "save as" under a new name, the second "save as" is cancelled, and that must not
        // leave the input panel on screen; Button_3 on the quit panel goes back to the menu.
        string shown = Play.Run(data, SaveFirstWithOneBreadEaten.Concat(new[] {
            "click Button_2", "type InputField second", "click ConfirmBtn",
            "click Button_2", "click CancelBtn", "show GameQuitPanel", "click Button_3", "frames 5", "show" }).ToArray());
        string[] lines = File.ReadAllLines(Path.Combine(data, "Archives", "first.save"));
        // first.save keeps its nine records after "save as", which writes second.save instead; the
        // player record ("_t":2) is written last.
        Assert.Equal(9, lines.Length);
        Assert.StartsWith("{\"_t\":2,", lines.Last());
        // Quick bar (_pt 1) slot 6 with the item whose count dropped from the one eaten.
        Assert.Contains("{\"_t\":3,\"_pt\":1,\"_pi\":6,\"_i\":5001,\"_h\":1,\"_c\":9}", lines);
        Assert.True(File.Exists(Path.Combine(data, "Archives", "second.save")));
        Assert.DoesNotContain("ArchiveInputPanel", shown);
        Assert.Matches("Button_2\\s+Text text=\"另存为\"", shown);
        Assert.Contains("BeginMenuLayer(Clone)", shown);
        Assert.DoesNotContain("GameMainLayer", shown);
        var person = new TestPerson("p1"); // a person with no action and no tile yet is saved too
        // A person with no current tile still serialises, with the tile stored as 0.
        person.InitForArchive();
        Assert.Contains("\"_curTileInt\":0", UnityEngine.JsonUtility.ToJson(person));
    }

    [Fact]
    public void LoadBringsTheSavedGameBack()
    {
        string data = Play.NewDataDir();
        string shown = Play.Run(data, SaveFirstWithOneBreadEaten.Concat(new[] { "show MapTileGrid", "click Button_3", "frames 5",
            "click Button_1", "click ArchiveLoad", "frames 40", "show" }).ToArray());
        // The text before the first "UIRoot_A" is the map shown before quitting; the rest is the
        // whole scene after loading.
        string before = shown.Substring(0, shown.IndexOf("UIRoot_A"));
        string after = shown.Substring(shown.IndexOf("UIRoot_A"));
        Assert.Matches("QuickBtn6\\s+PackItem\\(Clone\\)\\s+ResIamge sprite=Food_5001\\s+ResCountLabel text=\"9\"", after);
        // 50/50 is the health bar and 0/4 the experience bar, as the old save below shows with
        // 40/50 and 3/4.
        Assert.Contains("ProgressText text=\"50/50\"", after);
        Assert.Contains("ProgressText text=\"0/4\"", after);
        Assert.Contains("PlayerCharacterPre(Clone) hp=50 pos=(0.32, 0.32, 0.00)", after);
        // Every tile map line from before must come back unchanged, so the map is restored tile
        // for tile.
        foreach (string tilemap in before.Split('\n').Where(l => l.Contains("tiles=")))
            Assert.Contains(tilemap.Trim(), after);
    }

    [Fact]
    public void DeleteRemovesTheFileAndRefreshesTheList()
    {
        string data = Play.NewDataDir();
        Directory.CreateDirectory(Path.Combine(data, "Archives"));
        File.WriteAllText(Path.Combine(data, "Archives", "a.save"), "");
        File.WriteAllText(Path.Combine(data, "Archives", "b.save"), "");
        // Deleting one of two saves must leave one file and exactly one label in the list.
        string shown = Play.Run(data, "click Button_1", "click ArchiveDelete", "show ArchiveInfoPanel");
        Assert.Single(Directory.GetFiles(Path.Combine(data, "Archives"), "*.save"));
        Assert.Single(shown.Split('\n'), l => l.Contains("ArchiveLabel"));
    }

    [Fact]
    public void TheLanguageChoiceIsShownAndKept()
    {
        string data = Play.NewDataDir();
        string english = Play.Run(data, "click Button_2", "choose Dropdown 1", "click QuitBtn", "show BeginMenuLayer(Clone)");
        Assert.Contains("text=\"StartGame\"", english);
        Assert.Contains("text=\"LoadGame\"", english);
        Assert.Contains("text=\"Setting\"", english);
        // The language choice is kept in the data dir, so this second run starts in English.
        string again = Play.Run(data, "show BeginMenuLayer(Clone)", "click Button_2", "choose Dropdown 0", "click QuitBtn", "show BeginMenuLayer(Clone)");
        // The first "Button_3" falls inside the first dump, so the text before it covers that
        // dump's first button.
        Assert.Contains("text=\"StartGame\"", again.Substring(0, again.IndexOf("Button_3")));
        Assert.Contains("text=\"开始游戏\"", again.Substring(again.IndexOf("Button_3")));
    }

    [Fact]
    public void ASaveFromAnotherVersionAsksBeforeLoading()
    {
        string data = Play.NewDataDir();
        Directory.CreateDirectory(Path.Combine(data, "Archives"));
        // Only the version, "_t":1 and player records are written, with no item records; loading
        // must stop at a tip and go on once it is confirmed.
        File.WriteAllLines(Path.Combine(data, "Archives", "old.save"), new[] {
            "{\"_t\":0,\"_vc\":1,\"_vr\":0,\"_vx\":9}", "{\"_t\":1,\"_s\":5}",
            "{\"_t\":2,\"_gt\":0,\"_person\":{\"_p\":{\"x\":2,\"y\":1},\"_h\":40,\"_abt\":{\"_l\":0,\"_s\":5,\"_a\":5,\"_i\":5}},\"_leftHandIndex\":-1,\"_rightHandIndex\":-1,\"_level\":1,\"_exp\":3}" });
        string shown = Play.Run(data, "click Button_1", "click ArchiveLoad", "frames 40", "show TipLayer", "click ConfirmBtn", "frames 10", "show GameMainLayer");
        Assert.Contains("TipLabel", shown);
        Assert.Contains("PositionTipText text=\"(2, 1)\"", shown);
        Assert.Contains("ProgressText text=\"40/50\"", shown);
        Assert.Contains("ProgressText text=\"3/4\"", shown);
    }
}
