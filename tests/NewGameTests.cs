/*
 * Covers starting a new game and the map and config code behind it. Full runs go through a
 * separate process, driving the new game panel and checking the first screen's dumps. Map tests
 * run in-process, setting a seed on the shared MapController before reading tile values. The
 * config test parses literal XML through XMLTool.GenCfg.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;

public class NewGameTests
{
    /// <summary>
    /// Opens the new game panel, enters seed 42 and profile "first", starts and waits 20 frames;
    /// PlayTests reuses this sequence.
    /// </summary>
    public static readonly string[] NewGame = { "click Button_0", "type SeedInputField 42", "type FileNameInputField first", "click StartButton", "frames 20" };

    [Fact]
    public void NewGameShowsTheGameScreenAndTheMapAroundThePlayer()
    {
        // Take(4) drops the 20-frame wait so the UI root is shown after only 3 frames, while the
        // load panel is still up.
        string shown = Play.Run(Play.NewDataDir(), NewGame.Take(4).Concat(new[] { "frames 3", "show UIRoot_B", "frames 20", "show" }).ToArray());
        // Text before the first "AppMain" is the early dump and must hold the load panel; the rest
        // is the later full dump.
        Assert.Contains("GameLoadPanel", shown.Substring(0, shown.IndexOf("AppMain")));
        shown = shown.Substring(shown.IndexOf("AppMain"));
        Assert.DoesNotContain("GameLoadPanel", shown);
        Assert.DoesNotContain("AppMainLayer", shown);
        Assert.Matches("HpProgress value=1\\s+ProgressText text=\"50/50\"", shown);
        // Level 1 starts with no experience out of 4 needed.
        Assert.Matches("ExpProgress value=0\\s+ProgressText text=\"0/4\"", shown);
        // Quick bar slot 6 starts with 10 of food 5001.
        Assert.Matches("QuickBtn6\\s+PackItem\\(Clone\\)\\s+ResIamge sprite=Food_5001\\s+ResCountLabel text=\"10\"", shown);
        Assert.Contains("PositionTipText text=\"(0, 0)\"", shown);
        Assert.Equal(900, Play.Tiles(shown, "GroundTileMap"));
        Assert.True(Play.Tiles(shown, "RockTileMap") > 0);
        Assert.True(Play.Tiles(shown, "WallTileMap") > 0);
        Assert.True(Play.Tiles(shown, "FloorTileMap") > 0);
        Assert.Contains("PlayerCharacterPre(Clone) hp=50 pos=(0.32, 0.32, 0.00)", shown);
        Assert.Contains("MainCamera pos=(0.32, 0.32, -10.00)", shown);
    }

    [Fact]
    public void StartWithoutAProfileNameStartsNothing()
    {
        string shown = Play.Run(Play.NewDataDir(), "click Button_0", "type SeedInputField 42", "click StartButton", "frames 20", "show");
        Assert.Contains("StartButton", shown);
        Assert.DoesNotContain("GameMainLayer", shown);
    }

    [Fact]
    public void TileValuesComeFromTheSeedOutsideThePresetBlock()
    {
        Play.InProcess();
        MapController map = SingleController<MapController>.GetInstance();
        // Sets the seed, then reads a 20 by 20 block: i = 0 gives (-40, 30), i = 399 gives (-21,
        // 49), away from the preset start block.
        int[] Tiles(int seed)
        {
            map.InitMapSeed(seed);
            return Enumerable.Range(0, 400).Select(i => MapTool.GenTileValue(-40 + i % 20, 30 + i / 20)).ToArray();
        }
        Assert.Equal(Tiles(42), Tiles(42));
        // A different seed must change at least one value in the block.
        Assert.NotEqual(Tiles(42), Tiles(7));
        // the start area's preset block: the room's wall and floor digits, whatever the seed
        Assert.Equal(1010, MapTool.GenTileValue(4, 5));
        Assert.Equal(1001, MapTool.GenTileValue(-5, -5));
        Assert.Equal(1002, MapTool.GenTileValue(0, 0));
        // ten tiles a water cell, on both sides of zero
        Assert.Equal(new UnityEngine.Vector3Int(-1, -1, 0), MapTool.GetWaterLocation(new UnityEngine.Vector3Int(-1, -10, 0)));
        Assert.Equal(new UnityEngine.Vector3Int(-2, 0, 0), MapTool.GetWaterLocation(new UnityEngine.Vector3Int(-11, 9, 0)));
    }

    [Fact]
    public void GenCfgReadsFieldsAndSkipsUnknownNodesAndIdZero()
    {
        var doc = new XmlDocument();
        // The comment node and the unknown Colour element are skipped; the entry with id 0 is left
        // out.
        doc.LoadXml("<CfgRoot><!-- c --><Food><Food_Id>5001</Food_Id><Food_Name>Bread</Food_Name><Food_Value>20</Food_Value>" +
            "<Overlap_Count>20</Overlap_Count><Colour>red</Colour></Food><Food><Food_Id>0</Food_Id></Food></CfgRoot>");
        var foods = new Dictionary<int, FoodCfg>();
        XMLTool.GenCfg(doc, ref foods);
        Assert.Equal(new[] { 5001 }, foods.Keys);
        Assert.Equal("Bread", foods[5001]._name);
        Assert.Equal(20, foods[5001]._foodValue);
        Assert.Equal(20, foods[5001].GetOverlap());

        // Attack tags are spelled Attck_, and type 2 maps to the Removte attack type.
        doc.LoadXml("<CfgRoot><Attack><Attck_Id>3</Attck_Id><Attck_Type>2</Attck_Type><Attack_Dur>100</Attack_Dur><Attck_MoveSpeed>500</Attck_MoveSpeed></Attack></CfgRoot>");
        var attacks = new Dictionary<int, AttackCfg>();
        XMLTool.GenCfg(doc, ref attacks);
        Assert.Equal(GameEnum.AttackType.Removte, attacks[3]._attackType);
        // AttackRange is derived from the parsed fields and compared to 3 decimal places.
        Assert.Equal(3.2f, attacks[3].AttackRange, 3);
    }
}
