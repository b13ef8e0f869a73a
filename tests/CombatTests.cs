/*
 * Exercises combat, digging, armour, path-finding and monster ids, mostly against the program
 * started inside the test process. Each in-process play test loads a save with Play.LoadInProcess,
 * drives input with Play.Do, and reads state through singletons such as PlayerController. It then
 * calls Play.QuitInProcess in a finally block, because the hosted session is shared by every later
 * test. The bow and dig tests instead write a save into a fresh data directory, run a separate
 * process and compare successive `show` dumps in its output.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CombatTests
{
    private const string PlayerHand = "PlayerCharacterPre(Clone)/Hand/HandLeft/";
    /// <summary>
    /// Holds the move panel at screen x 800 for 400 frames, then releases it; tests that start with
    /// this expect monsters within reach afterwards.
    /// </summary>
    private static readonly string[] WalkIntoMonsters = { "press MoveDragPanel 800 360", "frames 400", "release MoveDragPanel 800 360", "frames 5" };

    private static List<BasePersonBehaviour> Monsters()
    {
        return Play.Find("MonsterContainer").GetComponentsInChildren<BasePersonBehaviour>(false).ToList();
    }

    private static int PlayerHp() { return PlayerController.GetInstance().Player.HP; }

    /// <summary>The name of an attack object that a monster holds now, or null.</summary>
    private static string MonsterAttack()
    {
        // Scans the active objects under the monster container for a name ending in
        // AttackPre(Clone); tests poll this with Play.Until to wait for a monster's swing, then
        // reuse the name as the touch command's source.
        return Play.Find("MonsterContainer").GetComponentsInChildren<Transform>(false).Select(t => t.gameObject.name).FirstOrDefault(n => n.EndsWith("AttackPre(Clone)"));
    }

    [Fact]
    public void MeleeAttacksHurtAndKillMonstersWhichDropTheirItemAndGiveExperience()
    {
        Play.LoadInProcess(new[] { Play.Item(1, 2, 1002, 1, 100) });
        try
        {
            Play.Do(WalkIntoMonsters.Concat(new[] { "click QuickBtn2" }).ToArray());
            for (int kill = 0; kill < 2; kill++)
            {
                List<BasePersonBehaviour> monsters = Monsters();
                // OrderBy on a bool puts false first, so monsters whose drop chance is not below
                // 100 come first, and the weakest of those is chosen.
                BasePersonBehaviour target = monsters.OrderBy(m => ((AIPerson)m.Person).Cfg._productChance < 100).ThenBy(m => m.Person.HP).First();
                // Addresses the target by its 1-based place in the list, e.g. list index 2 becomes
                // "#3".
                string name = "AICharacterPre(Clone)#" + (monsters.IndexOf(target) + 1);
                var person = (AIPerson)target.Person;
                int exp = PlayerController.GetInstance().Player._exp;
                // Each pass asserts exactly 25 damage, and the loop ends once HP reaches zero or
                // below, so a last hit may overshoot.
                while (person.HP > 0)
                {
                    int hp = person.HP;
                    // Dragging right from 600 to 900 swings toward the right; the 6 frames let the
                    // slash object appear in the hand before it is touched.
                    Play.Do("press ShootDragPanel 600 360", "drag ShootDragPanel 900 360", "release ShootDragPanel 900 360", "frames 6");
                    Play.Do("touch " + PlayerHand + "SlashAttackPre(Clone) " + name);
                    Assert.Equal(hp - 25, person.HP);
                    // Waits up to 60 frames for the slash to leave the hand, then 20 more, so the
                    // next swing is not issued while the last one is still out.
                    Assert.True(Play.Until(() => !Play.Find("PlayerCharacterPre(Clone)/Hand/HandLeft").GetComponentsInChildren<Transform>(false).Any(t => t.gameObject.name == "SlashAttackPre(Clone)"), 60));
                    Play.Do("frames 20");
                }
                Assert.DoesNotContain(target, Monsters());
                // The drop is checked only when the chance is exactly 100, since a lower chance
                // may leave nothing.
                if (person.Cfg._productChance == 100) Assert.Contains(person.Cfg._productId.ToString(), Play.Do("show ResourceContainer"));
                if (kill == 0) Assert.Equal(exp + person.Cfg._productExp, PlayerController.GetInstance().Player._exp);
            }
            Assert.Equal(2, PlayerController.GetInstance().Player._level);
        }
        finally { Play.QuitInProcess(); }
    }

    [Fact]
    public void TheShieldBlocksMonsterAttacksWhileRaised()
    {
        // Quick bar slot 1 gets item 2001, which PlayTests shows as the shield in the right hand.
        Play.LoadInProcess(new[] { Play.Item(1, 1, 2001, 1, 100) });
        try
        {
            // The shoot panel is pressed and dragged but not released, so the shield stays raised
            // during the checks that follow.
            Play.Do(WalkIntoMonsters.Concat(new[] { "click QuickBtn1", "press ShootDragPanel 600 360", "drag ShootDragPanel 900 360" }).ToArray());
            GameObject hand = Play.Find("PlayerCharacterPre(Clone)/Hand/HandRight");
            Assert.Equal("Shield", LayerMask.LayerToName(hand.layer));
            Assert.True(hand.GetComponent<CircleCollider2D>().enabled);
            Assert.True(Play.Until(() => MonsterAttack() != null, 1000));
            int hp = PlayerHp();
            // A monster attack touching the raised shield must leave the player's HP unchanged.
            Play.Do("touch " + MonsterAttack() + " PlayerCharacterPre(Clone)/Hand/HandRight");
            Assert.Equal(hp, PlayerHp());
            // Releasing the drag lowers the shield: its collider turns off and a new attack's
            // touch reports no contact.
            Play.Do("release ShootDragPanel 900 360");
            Assert.False(hand.GetComponent<CircleCollider2D>().enabled);
            Assert.True(Play.Until(() => MonsterAttack() != null, 1000));
            Assert.Contains("no contact", Play.Do("touch " + MonsterAttack() + " PlayerCharacterPre(Clone)/Hand/HandRight"));
        }
        finally { Play.QuitInProcess(); }
    }

    [Fact]
    public void DeathPausesTheGameAndConfirmBringsThePlayerBackAtTheStart()
    {
        // No items and only 2 HP, so one monster hit is enough to kill the player.
        Play.LoadInProcess(new string[0], hp: 2);
        try
        {
            Play.Do(WalkIntoMonsters);
            Assert.True(Play.Until(() => MonsterAttack() != null, 1000));
            Play.Do("touch " + MonsterAttack() + " PlayerCharacterPre(Clone)");
            Assert.True(PlayerHp() <= 0);
            Assert.Contains("ConfirmButton", Play.Do("show DeadTipLayer"));
            Assert.Equal(0f, Time.timeScale);
            string shown = Play.Do("click ConfirmButton", "frames 5", "show GameMainLayer", "show PlayerCharacterPre(Clone)");
            // Tile (0, 0), full HP of 50 and world position (0.32, 0.32) match the new game start
            // checked in NewGameTests.
            Assert.Contains("PositionTipText text=\"(0, 0)\"", shown);
            Assert.Contains("ProgressText text=\"50/50\"", shown);
            Assert.Contains("PlayerCharacterPre(Clone) hp=50 pos=(0.32, 0.32, 0.00)", shown);
            Assert.Equal(1f, Time.timeScale);
        }
        finally { Play.QuitInProcess(); }
    }

    [Fact]
    public void TheBowUsesOneArrowAShotAndShootsNothingWithout()
    {
        string data = Play.NewDataDir();
        // Bow 1003 in quick bar slot 3 and two of item 4510 in backpack slot 0; the bow spends
        // 4510 as arrows.
        Play.WriteSave(data, "bow", 50, 0, new[] { Play.Item(1, 3, 1003, 1, 100), Play.Item(0, 0, 4510, 2) });
        // Dragging left from 600 to 450 shoots left; each shot ends with a dump of the attack
        // container.
        string[] shoot = { "press ShootDragPanel 600 360", "drag ShootDragPanel 450 360", "release ShootDragPanel 450 360", "frames 8", "show AttackContainer" };
        // The first shot's container is shown twice, 2 frames apart; 100 frames between shots let
        // earlier bullets go before the next dump.
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "click QuickBtn3" }).Concat(shoot).Concat(new[] { "frames 2", "show AttackContainer", "frames 100" })
            .Concat(shoot).Concat(new[] { "frames 100" }).Concat(shoot).Concat(new[] { "click BagButton", "show BackPackPanel(Clone)" }).ToArray());
        // shots[0] and shots[1] are the first bullet 2 frames apart, shots[2] the second shot, and
        // shots[3] the third shot plus everything after it, including the backpack dump.
        string[] shots = shown.Split("AttackContainer\n").Skip(1).ToArray();
        // A falling world x over 2 frames means the bullet travels left.
        Assert.True(Play.X(shots[1], "BulletPre(Clone)") < Play.X(shots[0], "BulletPre(Clone)"));
        Assert.Contains("BulletPre", shots[2]);
        Assert.DoesNotContain("BulletPre", shots[3]);
        Assert.DoesNotContain("RawMaterial_4510", shots[3]); // the last arrow's slot is emptied
    }

    [Fact]
    public void DiggingRemovesARockOrAWallAndLeavesItsProduct()
    {
        string data = Play.NewDataDir();
        // Pickaxe 1001 in quick bar slot 0, player saved at tile (3, 5).
        Play.WriteSave(data, "dig", 50, 0, new[] { Play.Item(1, 0, 1001, 1, 100) }, x: 3, y: 5);
        string shown = Play.Run(data, Play.LoadFirstSave.Concat(new[] { "show RockTileMap", "show WallTileMap", "click QuickBtn0",
            "press ShootDragPanel 600 360", "drag ShootDragPanel 450 360", "release ShootDragPanel 450 360", "frames 6", "touch DigPre(Clone) RockTileMap", "frames 40",
            "press ShootDragPanel 600 360", "drag ShootDragPanel 800 360", "release ShootDragPanel 800 360", "frames 6", "touch DigPre(Clone) WallTileMap", "frames 40",
            "show RockTileMap", "show WallTileMap", "show ResourceContainer", "click MenuButton", "click Button_1" }).ToArray());
        // Each Tiles call picks the nth dump of that tile map: 0 before digging, 1 after.
        Assert.Equal(Play.Tiles(shown, "RockTileMap", 0) - 1, Play.Tiles(shown, "RockTileMap", 1));
        // A second process loads the same save; its single rock dump must match the post-dig
        // count.
        Assert.Equal(Play.Tiles(shown, "RockTileMap", 1), Play.Tiles(Play.Run(data, Play.LoadFirstSave.Concat(new[] { "show RockTileMap" }).ToArray()), "RockTileMap"));
        Assert.Equal(Play.Tiles(shown, "WallTileMap", 0) - 1, Play.Tiles(shown, "WallTileMap", 1));
        // Each dug tile leaves a stack of 3: item 4001 from the rock here, 4101 from the wall on
        // the next line.
        Assert.Matches("ResItem\\(Clone\\) pos=\\(1.60, 3.52, 0.00\\)\\s+ResSprite sprite=RawMaterial_4001\\s+Canvas\\s+Text text=\"3\"", shown);
        Assert.Matches("ResItem\\(Clone\\) pos=\\(2.88, 3.52, 0.00\\)\\s+ResSprite sprite=RawMaterial_4101\\s+Canvas\\s+Text text=\"3\"", shown);
    }

    [Fact]
    public void ArmourLowersPhysicalDamageDownToNothing()
    {
        // Only the hosted program and configuration; no save is loaded.
        Play.InProcess();
        var player = new Player();
        player.InitPlayer();
        var enemy = new Player();
        enemy.InitPlayer();
        BasePerson monster = enemy.Person;
        // The second player's person is moved to the enemy group so its attacks can hurt the first
        // player.
        monster.SetGroup(GameEnum.PersonGroup.GroupEnemy);
        // Builds a fresh attack from config 2 each call, aimed right, owned by the enemy.
        Attack Slash() => ModelFactory.GenAttack(CfgController.GetInstance().GetAttackCfgById(2), Vector2.right, monster);
        player.Person.GetHurtByAttack(Slash());
        // The unarmoured hit leaves 25; with hat and armour the same slash takes 12, from 25 to
        // 13.
        Assert.Equal(25, player.HP);
        player.Person.SetHat(new Equipment(3001, 50));
        player.Person.SetArmor(new Equipment(3002, 50));
        player.Person.RefreshPersonAttribute();
        player.Person.GetHurtByAttack(Slash());
        Assert.Equal(13, player.HP);
        // An attack owned by the player's own person cannot hurt that person.
        Assert.False(player.Person.CanHurtByAttack(ModelFactory.GenAttack(CfgController.GetInstance().GetAttackCfgById(2), Vector2.right, player.Person)));
        player.Person.SetLegging(new Equipment(3003, 50));
        player.Person.SetBoot(new Equipment(3004, 50));
        player.Person.RefreshPersonAttribute();
        // With all four pieces on, attack config 5 deals nothing, so HP stays 13.
        player.Person.GetHurtByAttack(ModelFactory.GenAttack(CfgController.GetInstance().GetAttackCfgById(5), Vector2.right, monster));
        Assert.Equal(13, player.HP);
    }

    [Fact]
    public void MonstersFindTheWayOutOfTheRoomThroughItsDoor()
    {
        Play.InProcess();
        MapController map = SingleController<MapController>.GetInstance();
        try
        {
            // Seed 42 fixes the generated map, so the route and the door tile at (7, 4) are the
            // same every run.
            map.InitMapSeed(42);
            map.GetModel().GenNewMap();
            // Route from (7, 7) toward (7, 1), allowed to stop within 0.7 world units of the goal.
            var road = new CalcRoadData(GameEnum.MonsterMoveType.AttackMove, new Vector2Int(7, 7), new Vector2Int(7, 1), 0.7f).GenRoadList();
            Assert.Contains(new Vector2Int(7, 4), road);
            // Starting from (7, 7) checks that the first step is next to the start, so the start
            // itself is not in the list.
            Vector2Int last = new Vector2Int(7, 7);
            foreach (Vector2Int step in road)
            {
                // Each step moves at most one tile along each axis, diagonals included.
                Assert.True(Mathf.Abs(step.x - last.x) <= 1 && Mathf.Abs(step.y - last.y) <= 1);
                Assert.True(map.GetModel().GetMapTileByLocation(step.x, step.y).CanMove());
                last = step;
            }
            // The route may end short of (7, 1), but within the 0.7 range in world units.
            Assert.True(Vector2.Distance(MapTool.GetViewPosByTileVector(last), MapTool.GetViewPosByTileVector(new Vector2Int(7, 1))) <= 0.7f);
            // A goal with no route returns null rather than an empty list.
            Assert.Null(new CalcRoadData(GameEnum.MonsterMoveType.AttackMove, new Vector2Int(7, 7), new Vector2Int(40, 40), 0.7f).GenRoadList());
            // in the open, a straight step costs less than a diagonal one
            Assert.Equal(new[] { new Vector2Int(1, 0), new Vector2Int(2, 0) }, new CalcRoadData(GameEnum.MonsterMoveType.AttackMove, Vector2Int.zero, new Vector2Int(2, 0), 0.1f).GenRoadList());
        }
        finally { map.Clear(); }
    }

    [Fact]
    public void MonsterIdsCycleThroughTheNineMonsters()
    {
        Assert.Equal(1001, AIPerson.GetMonsterIdByTileValue(0));
        Assert.Equal(1009, AIPerson.GetMonsterIdByTileValue(8));
        Assert.Equal(1001, AIPerson.GetMonsterIdByTileValue(9));
        // 1012 + 4 + 3 = 1019, which leaves 2 after dividing by 9, giving 1001 + 2 = 1003.
        Assert.Equal(1003, AIPerson.GetMonsterIdByTileValue(1012 + 4 + 3));
    }
}
