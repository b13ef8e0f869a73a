/*
 * Plays through a separate process and checks the effects of moving, rewards, the quick bar and
 * attribute points in the printed dumps. Most tests start from a hand-written save loaded with
 * Play.LoadFirstSave; the rest reuse the new game sequence. Each picks successive dumps of the
 * same object by index and compares them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class PlayTests
{
    [Fact]
    public void DraggingMovesThePlayerAndTheMapWindowFollows()
    {
        // Moves right for 300 frames, then left for 100, showing the position tip and map window
        // after each.
        string shown = Play.Run(Play.NewDataDir(), NewGameTests.NewGame.Concat(new[] {
            "show MapGridRoot(Clone)", "press MoveDragPanel 800 360", "frames 300", "release MoveDragPanel 800 360", "frames 5",
            "show PositionTipText", "show MapGridRoot(Clone)", "press MoveDragPanel 400 360", "frames 100", "release MoveDragPanel 400 360",
            "show PositionTipText", "show MapGridRoot(Clone)" }).ToArray());
        // Captures the x of each position tip whose y is 0.
        MatchCollection tips = Regex.Matches(shown, "PositionTipText text=\"\\((-?\\d+), 0\\)\"");
        int right = int.Parse(tips[0].Groups[1].Value), back = int.Parse(tips[1].Groups[1].Value);
        Assert.True(right >= 12);
        // Walking back for a third as long must land between the start and the furthest point.
        Assert.True(back < right && back > 0);
        const string player = "PlayerCharacterPre(Clone)";
        // The player's world x is taken from the nth map window dump: more than 7 further right
        // after the first walk, then lower.
        Assert.True(Play.X(shown, player, 1) > Play.X(shown, player, 0) + 7 && Play.X(shown, player, 2) < Play.X(shown, player, 1));
        Assert.Equal(900, Play.Tiles(shown, "GroundTileMap", 0));
        // After moving, the map window no longer holds the starting 900 ground tiles, and the wall
        // count changes too.
        Assert.NotEqual(900, Play.Tiles(shown, "GroundTileMap", 1));
        Assert.NotEqual(Play.Tiles(shown, "WallTileMap", 0), Play.Tiles(shown, "WallTileMap", 1));
    }

    [Fact]
    public void AFacilityLeavesTheMapWithItsPanel()
    {
        string data = Play.NewDataDir();
        // A facility record (type 4) with id 9001 at tile (-12, 0).
        Play.WriteSave(data, "far", 50, 0, new[] { "{\"_t\":4,\"_p\":{\"x\":-12,\"y\":0},\"_i\":9001,\"_h\":100,\"_ct\":[]}" });
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "show FacilityTileMap", "press MoveDragPanel 800 360", "frames 300", "release MoveDragPanel 800 360",
            "frames 5", "show FacilityTileMap" }).ToArray());
        // One facility tile is visible at the start and none after walking right.
        Assert.Equal(1, Play.Tiles(shown, "FacilityTileMap", 0));
        Assert.Equal(0, Play.Tiles(shown, "FacilityTileMap", 1));
    }

    [Fact]
    public void TheVideoRewardLiesOnTheTileOnceAndTakeMovesItIntoTheBackpack()
    {
        string shown = Play.Run(Play.NewDataDir(), NewGameTests.NewGame.Concat(new[] {
            "click VideoButton", "frames 30", "show ResourceContainer", "click TakeButton", "show ResourceContainer", "click BagButton", "show BackPackPanel(Clone)" }).ToArray());
        // 30 of item 4510 lie on the player's tile, and after taking them the container dump is
        // empty, directly followed by the backpack.
        Assert.Matches("ResourceContainer\\s+ResItem\\(Clone\\) pos=\\(0.32, 0.32, 0.00\\)\\s+ResSprite sprite=RawMaterial_4510\\s+Canvas\\s+Text text=\"30\"\\s+ResourceContainer\\nBackPackPanel", shown);
        Assert.Matches("Res_0\\s+PackItem\\(Clone\\)\\s+ResIamge sprite=RawMaterial_4510\\s+ResCountLabel text=\"35\"", shown);
    }

    [Fact]
    public void WhatDoesNotFitStaysOnTheTile()
    {
        string data = Play.NewDataDir();
        // Slot 0 holds 90 of item 4510 and slots 1 to 26 are full stacks of 4001, leaving only the
        // 4510 stack able to take more.
        var items = new List<string> { Play.Item(0, 0, 4510, 90) };
        items.AddRange(Enumerable.Range(1, 26).Select(i => Play.Item(0, i, 4001, 99)));
        Play.WriteSave(data, "full", 50, 0, items.ToArray());
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click VideoButton", "frames 30", "click TakeButton", "show ResourceContainer" }).ToArray());
        // 9 of the 30 fit, topping the stack up to 99; the other 21 stay on the tile.
        Assert.Matches("ResSprite sprite=RawMaterial_4510\\s+Canvas\\s+Text text=\"21\"", shown);
    }

    [Fact]
    public void QuickBarEatsFoodAndTakesWeaponsInAndOutOfHand()
    {
        string data = Play.NewDataDir();
        // 20 HP, food in slot 6, sword in 2, bow in 3, shield in 4.
        Play.WriteSave(data, "hurt", 20, 0, new[] { Play.Item(1, 6, 5001, 10), Play.Item(1, 2, 1002, 1, 100), Play.Item(1, 3, 1003, 1, 100), Play.Item(1, 4, 2001, 1, 100) });
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "show HpProgress", "click QuickBtn6", "show HpProgress", "show QuickBtn6",
            "click QuickBtn2", "show Hand", "click QuickBtn2", "show Hand", "click QuickBtn3", "click QuickBtn4", "show Hand" }).ToArray());
        Assert.Contains("ProgressText text=\"20/50\"", shown);
        Assert.Contains("ProgressText text=\"40/50\"", shown);
        // Eating takes the food stack from 10 to 9 and HP from 20 to 40.
        Assert.Contains("ResCountLabel text=\"9\"", shown);
        // the sword in hand and out again; a shield taken up puts the two-handed bow down
        Assert.Equal(new[] { "Hand\n  HandLeft sprite=Weapon_1002\n", "Hand\n", "Hand\n  HandRight sprite=Shield_2001\n" },
            Regex.Matches(shown, "Hand\n(  Hand\\S+ sprite=\\S+\n)*").Select(m => m.Value));
    }

    [Fact]
    public void AttributePointsAreSpentOnlyWhileThereAreAny()
    {
        string data = Play.NewDataDir();
        // One unspent attribute point; strength-like stats all start at 5.
        Play.WriteSave(data, "gift", 50, 1, new string[0]);
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click AttributeButton", "click Attribute1/AttributeBtn", "click Attribute2/AttributeBtn", "show AttributePanel(Clone)" }).ToArray());
        Assert.Equal(10, Regex.Matches(shown, "AttributeValue").Count);
        Assert.Matches("Attribute0\\s+AttributeText text=\"\\S+\"\\s+AttributeValue text=\"0\"", shown);
        // The one point raises Attribute1 from 5 to 6; Attribute2 stays 5 because none remain.
        Assert.Matches("Attribute1\\s+AttributeText text=\"\\S+\"\\s+AttributeValue text=\"6\"", shown);
        Assert.Matches("Attribute2\\s+AttributeText text=\"\\S+\"\\s+AttributeValue text=\"5\"", shown);
    }
}
