/*
 * Creates the playable scene in code: Build makes the managers, the player, the HUD, the item
 * list, the bag through BuildBag, the room and enemy prefabs and a furnished start room, and sets
 * each public field the components read. Make names each new object, parents it when asked and
 * places it at a local offset. Parts adds numbered children that all share one active state. Room,
 * Enemy and Effect start from EngineLoop.Prefab, so what they build stays outside the scene until
 * something instantiates it.
 */
using System.Linq;
using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds in code the scene that Unity would load: every name, tag and reference that the scripts
/// look up (shared/SCENE.md), with the inspector's values. Sprites and clips are blank, named
/// placeholders.
/// </summary>
public static class DungeonScene
{
    /// <summary>
    /// Steps that read an earlier step's result must stay after it: BuildBag picks each slot
    /// picture from list.ISP, filled two lines before it, and the spawner is handed sg, made just
    /// above it.
    /// </summary>
    public static void Build()
    {
        Make("GameManager").AddComponent<GameManager>();
        Make("InputManager").AddComponent<InputManager>();
        AudioManager audio = Make("AudioManager").AddComponent<AudioManager>();
        audio.LOVE = Clip("LOVE");
        audio.pickUpKey = Clip("pickUpKey");
        audio.playerDamage = Clip("playerDamage");
        Make("LeaderboardS").AddComponent<ExampleLeaderboardScoring>();

        GameObject player = Make("Player");
        // The Player tag is what InteractionTrigger checks and what Host finds with FindWithTag;
        // the BoxCollider2D added next is the collider Host hands to touched objects as the
        // contact.
        player.tag = "Player";
        player.AddComponent<BoxCollider2D>();
        PlayerStats stats = player.AddComponent<PlayerStats>();
        stats.audioSource = player.AddComponent<AudioSource>();
        player.AddComponent<PlayerCombat>().CANTATK = true;
        // Parts makes Aura0 to Aura2, all inactive; the next line switches on Aura0 alone.
        player.AddComponent<PlayerPPAR>().PPAR = Parts(player, "Aura", 3, false);
        player.GetComponent<PlayerPPAR>().PPAR[0].SetActive(true);

        GameObject hud = Make("HUD");
        UIManager ui = Make("UIManager").AddComponent<UIManager>();
        // UpdateUI writes into these four Texts, so all of them must be set before UIManager's
        // Start runs, or UpdateUI fails on a null reference.
        ui.HPText = Make("HP", hud).AddComponent<Text>();
        ui.DEFText = Make("DEF", hud).AddComponent<Text>();
        ui.damageText = Make("Damage", hud).AddComponent<Text>();
        ui.moneyText = Make("Money", hud).AddComponent<Text>();
        ui.endPanel = Make("EndPanel", hud);
        ui.endPanel.SetActive(false);
        ui.dialogPanel = Make("DialogPanel", hud);
        // DialogText is a child of the dialog panel, so it is hidden and shown with it;
        // ShowDialogMenu activates the panel and fills this text.
        ui.dialogText = Make("DialogText", ui.dialogPanel).AddComponent<Text>();
        ui.dialogPanel.SetActive(false);
        GameObject level = Make("UPLEVEL", hud);
        level.tag = "UPLEVEL";
        level.AddComponent<Text>().text = "LEVEL: 0";
        level.AddComponent<UPLEVEL>();

        TRL list = Make("TREList").AddComponent<TRL>();
        // Sprites item0 to item208; a slot's picture is ISP indexed by the item's ID, so item 35
        // is at index 35.
        list.ISP = Enumerable.Range(0, 209).Select(i => Art("item" + i)).ToArray();
        // Each index gets i % 4, a value from 0 to 3 that repeats every four items: item 35 and
        // item 87 get 3, item 4 gets 0.
        list.SeLEVEL = Enumerable.Range(0, 209).Select(i => i % 4).ToArray();
        BuildBag(list);

        SGManger sg = Make("SG").AddComponent<SGManger>();
        sg.LDlevels = new[] { Room("RoomA"), Room("RoomB"), Room("RoomC") };
        sg.BOSSLAYER = Room("BossRoom");
        RandomSET3 spawner = Make("AIS").AddComponent<RandomSET3>();
        spawner.sg = sg;
        // The second argument becomes each enemy's EnemyATK: 1 for Orc and Bat, 2 for OrcWarrior,
        // 3 for OrcChief.
        spawner.EList = new[] { Enemy("Orc", 1), Enemy("Bat", 1) };
        spawner.JList = new[] { Enemy("OrcWarrior", 2) };
        spawner.BList = new[] { Enemy("OrcChief", 3) };

        // Unlike the rooms from Room, the start room is made in the scene directly and gets only
        // walls and doors, with no spawn point or dressing.
        GameObject start = Make("StartRoom");
        Walls(start);
        GameObject chest = Make("Chest", start, 0.2f, 0.1f);
        chest.AddComponent<SpriteRenderer>().sprite = Art("ChestClosed");
        chest.AddComponent<AudioSource>();
        chest.AddComponent<BoxCollider2D>();
        Chest box = chest.AddComponent<Chest>();
        box.openImage = Art("ChestOpen");
        box.TreasureSound = Clip("ChestLocked");
        // Three inactive children, Treasure0 to Treasure2; the closed picture is on the
        // SpriteRenderer and the open one waits in openImage.
        box.Treasure = Parts(chest, "Treasure", 3, false);
        GameObject spines = Trap("Spines", start, -0.2f);
        spines.AddComponent<Spines>().spinesSound = Clip("SpinesSound");
        // With its collider disabled, Host refuses touch and bump on Spines until something
        // enables it.
        spines.GetComponent<Collider2D>().enabled = false;
        // Trap sets y to -0.1 and x from its argument, so the four traps stand in a row at local x
        // -0.2, -0.1, 0 and 0.1; every kind takes its clip in a field named spinesSound.
        Trap("Fires", start, -0.1f).AddComponent<Fires>().spinesSound = Clip("FiresSound");
        Trap("Shock", start, 0).AddComponent<Shock>().spinesSound = Clip("ShockSound");
        Trap("POIC", start, 0.1f).AddComponent<POIC>().spinesSound = Clip("PoisonSound");
        GameObject fog = Make("Fog", start, -0.3f, 0.2f);
        fog.AddComponent<BoxCollider2D>();
        fog.AddComponent<FOGS>();
        GameObject orc = Make("Orc", start, 0.3f, -0.2f);
        orc.AddComponent<AIStats>();
        orc.AddComponent<BoxCollider2D>();
        orc.AddComponent<AIOrc>();
        GameObject npc = Make("NPC", start, -0.3f, -0.2f);
        npc.AddComponent<BoxCollider2D>();
        npc.AddComponent<InteractionTrigger>();
        npc.AddComponent<NPC>().dialogConfig = new DialogConfig { text = "The princess is held deep below. Find her!" };
        GameObject princess = Make("PRINCESS", start, 0.35f, 0.3f);
        princess.AddComponent<BoxCollider2D>();
        // With a count of 1, Parts names the child S1 with no number added, and [0] takes that one
        // inactive child.
        princess.AddComponent<PRINCESS>().S1 = Parts(princess, "S1", 1, false)[0];
        DROMA drops = Make("DROMA", start).AddComponent<DROMA>();
        drops.goods = new[] { EngineLoop.Prefab("Potion"), EngineLoop.Prefab("Apple") };
        drops.coins = EngineLoop.Prefab("Coins");
        drops.keys = EngineLoop.Prefab("Key");
        drops.SuperCoins = EngineLoop.Prefab("SuperCoins");

        Make("Spinner", start).AddComponent<CFX_AutoRotate>().rotation = new Vector3(0, 0, 90);
        Make("Spinner2", start).AddComponent<CFX2_AutoRotate>();
        GameObject sparks = Make("Sparks", start);
        Parts(sparks, "Spark", 2, true).ToList().ForEach(spark => spark.AddComponent<ParticleSystem>());
        sparks.AddComponent<CFX_ShurikenThreadFix>();
        GameObject puff = Make("Puff", start);
        Make("Smoke", puff).AddComponent<DDDMK>();
        puff.AddComponent<CFX_AutodestructWhenNoChildren>();
        GameObject lights = Make("Lights", start);
        lights.AddComponent<CPXX>().BBB = Parts(lights, "Light", 4, true);
        GameObject remainer = Make("Remainer", hud);
        remainer.AddComponent<Text>();
        remainer.AddComponent<REMAINER>();
        CFX_InspectorHelp help = Make("Help").AddComponent<CFX_InspectorHelp>();
        help.Locked = true;
        help.Title = "Effects";
    }

