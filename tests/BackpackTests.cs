using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class BackpackTests
{
    /// <summary>
    /// Slot names such as Res_0 repeat in every panel, so each one is reached through its panel's
    /// path.
    /// </summary>
    private const string Pack = "BackPackPanel(Clone)/", Quick = "QuickPanel(Clone)/", Equip = "EquipPanel(Clone)/", Craft = "CraftPanel(Clone)/";

    private static string[] Move(string from, string to)
    {
        // A drag is a press on the source followed by a drag and a release over the target.
        return new[] { "press " + from, "drag " + to, "release " + to };
    }

    /// <summary>The item sprites in the slots shown, by slot: "Res_3" -> "RawMaterial_4001".</summary>
    private static Dictionary<string, string> Slots(string shown)
    {
        return Regex.Matches(shown, "(Res_\\d+)\\n\\s+PackItem\\(Clone\\)\\n\\s+ResIamge sprite=(\\S+)").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
    }

    [Fact]
    public void ItemsMoveSwapAndDropOutsideTheLayer()
    {
        string data = Play.NewDataDir();
        // The first argument picks the backpack (0) or the quick bar (1), as the move from the
        // quick panel's Res_0 below shows.
        Play.WriteSave(data, "bag", 50, 0, new[] { Play.Item(0, 0, 4001, 5), Play.Item(0, 4, 4510, 2), Play.Item(1, 0, 1001, 1, 100) });
        // Res_4 moves into empty Res_10, the quick slot's weapon moves into the pack, Res_10 then
        // swaps with the occupied Res_0, and a release on a spot in the panel that is not a slot
        // drops the item into the world.
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click BagButton" })
            .Concat(Move(Pack + "Res_4", Pack + "Res_10")).Concat(Move(Quick + "Res_0", Pack + "Res_13")).Concat(new[] { "show BackPackPanel(Clone)" })
            .Concat(Move(Pack + "Res_10", Pack + "Res_0")).Concat(new[] { "show BackPackPanel(Clone)" })
            .Concat(new[] { "press " + Pack + "Res_10", "release BackPackPanel(Clone) 40 40", "show BackPackPanel(Clone)", "show ResourceContainer",
                "click CloseBtn", "click MenuButton", "click Button_1" }).ToArray());
        // Skip(1) drops the text before the first panel dump; views[2] also holds the resource
        // container dump.
        string[] views = shown.Split("BackPackPanel(Clone)\n").Skip(1).ToArray();
        Assert.Equal(new Dictionary<string, string> { ["Res_0"] = "RawMaterial_4001", ["Res_10"] = "RawMaterial_4510", ["Res_13"] = "Weapon_1001" }, Slots(views[0]));
        Assert.Equal(new Dictionary<string, string> { ["Res_0"] = "RawMaterial_4510", ["Res_10"] = "RawMaterial_4001", ["Res_13"] = "Weapon_1001" }, Slots(views[1]));
        Assert.Equal(new Dictionary<string, string> { ["Res_0"] = "RawMaterial_4510", ["Res_13"] = "Weapon_1001" }, Slots(views[2]));
        // The dropped stack lies at the player's tile centre with its full count of 5.
        Assert.Matches("ResItem\\(Clone\\) pos=\\(0.32, 0.32, 0.00\\)\\s+ResSprite sprite=RawMaterial_4001\\s+Canvas\\s+Text text=\"5\"", views[2]);
        string[] saved = File.ReadAllLines(Path.Combine(data, "Archives", "bag.save"));
        // After saving, the swapped stack sits in slot 0 and the dropped stack is in no record at
        // all.
        Assert.Contains(Play.Item(0, 0, 4510, 2), saved);
        Assert.DoesNotContain(saved, l => l.Contains("\"_i\":4001"));
    }

    [Fact]
    public void EquipmentGoesOnlyIntoItsOwnSlotAndChangesTheArmour()
    {
        string data = Play.NewDataDir();
        Play.WriteSave(data, "bag", 50, 0, new[] { Play.Item(0, 0, 3001, 1, 50), Play.Item(0, 1, 3002, 1, 50) });
        // "#2" picks the second object of that name; the attribute panel has its own CloseBtn.
        string[] armour = { "click AttributeButton", "show Attribute6", "click NormalPanelBg(Clone)/CloseBtn#2" };
        // 3001 goes into the equip slot and back out, then 3002 is tried on the same slot and must
        // be refused.
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click BagButton" })
            .Concat(Move(Pack + "Res_0", Equip + "Res_0")).Concat(armour).Concat(new[] { "show Hat" })
            .Concat(Move(Equip + "Res_0", Pack + "Res_5")).Concat(armour)
            .Concat(Move(Pack + "Res_1", Equip + "Res_0")).Concat(new[] { "show NormalPanelBg(Clone)" }).ToArray());
        MatchCollection values = Regex.Matches(shown, "Attribute6\\s+AttributeText text=\"\\S+\"\\s+AttributeValue text=\"(\\d+)\"");
        // One reading with the piece on (5), one after taking it off (0).
        Assert.Equal(new[] { "5", "0" }, values.Select(m => m.Groups[1].Value));
        Assert.Contains("Hat sprite=", shown);
        Dictionary<string, string> last = Slots(shown.Substring(shown.LastIndexOf("NormalPanelBg(Clone)")));
        Assert.Equal("Equip_3002", last["Res_1"]);
        Assert.Equal("Equip_3001", last["Res_5"]);
        // Two items only, so the equip slot stayed empty after the refused drop.
        Assert.Equal(2, last.Count);
    }

    [Fact]
    public void CraftingTurnsARecipesInputsIntoItsProduct()
    {
        string data = Play.NewDataDir();
        // Two stacks of 4001 are crafted, then 4510 alone, then two smaller stacks of 4001, to
        // show that each accepted recipe empties its inputs and a lone 4510 does not.
        Play.WriteSave(data, "bag", 50, 0, new[] { Play.Item(0, 0, 4001, 5), Play.Item(0, 1, 4001, 5), Play.Item(0, 2, 4510, 2),
            Play.Item(0, 3, 4001, 2), Play.Item(0, 4, 4001, 2) });
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click BagButton" })
            .Concat(Move(Pack + "Res_0", Craft + "Res_0")).Concat(Move(Pack + "Res_1", Craft + "Res_1"))
            .Concat(new[] { "click " + Craft + "Button", "show CraftPanel(Clone)" })
            .Concat(Move(Pack + "Res_2", Craft + "Res_0")).Concat(new[] { "click " + Craft + "Button", "show CraftPanel(Clone)", "click CloseBtn", "click BagButton" })
            .Concat(Move(Craft + "Res_0", Pack + "Res_2")).Concat(Move(Craft + "Res_4", Pack + "Res_5"))
            .Concat(Move(Pack + "Res_3", Craft + "Res_0")).Concat(Move(Pack + "Res_4", Craft + "Res_1"))
            .Concat(new[] { "click " + Craft + "Button", "show CraftPanel(Clone)", "show BackPackPanel(Clone)" }).ToArray());
        string[] crafts = shown.Split("CraftPanel(Clone)\n").Skip(1).ToArray();
        Assert.Equal(new Dictionary<string, string> { ["Res_4"] = "RawMaterial_4101" }, Slots(crafts[0]));
        // The lone 4510 stays in the input slot and the product slot still holds one result.
        Assert.Equal(new Dictionary<string, string> { ["Res_0"] = "RawMaterial_4510", ["Res_4"] = "RawMaterial_4101" }, Slots(crafts[1]));
        // crafts[2] runs on into the backpack dump; both panels name their slots Res_N, so it is
        // cut at the backpack header.
        Assert.Equal(new Dictionary<string, string> { ["Res_4"] = "RawMaterial_4101" }, Slots(crafts[2].Substring(0, crafts[2].IndexOf("BackPackPanel"))));
        Assert.Equal(new Dictionary<string, string> { ["Res_2"] = "RawMaterial_4510", ["Res_5"] = "RawMaterial_4101" }, Slots(crafts[2].Substring(crafts[2].IndexOf("BackPackPanel"))));
    }

    [Fact]
    public void WallsFloorsAndFacilitiesArePlacedOnTheNeighbouringTile()
    {
        string data = Play.NewDataDir();
        Play.WriteSave(data, "bag", 50, 0, new[] { Play.Item(1, 0, 7001, 3), Play.Item(1, 1, 6001, 2), Play.Item(1, 2, 9001, 1, 100) }, x: 3, y: 0);
        // Picks a quick slot, then drags from the centre of the shoot panel; while dragging, the
        // edit map shows a one-tile preview.
        string[] Put(string quick, int x, int y) => new[] { "click " + quick, "press ShootDragPanel 600 360", "drag ShootDragPanel " + x + " " + y, "show EditTileMap", "release ShootDragPanel " + x + " " + y };
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "show MapTileGrid" })
            .Concat(Put("QuickBtn0", 600, 500)).Concat(new[] { "show QuickBtn0" }).Concat(Put("QuickBtn1", 600, 220)).Concat(Put("QuickBtn2", 740, 360)).Concat(new[] { "show MapTileGrid" }).ToArray());
        // Each placement adds exactly one tile to its own map.
        Assert.Equal(Play.Tiles(shown, "WallTileMap", 0) + 1, Play.Tiles(shown, "WallTileMap", 1));
        Assert.Equal(Play.Tiles(shown, "FloorTileMap", 0) + 1, Play.Tiles(shown, "FloorTileMap", 1));
        Assert.Equal(Play.Tiles(shown, "FacilityTileMap", 0) + 1, Play.Tiles(shown, "FacilityTileMap", 1));
        Assert.Equal(3, Regex.Matches(shown, "EditTileMap tiles=1").Count);
        // The wall slot drops from 3 to 2 after one wall is placed.
        Assert.Matches("QuickBtn0\\s+PackItem\\(Clone\\)\\s+ResIamge sprite=Pack_Wall_7001\\s+ResCountLabel text=\"2\"", shown);
    }

    [Fact]
    public void AFacilitysBoxKeepsWhatIsPutInIt()
    {
        string data = Play.NewDataDir();
        // A facility record ("_t":4) at (0,0) whose box starts empty.
        Play.WriteSave(data, "bag", 50, 0, new[] { Play.Item(0, 0, 4001, 5), "{\"_t\":4,\"_p\":{\"x\":0,\"y\":0},\"_i\":9001,\"_h\":100,\"_ct\":[]}" });
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click OperationButton" })
            .Concat(Move(Pack + "Res_0", Pack + "Res_3#2")).Concat(new[] { "click CloseBtn", "click OperationButton", "show FacilityLayer" }).ToArray());
        // The layer shows the pack first and the box second, in the same panel prefab; no Skip
        // here, so panels[1] is the pack.
        string[] panels = shown.Split("BackPackPanel(Clone)\n");
        Assert.Empty(Slots(panels[1]));
        Assert.Equal(new Dictionary<string, string> { ["Res_3"] = "RawMaterial_4001" }, Slots(panels[2]));
    }
}
