/*
 * Builds the dungeon one room at a time. Each INLEVEL call counts a level, updates the level
 * label, unlocks milestone achievements and raises the spawn chance held by RandomSET3 on the AIS
 * object. It then spawns the next room beside the given transform. The room is the boss layer when
 * levelsNum reaches BOSSLEVEL. After that it is a random LDlevels room with every DOORWALLS entry
 * off, and before it a random LDlevels room with one entrance and zero to three extra exits.
 * DOORD2 and DOORD3 carry state between calls to limit how often large rooms repeat, and JYG is
 * shared with RandomSET3.
 */
using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SGManger : MonoBehaviour
{
    /// <summary>
    /// Room template used only when levelsNum equals BOSSLEVEL. Its MDS component needs at least
    /// four DOORWALLS and four UPWALLS entries.
    /// </summary>
    public GameObject BOSSLAYER;
    /// <summary>
    /// Level that gets the boss room. Lower levels get normal rooms and higher ones get fully open
    /// rooms. With the default of 100 and levelsNum starting at 0, the hundredth INLEVEL call
    /// spawns the boss.
    /// </summary>
    public int BOSSLEVEL = 100;
    /// <summary>
    /// Rooms entered so far. INLEVEL increments it before any check, so the first room counts as 1.
    /// RandomSET3.PP also reads it to unlock its J tier at 20 and its B tier at 30.
    /// </summary>
    public int levelsNum = 0;
    /// <summary>
    /// Counts three-exit normal rooms (extraDoors 2) since the last reset. Any value of 1 or more
    /// forces the next normal room to have no extra exit, and that room clears it.
    /// </summary>
    public int DOORD2 = 0;
    /// <summary>
    /// Counts four-exit normal rooms (extraDoors 3). Once it reaches 2, the next normal room
    /// rerolls its extra exits to 0 or 1 and this resets to 0.
    /// </summary>
    public int DOORD3 = 0;
    /// <summary>
    /// Room templates picked at random for every non-boss level. The array must be non-empty, and
    /// each entry needs an MDS with four DOORWALLS and four UPWALLS.
    /// </summary>
    public GameObject[] LDlevels;
    public Vector3 ver3;
    /// <summary>
    /// Shared with RandomSET3.PP, which sets it true after spawning from its B list and skips that
    /// tier while it stays true. Nothing in this class resets it.
    /// </summary>
    public bool JYG = false;//金钥匙
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Called from SetLevels.makeTile when the player enters a room's trigger. pp is that trigger's
    /// parent, and DoorDIR picks where the new room goes: 1 is one unit up, 2 one unit down, 3 one
    /// unit left and 4 one unit right, always with pp's rotation. Any other DoorDIR still counts
    /// the level and updates the label, but spawns nothing.
    /// </summary>
    public void INLEVEL(Transform pp, int DoorDIR)
    {
        // Counted first so every check below sees the new level number.
        levelsNum++;

        // Looks up the label by tag on every call. An object tagged UPLEVEL with a Text component
        // must exist, or GetComponent is called on null and throws.
        GameObject.FindWithTag("UPLEVEL").GetComponent<Text>().text = "LEVEL: " + levelsNum.ToString();
        if (levelsNum == 1)
        {
            // Each achievement unlock finds the LeaderboardS object by name on every call. The
            // milestone checks use ==, so each one fires only on the call that reaches that exact
            // level.
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A232");
        }

        // From level 10, every tenth level up to 50 raises RandomSET3.perventS by 10, from 30 to
        // 70. The value set here equals RandomSET3's default of 30.
        if (levelsNum == 10)
        {
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A231");
            GameObject.Find("AIS").GetComponent<RandomSET3>().perventS = 30;
        }
        if (levelsNum == 20)
        {
            GameObject.Find("AIS").GetComponent<RandomSET3>().perventS = 40;
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A227");
        }
        if (levelsNum == 30)
        {
            GameObject.Find("AIS").GetComponent<RandomSET3>().perventS = 50;
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A228");
        }
        if (levelsNum == 40)
        {
            GameObject.Find("AIS").GetComponent<RandomSET3>().perventS = 60;
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A229");
        }
        if (levelsNum == 50)
        {
            GameObject.Find("AIS").GetComponent<RandomSET3>().perventS = 70;
        }

        // This check uses > rather than ==, so the unlock call repeats on every level after 50,
        // including the boss level and all later ones.
        if (levelsNum > 50)
        {
            GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A233");
        }

        // Tested before the > branch, so exactly one level gets the boss room. The milestone steps
        // above have already run by this point and do not block it.
        if (levelsNum == BOSSLEVEL)
        {
            // Every DOORWALLS entry is turned off and every UPWALLS entry on, except the one
            // paired with the entrance. That entry is index 1 for DoorDIR 1, 0 for 2, 3 for 3 and
            // 2 for 4. Normal rooms leave the same index off in DOORWALLS and never turn it on in
            // UPWALLS.
            if (DoorDIR == 1)
            {
                //down
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //up
                BOSSLAYER.GetComponent<MDS>().UPWALLS[0].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[1].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[2].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[3].SetActive(true);
                // The template's children are switched in place before Instantiate, so the clone
                // copies this layout. The template keeps the layout too, but every call sets all
                // eight entries of whichever template it uses before spawning.
                Instantiate(BOSSLAYER, new Vector3(pp.position.x, pp.position.y + 1, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 2)
            {
                //down
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //up
                BOSSLAYER.GetComponent<MDS>().UPWALLS[0].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[1].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[2].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[3].SetActive(true);
                // DoorDIR 2 mirrors 1 and spawns one unit below pp.
                Instantiate(BOSSLAYER, new Vector3(pp.position.x, pp.position.y - 1, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 3)
            {
                //down
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //right
                BOSSLAYER.GetComponent<MDS>().UPWALLS[0].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[1].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[2].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[3].SetActive(false);
                // DoorDIR 3 and 4 shift along x instead of y: 3 spawns one unit left of pp and 4
                // one unit right.
                Instantiate(BOSSLAYER, new Vector3(pp.position.x - 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 4)
            {
                //down
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //left
                BOSSLAYER.GetComponent<MDS>().UPWALLS[0].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[1].SetActive(true);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[2].SetActive(false);
                BOSSLAYER.GetComponent<MDS>().UPWALLS[3].SetActive(true);
                Instantiate(BOSSLAYER, new Vector3(pp.position.x + 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }

        }
        else if (levelsNum > BOSSLEVEL)
        {
            // One template is picked per call. With an empty LDlevels, Random.Range(0, 0) returns
            // 0 and the index access below throws.
            int index1 = Random.Range(0, LDlevels.Length);

            // Same layout as the boss room: all DOORWALLS off and only the UPWALLS entry paired
            // with the entrance off. This branch neither reads nor changes DOORD2 or DOORD3.
            if (DoorDIR == 1)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //up
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                Instantiate(LDlevels[index1], new Vector3(pp.position.x, pp.position.y + 1, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 2)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //up
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                Instantiate(LDlevels[index1], new Vector3(pp.position.x, pp.position.y - 1, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 3)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //right
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(false);
                Instantiate(LDlevels[index1], new Vector3(pp.position.x - 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }
            if (DoorDIR == 4)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //left
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                Instantiate(LDlevels[index1], new Vector3(pp.position.x + 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }
        }
        else
        {
            // Normal rooms. extraDoors is how many extra exits to open, from 0 to 3. It matches the
            // 1doors to 4doors notes.
            int index1 = Random.Range(0, LDlevels.Length);
            // Rolled before the direction checks, so it is drawn even when a DOORD2 or DOORD3 rule
            // replaces it below.
            int extraDoors = Random.Range(0, 4);

            // Entrance setup: only DOORWALLS[1] is off and every UPWALLS entry starts off. Extra
            // exits then turn on up to three of UPWALLS 0, 2 and 3, never 1. Each direction below
            // follows this pattern with its own paired index.
            if (DoorDIR == 1)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(true);
                //up
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(false);

                //判断
                if (DOORD3 >= 2)
                {
                    // Worked case: after two four-exit rooms DOORD3 is 2, so this room gets 0 or 1
                    // extra exits and the counter restarts at 0.
                    extraDoors = Random.Range(0, 2);
                    DOORD3 = 0;
                }
                // Checked after the DOORD3 rule, so it wins when both apply. The int
                // Random.Range(0, 1) always returns 0, so the room right after a three-exit room
                // gets no extra exit.
                if (DOORD2 >= 1)
                {
                    extraDoors = Random.Range(0, 1);
                    DOORD2 = 0;
                }
                if (extraDoors == 0)
                {
                    //1doors
                }
                else if (extraDoors == 1)
                {

                    // Maps the roll 0, 1, 2 onto the three UPWALLS indices other than 1, giving
                    // each allowed exit a one-in-three chance.
                    int wall = Random.Range(0, 3);
                    if (wall == 0)
                    {
                        wall = 0;
                    }
                    else if (wall == 1)
                    {
                        wall = 2;
                    }
                    else
                    {
                        wall = 3;
                    }
                    //2doors
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[wall].SetActive(true);
                }
                else if (extraDoors == 2)
                {

                    // Marks a three-exit room so the next normal room, in any direction, is forced
                    // to zero extra exits.
                    DOORD2++;
                    // skippedWall names the one candidate left off, and the other two are turned
                    // on. Example: a roll of 1 maps to 2, so UPWALLS 0 and 3 go active.
                    int skippedWall = Random.Range(0, 3);
                    if (skippedWall == 0)
                    {
                        skippedWall = 0;
                    }
                    else if (skippedWall == 1)
                    {
                        skippedWall = 2;
                    }
                    else
                    {
                        skippedWall = 3;
                    }
                    //3doors
                    if (skippedWall == 0)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else if (skippedWall == 2)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    }
                }
                else if (extraDoors == 3)
                {
                    // All three candidates turn on. Two such rooms without a reset trigger the
                    // DOORD3 limit.
                    DOORD3++;
                    //4doors
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                }
                // Spawned one unit above pp, the same offset the boss and later branches use for
                // DoorDIR 1.
                Instantiate(LDlevels[index1], new Vector3(pp.position.x, pp.position.y + 1, pp.position.z), pp.rotation);
                return;
            }
            // Entrance at DOORWALLS[0]. The candidate exits are UPWALLS 1, 2 and 3, and index 0 is
            // never turned on.
            if (DoorDIR == 2)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(true);
                //up
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(false);

                //判断
                if (DOORD3 >= 2)
                {
                    // Same limits as DoorDIR 1; the counters are shared across all four
                    // directions.
                    extraDoors = Random.Range(0, 2);
                    DOORD3 = 0;
                }
                if (DOORD2 >= 1)
                {
                    extraDoors = Random.Range(0, 1);
                    DOORD2 = 0;
                }

                if (extraDoors == 0)
                {
                    //1doors
                }
                else if (extraDoors == 1)
                {
                    // A roll of 0 maps to 1 here, because index 0 is the entrance side for this
                    // direction.
                    int wall = Random.Range(0, 3);
                    if (wall == 0)
                    {
                        wall = 1;
                    }
                    else if (wall == 1)
                    {
                        wall = 2;
                    }
                    else
                    {
                        wall = 3;
                    }
                    //2doors
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[wall].SetActive(true);
                }
                else if (extraDoors == 2)
                {

                    DOORD2++;
                    // A roll of 0 maps to 1, which leaves UPWALLS 2 and 3 to be turned on.
                    int skippedWall = Random.Range(0, 3);
                    if (skippedWall == 0)
                    {
                        skippedWall = 1;
                    }
                    else if (skippedWall == 1)
                    {
                        skippedWall = 2;
                    }
                    else
                    {
                        skippedWall = 3;
                    }
                    //3doors
                    if (skippedWall == 1)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else if (skippedWall == 2)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    }
                }
                else if (extraDoors == 3)
                {
                    //4doors
                    DOORD3++;
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                }
                // Spawned one unit below pp.
                Instantiate(LDlevels[index1], new Vector3(pp.position.x, pp.position.y - 1, pp.position.z), pp.rotation);
                return;
            }
            // Entrance at DOORWALLS[3]. The candidates are UPWALLS 0, 1 and 2, so each roll maps
            // to the same index.
            if (DoorDIR == 3)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(false);
                //right
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(false);

                //判断
                if (DOORD3 >= 2)
                {
                    extraDoors = Random.Range(0, 2);
                    DOORD3 = 0;
                }

                if (DOORD2 >= 1)
                {
                    extraDoors = Random.Range(0, 1);
                    DOORD2 = 0;
                }

                if (extraDoors == 0)
                {
                    //1doors
                }
                else if (extraDoors == 1)
                {
                    //2doors

                    int wall = Random.Range(0, 3);
                    if (wall == 0)
                    {
                        wall = 0;
                    }
                    else if (wall == 1)
                    {
                        wall = 1;
                    }
                    else
                    {
                        wall = 2;
                    }
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[wall].SetActive(true);
                }
                else if (extraDoors == 2)
                {
                    //3doors

                    DOORD2++;
                    // The roll already equals the skipped index, so the branches below keep the
                    // value unchanged.
                    int skippedWall = Random.Range(0, 3);
                    if (skippedWall == 0)
                    {
                        skippedWall = 0;
                    }
                    else if (skippedWall == 1)
                    {
                        skippedWall = 1;
                    }
                    else
                    {
                        skippedWall = 2;
                    }
                    if (skippedWall == 0)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                    }
                    else if (skippedWall == 1)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    }
                    else
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                    }
                }
                else if (extraDoors == 3)
                {
                    //4doors
                    DOORD3++;
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                }
                // Spawned one unit left of pp.
                Instantiate(LDlevels[index1], new Vector3(pp.position.x - 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }
            // Entrance at DOORWALLS[2]. The candidates are UPWALLS 0, 1 and 3, so a roll of 2 maps
            // to 3.
            if (DoorDIR == 4)
            {
                //down
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[0].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[1].SetActive(true);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().DOORWALLS[3].SetActive(true);
                //left
                LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[2].SetActive(false);
                LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(false);

                //判断
                if (DOORD3 >= 2)
                {
                    extraDoors = Random.Range(0, 2);
                    DOORD3 = 0;
                }

                if (DOORD2 >= 1)
                {
                    extraDoors = Random.Range(0, 1);
                    DOORD2 = 0;
                }

                if (extraDoors == 0)
                {
                    //1doors
                }
                else if (extraDoors == 1)
                {
                    int wall = Random.Range(0, 3);
                    if (wall == 0)
                    {
                        wall = 0;
                    }
                    else if (wall == 1)
                    {
                        wall = 1;
                    }
                    else
                    {
                        wall = 3;
                    }
                    //2doors
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[wall].SetActive(true);
                }
                else if (extraDoors == 2)
                {

                    DOORD2++;
                    // The skipped index is 0, 1 or 3, and the other two candidates go active. For
                    // example, 3 turns on UPWALLS 0 and 1.
                    int skippedWall = Random.Range(0, 3);
                    if (skippedWall == 0)
                    {
                        skippedWall = 0;
                    }
                    else if (skippedWall == 1)
                    {
                        skippedWall = 1;
                    }
                    else
                    {
                        skippedWall = 3;
                    }
                    //3doors
                    if (skippedWall == 0)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else if (skippedWall == 1)
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                    }
                    else
                    {
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                        LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                    }
                }
                else if (extraDoors == 3)
                {
                    DOORD3++;
                    //4doors
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[1].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[0].SetActive(true);
                    LDlevels[index1].GetComponent<MDS>().UPWALLS[3].SetActive(true);
                }
                // Spawned one unit right of pp.
                Instantiate(LDlevels[index1], new Vector3(pp.position.x + 1, pp.position.y, pp.position.z), pp.rotation);
                return;
            }
        }
    }
}