    /// <summary>
    /// The bag, its eight slots with a sword, an armour and a potion, the equipment slots and the
    /// combiner, wired as the scene wires its buttons.
    /// </summary>
    static void BuildBag(TRL list)
    {
        GameObject cookers = Make("COOKERS");
        cookers.AddComponent<AudioSource>();
        ItemMaker maker = cookers.AddComponent<ItemMaker>();
        maker.NI = Art("empty");
        maker.itemSSS = new[] { Clip("itemIn"), Clip("itemRefused"), Clip("itemClick"), Clip("itemCombine") };
        maker.Csm = new[] { new Color(1, 1, 1), new Color(0.3f, 1, 0.3f), new Color(0.3f, 0.5f, 1), new Color(0.7f, 0.3f, 1) };
        maker.pp = new[] { Effect("HitEffect"), Effect("NoneEffect"), Effect("GainEffect"), Effect("HealEffect") };
        // Eight bag slots: slot 0 holds sword 35, slot 1 body 3 and slot 2 item 87, while slots 3
        // to 7 are empty, with type " " and ID 0.
        maker.ItemTYPE = new[] { "SWORD", "BODY", "ITEM", " ", " ", " ", " ", " " };
        maker.ItemID = new[] { 35, 3, 87, 0, 0, 0, 0, 0 };
        // An ID of 0 reads as empty, giving true for slots 0 to 2 and false for slots 3 to 7, so
        // an item with ID 0 would read as an empty slot.
        maker.isInBAG = maker.ItemID.Select(id => id != 0).ToArray();
        maker.BagNUM.x = 3;
        // False while the sword is only in bag slot 0 and the SWORD equipment slot is empty,
        // matching CANTATK on the player.
        maker.hasWeapon = false;

        GameObject bag = Make("Bag");
        maker.AKER8 = new Image[8];
        Button[] slots = new Button[8];
        for (int n = 0; n < 8; n++)
        {
            // Each pass needs its own copy: the lambda would otherwise capture n itself, which is
            // 8 once the loop ends, so every button would call SETCombine(8).
            int slot = n;
            GameObject g = Make("G" + n, bag);
            maker.AKER8[n] = g.AddComponent<Image>();
            // G0 shows item35, G1 item3 and G2 item87 from the list; G3 to G7 show the empty
            // sprite.
            maker.AKER8[n].sprite = maker.isInBAG[n] ? list.ISP[maker.ItemID[n]] : maker.NI;
            slots[n] = g.AddComponent<Button>();
            slots[n].onClick.AddListener(() => maker.SETCombine(slot));
        }
        Make("GameDDD").AddComponent<DDD>().A = slots;
        maker.SWORD = Slot("SWORD", "ES01", bag, maker);
        maker.BODY = Slot("BODY", "EB01", bag, maker);
        maker.SHIELD = Slot("SHIELD", "ESD01", bag, maker);
        maker.ACC1 = Slot("ACC1", "EA01", bag, maker);
        maker.ACC2 = Slot("ACC2", "EA02", bag, maker);

        GameObject cb = Make("CB", bag);
        cb.AddComponent<AudioSource>();
        maker.CB = cb.AddComponent<Button>();
        OpenCombine opener = cb.AddComponent<OpenCombine>();
        opener.A = maker;
        opener.gagaga = new[] { Clip("combinerOpen") };
        // Listeners run in the order they were added, so each click runs ScanCombine before
        // SETCOOC.
        maker.CB.onClick.AddListener(maker.ScanCombine);
        maker.CB.onClick.AddListener(opener.SETCOOC);
        // M1 must exist before CombinerSlot runs, because each combiner slot is made under
        // maker.M1.
        maker.M1 = Make("M1", bag);
        maker.C1 = CombinerSlot("COOK0", "C1", 0, maker);
        maker.C2 = CombinerSlot("COOK1", "C2", 1, maker);
        maker.MKER2 = new[] { maker.C1, maker.C2 };
        opener.C1 = maker.C1.transform.parent.gameObject;
        opener.C2 = maker.C2.transform.parent.gameObject;
        maker.COMBIN = Make("COMBIN", maker.M1);
        maker.COMBIN.AddComponent<Button>().onClick.AddListener(maker.CCC);
        maker.COMBIN.SetActive(false);
        maker.M2 = Make("M2", bag);
        maker.C3 = Make("C3", maker.M2).AddComponent<Image>();
        maker.C3.sprite = maker.NI;
        Make("RIGHT", maker.M2).AddComponent<Button>().onClick.AddListener(maker.RIGHT);
        Make("WRONG", maker.M2).AddComponent<Button>().onClick.AddListener(maker.WRONG);
        maker.M2.SetActive(false);
    }

