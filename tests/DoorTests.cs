/*
 * Checks how touching a door builds the next room through SGManger: where the room goes, which
 * DOORWALLS and UPWALLS are active, the level count, the boss room, milestone achievements and
 * spawn chance, enemy tiers from RandomSET3 and random dressing. Some tests call sg.INLEVEL(start,
 * dir) straight from StartRoom. Per the offsets table, dir 1 to 4 means up, down, left and right,
 * with entry wall indexes 1, 0, 3 and 2.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DoorTests : SceneTest
{
    [Fact]
    public void ADoorBuildsTheNextRoomBeyondItsRoomAndIsUsedUp()
    {
        GameObject door = Named("DoorRight");
        Run("touch DoorRight");
        GameObject room = NewestRoot();
        MDS walls = room.GetComponent<MDS>();
        Assert.Equal(1, Get<SGManger>("SG").levelsNum);
        Assert.Equal("LEVEL: 1", Get<Text>("UPLEVEL").text);
        Assert.EndsWith("(Clone)", room.name);
        // DoorRight acts as direction 4, so the room sits one unit right and its entry wall, index
        // 2, is the one switched off.
        Assert.Equal(new Vector3(1, 0, 0), room.transform.position);
        Assert.Equal(new[] { true, true, false, true }, walls.DOORWALLS.Select(w => w.activeSelf));
        Assert.All(walls.UPWALLS, w => Assert.Same(room.transform, w.transform.parent));
        Assert.False(door.activeSelf);
        // A repeat trigger on the used door must not raise the level count again.
        door.SendMessage("OnTriggerEnter2D", Get<Collider2D>("Player"));
        Assert.Equal(1, Get<SGManger>("SG").levelsNum);
    }

    [Fact]
    public void ADoorThatAnLDUNGEONObjectOverlapsHidesItAndBuildsNothing()
    {
        GameObject wall = Named("DoorWall0");
        // Once DoorWall0 has entered DoorUp's trigger, touching DoorUp hides the wall and builds
        // no room, so the newest root is still not a clone.
        Run("send DoorUp OnTriggerEnter2D DoorWall0", "touch DoorUp");
        Assert.False(wall.activeSelf);
        Assert.Equal(0, Get<SGManger>("SG").levelsNum);
        Assert.DoesNotContain("(Clone)", NewestRoot().name);
    }

    [Fact]
    public void LevelMilestonesUnlockAchievementsAndRaiseTheSpawnChance()
    {
        RandomSET3 spawner = Get<RandomSET3>("AIS");
        spawner.perventS = 5;
        List<int> chances = new List<int> { 0 };
        StringWriter log = new StringWriter();
        // Console output is captured so the repeated A233 unlock shows up in the log, and standard
        // output is restored afterwards.
        System.Console.SetOut(log);
        for (int level = 1; level <= 52; level++)
        {
            Run("touch DoorUp");
            chances.Add(spawner.perventS);
        }
        System.Console.SetOut(new StreamWriter(System.Console.OpenStandardOutput()) { AutoFlush = true });
        Assert.Equal(new[] { "A232", "A231", "A227", "A228", "A229", "A233" }, Board.unlocked);
        Assert.Contains("Achievement A233 was already unlocked", log.ToString());
        // chances[l] is the spawn chance after level l: 5 through level 9, 30 at level 10, then
        // ten more at each later multiple of ten, reaching 70 at level 50.
        Assert.Equal(new[] { 5, 30, 30, 40, 40, 50, 50, 60, 60, 70 }, new[] { 9, 10, 19, 20, 29, 30, 39, 40, 49, 50 }.Select(l => chances[l]));
    }

    [Fact]
    public void TheBossRoomComesAtBossLevelWithDeadEndRoomsAfterIt()
    {
        Get<SGManger>("SG").BOSSLEVEL = 2;
        // With BOSSLEVEL 2 the second room up is the boss room, and the room built left of it, at
        // (-1, 2, 0), is not.
        Run("touch DoorUp", "touch DoorUp");
        Assert.Equal("BossRoom(Clone)", NewestRoot().name);
        Run("touch DoorLeft");
        Assert.NotEqual("BossRoom(Clone)", NewestRoot().name);
        Assert.Equal(new Vector3(-1, 2, 0), NewestRoot().transform.position);
        SGManger sg = Get<SGManger>("SG");
        Transform start = Named("StartRoom").transform;
        int[] entry = { 1, 0, 3, 2 };
        for (int dir = 1; dir <= 4; dir++)
        {
            // Resetting levelsNum to 1 makes each direction's first build the boss room and its
            // second the room after it. Both must have every DOORWALL off and every UPWALL on
            // except the entry one.
            sg.levelsNum = 1;
            for (int after = 0; after < 2; after++)
            {
                sg.INLEVEL(start, dir);
                MDS walls = NewestRoot().GetComponent<MDS>();
                Assert.Equal(after == 0, walls.name == "BossRoom(Clone)");
                Assert.All(walls.DOORWALLS, w => Assert.False(w.activeSelf));
                Assert.Equal(Enumerable.Range(0, 4).Select(w => w != entry[dir - 1]), walls.UPWALLS.Select(w => w.activeSelf));
            }
        }
    }

    [Fact]
    public void EachDoorDirectionOpensItsEntryWallAndUpToThreeExitsAwayFromIt()
    {
        SGManger sg = Get<SGManger>("SG");
        sg.BOSSLEVEL = 1000;
        Transform start = Named("StartRoom").transform;
        int[] entry = { 1, 0, 3, 2 };
        Vector3[] offsets = { new Vector3(0, 1, 0), new Vector3(0, -1, 0), new Vector3(-1, 0, 0), new Vector3(1, 0, 0) };
        for (int dir = 1; dir <= 4; dir++)
        {
            HashSet<int> exits = new HashSet<int>();
            for (int i = 0; i < 40; i++)
            {
                // Clearing DOORD2 and DOORD3 before each build stops earlier rooms from limiting
                // exits, so 40 builds per direction must show every count of active UPWALLS from 0
                // to 3.
                sg.DOORD2 = 0;
                sg.DOORD3 = 0;
                sg.INLEVEL(start, dir);
                GameObject room = NewestRoot();
                MDS walls = room.GetComponent<MDS>();
                Assert.Equal(offsets[dir - 1], room.transform.position);
                Assert.Equal(Enumerable.Range(0, 4).Select(w => w != entry[dir - 1]), walls.DOORWALLS.Select(w => w.activeSelf));
                Assert.False(walls.UPWALLS[entry[dir - 1]].activeSelf);
                exits.Add(walls.UPWALLS.Count(w => w.activeSelf));
            }
            Assert.Equal(new[] { 0, 1, 2, 3 }, exits.OrderBy(n => n));
        }
    }

    [Fact]
    public void AfterAThreeDoorRoomNoExitsAndAfterTwoFourDoorRoomsAtMostOne()
    {
        SGManger sg = Get<SGManger>("SG");
        sg.BOSSLEVEL = 1000;
        Transform start = Named("StartRoom").transform;
        for (int dir = 1; dir <= 4; dir++)
        {
            for (int i = 0; i < 20; i++)
            {
                // DOORD2 at 1 leaves no active UPWALLS, and DOORD3 at 2 leaves at most one.
                sg.DOORD2 = 1;
                sg.DOORD3 = 0;
                sg.INLEVEL(start, dir);
                Assert.Equal(0, NewestRoot().GetComponent<MDS>().UPWALLS.Count(w => w.activeSelf));
                sg.DOORD2 = 0;
                sg.DOORD3 = 2;
                sg.INLEVEL(start, dir);
                Assert.InRange(NewestRoot().GetComponent<MDS>().UPWALLS.Count(w => w.activeSelf), 0, 1);
            }
        }
        for (int dir = 1; dir <= 4; dir++)
        {
            // With both counters set, a build resets both to 0.
            sg.DOORD2 = 1;
            sg.DOORD3 = 2;
            sg.INLEVEL(start, dir);
            Assert.Equal((0, 0), (sg.DOORD2, sg.DOORD3));
        }
    }

    [Fact]
    public void ANewRoomSpawnsAnEnemyOfTheEListAtItsSpawnPoint()
    {
        // At a chance of 100 the new room's EnemySpawn must hold exactly one enemy.
        Get<RandomSET3>("AIS").perventS = 100;
        Run("touch DoorUp");
        Transform spawn = Named("EnemySpawn").transform;
        Assert.Same(NewestRoot().transform, spawn.parent);
        Assert.Equal(1, spawn.childCount);
        Assert.Contains(spawn.GetChild(0).name, new[] { "Orc(Clone)", "Bat(Clone)" });
    }

    [Fact]
    public void SpawnTiersFollowTheLevelAndJYGHoldsBackTheBList()
    {
        RandomSET3 spawner = Get<RandomSET3>("AIS");
        spawner.perventS = 100;
        Transform spot = new GameObject("Spot").transform;
        // Spawn sets the level, checks that each PP adds exactly one child to the spot, and
        // returns only the names of the new children.
        List<string> Spawn(int level, int times)
        {
            spawner.sg.levelsNum = level;
            int before = spot.childCount;
            for (int i = 0; i < times; i++)
            {
                spawner.PP(spot);
                Assert.Equal(before + i + 1, spot.childCount);
            }
            return Enumerable.Range(before, times).Select(i => spot.GetChild(i).name).ToList();
        }
        Assert.All(Spawn(19, 10), name => Assert.Contains(name, new[] { "Orc(Clone)", "Bat(Clone)" }));
        Assert.All(Spawn(29, 10), name => Assert.Equal("OrcWarrior(Clone)", name));
        // At level 30, sixty spawns must include exactly one OrcChief, and that spawn sets JYG.
        // While JYG is true only warriors follow, and clearing it lets a chief appear again.
        List<string> high = Spawn(30, 60);
        Assert.Single(high, "OrcChief(Clone)");
        Assert.True(spawner.sg.JYG);
        Assert.All(high.Where(name => name != "OrcChief(Clone)"), name => Assert.Equal("OrcWarrior(Clone)", name));
        spawner.sg.JYG = false;
        Assert.Contains("OrcChief(Clone)", Spawn(30, 60));
    }

    [Fact]
    public void NewRoomsAreDressedAtRandomAndAboutOneInThreeHasASecretWall()
    {
        int secrets = 0;
        int props = 0;
        for (int i = 0; i < 30; i++)
        {
            Run("touch DoorUp");
            GameObject wall = Named("SecretWall");
            // A room with canSecret shows one child on SecretWall and turns its collider off;
            // otherwise it shows no child and the collider stays on.
            bool secret = wall.GetComponent<RanWALL>().canSecret;
            Assert.Equal(1, ActiveChildren(Named("Dressing")));
            Assert.Equal(secret ? 1 : 0, ActiveChildren(wall));
            Assert.Equal(!secret, wall.GetComponent<Collider2D>().enabled);
            secrets += secret ? 1 : 0;
            props += ActiveChildren(Named("Props"));
        }
        // Over 30 seeded rooms, 4 to 18 secrets brackets about one in three, and the active props
        // total 18 to 60.
        Assert.InRange(secrets, 4, 18);
        Assert.InRange(props, 18, 60);
    }
}