    /// <summary>
    /// Makes an equipment slot: an Image and an ItemID on the slot, with ItemID.SS set to a child
    /// picture that shows the empty sprite. Its button passes that picture to SETSB for the slot
    /// named SWORD and to SETEB for any other name.
    /// </summary>
    static ItemID Slot(string name, string pictureName, GameObject bag, ItemMaker maker)
    {
        GameObject slot = Make(name, bag);
        slot.AddComponent<Image>();
        ItemID item = slot.AddComponent<ItemID>();
        Image picture = Make(pictureName, slot).AddComponent<Image>();
        picture.sprite = maker.NI;
        item.SS = picture;
        if (name == "SWORD")
        {
            slot.AddComponent<Button>().onClick.AddListener(() => maker.SETSB(picture));
        }
        else
        {
            slot.AddComponent<Button>().onClick.AddListener(() => maker.SETEB(picture));
        }
        return item;
    }

    /// <summary>
    /// Makes an inactive combiner slot under M1 whose button first calls SetCookID with the slot's
    /// index, 0 or 1, and then SETCB with its picture; it returns the picture, not the slot.
    /// </summary>
    static Image CombinerSlot(string name, string pictureName, int index, ItemMaker maker)
    {
        GameObject slot = Make(name, maker.M1);
        Image picture = Make(pictureName, slot).AddComponent<Image>();
        picture.sprite = maker.NI;
        Button button = slot.AddComponent<Button>();
        button.onClick.AddListener(() => maker.SetCookID(index));
        button.onClick.AddListener(() => maker.SETCB(picture));
        slot.SetActive(false);
        return picture;
    }

    /// <summary>
    /// A room prefab: its walls, four doors, an enemy spawn point and random dressing.
    /// </summary>
    static GameObject Room(string name)
    {
        GameObject room = EngineLoop.Prefab(name);
        Walls(room);
        Make("EnemySpawn", room).AddComponent<ENEMYUP>();
        GameObject dressing = Make("Dressing", room);
        dressing.AddComponent<RandomSET>().RSList = Parts(dressing, "Torch", 3, false);
        GameObject props = Make("Props", room);
        props.AddComponent<RandomSET2>().RSList = Parts(props, "Crate", 4, false);
        GameObject secret = Make("SecretWall", room);
        secret.AddComponent<BoxCollider2D>();
        secret.AddComponent<RanWALL>().ggg = Parts(secret, "Crack", 2, false);
        return room;
    }

    /// <summary>
    /// The walls (tagged LDUNGEON, for a neighbour's door to open) and the four doors of a room.
    /// </summary>
    static void Walls(GameObject room)
    {
        MDS walls = room.AddComponent<MDS>();
        // DoorWall0 to DoorWall3 start active and UpWall0 to UpWall3 inactive; all eight get the
        // tag and a collider below.
        walls.DOORWALLS = Parts(room, "DoorWall", 4, true);
        walls.UPWALLS = Parts(room, "UpWall", 4, false);
        foreach (GameObject wall in walls.DOORWALLS.Concat(walls.UPWALLS))
        {
            wall.tag = "LDUNGEON";
            wall.AddComponent<BoxCollider2D>();
        }
        string[] doors = { "DoorUp", "DoorDown", "DoorLeft", "DoorRight" };
        // Doors sit at the room's edges, 0.45 from its centre; DoorDIR counts from 1, so i = 2
        // gives DoorLeft at (-0.45, 0) with DoorDIR 3.
        float[] x = { 0, 0, -0.45f, 0.45f };
        float[] y = { 0.45f, -0.45f, 0, 0 };
        for (int i = 0; i < 4; i++)
        {
            GameObject door = Make(doors[i], room, x[i], y[i]);
            door.AddComponent<BoxCollider2D>();
            door.AddComponent<SetLevels>().DoorDIR = i + 1;
        }
    }

    static GameObject Enemy(string name, int attack)
    {
        GameObject enemy = EngineLoop.Prefab(name);
        enemy.AddComponent<AIStats>();
        enemy.AddComponent<BoxCollider2D>();
        enemy.AddComponent<AIOrc>().EnemyATK = attack;
        return enemy;
    }

    static GameObject Effect(string name)
    {
        GameObject effect = EngineLoop.Prefab(name);
        effect.AddComponent<CFX_AutoDestructShuriken>();
        effect.GetComponent<ParticleSystem>().duration = 1f;
        return effect;
    }

    static GameObject Trap(string name, GameObject room, float x)
    {
        GameObject trap = Make(name, room, x, -0.1f);
        trap.AddComponent<AudioSource>();
        trap.AddComponent<BoxCollider2D>();
        return trap;
    }

    /// <summary>
    /// Makes count children of parent, each set active or inactive as asked; names are prefix plus
    /// index (Aura0, Aura1, Aura2 for 3), or prefix alone when count is 1.
    /// </summary>
    static GameObject[] Parts(GameObject parent, string prefix, int count, bool active)
    {
        GameObject[] parts = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            parts[i] = Make(count == 1 ? prefix : prefix + i, parent);
            parts[i].SetActive(active);
        }
        return parts;
    }

    /// <summary>
    /// The object is parented first and only then given a localPosition, so x and y are offsets
    /// from the parent; without a parent it is a root and they are scene coordinates.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    static Sprite Art(string name)
    {
        return new Sprite { name = name };
    }

    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }
}
