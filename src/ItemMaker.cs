/*
 * Runs an eight-slot bag, five equipment slots and a two-slot combiner, and turns item IDs into
 * changes on the PlayerStats singleton. Bag state is three parallel arrays indexed by slot
 * (isInBAG, ItemID, ItemTYPE) plus images named G0 to G7; a cleared slot holds false, 0 and a
 * single space. SETCombine handles one bag slot: in combine mode it sends the item to the
 * combiner, and otherwise it equips or uses the item by its type string. Items returning to the
 * bag take the lowest free slot; equips and uses run UPEffect, and unequips run DOWNEffect. A
 * combine is CCC's roll, then RIGHT to keep the result or WRONG to drop it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DungeonKIT;

public class ItemMaker : MonoBehaviour
{
    /// <summary>
    /// Counts bag items in x. SETCB, SETEB and SETSB add 1 for each item they put in the bag.
    /// SETCombine subtracts 1 when an item is equipped, used or moved into the combiner, so 5 items
    /// with one moved to the combiner leaves 4. Slot choice never reads this count; it relies on
    /// isInBAG alone.
    /// </summary>
    public Vector2 BagNUM = new Vector2(0, 8);
    /// <summary>
    /// x counts ingredients in the combiner and picks the next combiner slot in SETCombine: 0 means
    /// slot 0, 1 means slot 1, and 2 locks the combine button and shows COMBIN. It is a float, but
    /// it only ever moves by steps of exactly 1 or is reset to 0, so the exact comparisons with 0,
    /// 1 and 2 hold.
    /// </summary>
    public Vector2 CookerNUM = new Vector2(0, 2);
    /// <summary>
    /// When true, SETCombine puts the chosen bag item into the combiner instead of equipping or
    /// using it. ScanCombine flips it, and RIGHT and WRONG set it back to false once a combine is
    /// resolved.
    /// </summary>
    public bool canCombine;
    /// <summary>
    /// Type string per bag slot. SETCombine compares it exactly with SWORD, BODY, SHIELD, ACC1,
    /// ACC2 and ITEM. Any other text, including the single space of a cleared slot, matches no
    /// branch, so the call only runs the closing sound check.
    /// </summary>
    public String[] ItemTYPE;
    /// <summary>
    /// Item ID per bag slot, 0 once cleared. The same number indexes treasureList.ISP for the
    /// sprite and TRL.SeLEVEL for the tint level, and it selects the case in UPEffect and
    /// DOWNEffect.
    /// </summary>
    public int[] ItemID;
    /// <summary>
    /// Occupancy per bag slot. SETCB, SETEB and SETSB test indices 0 to 7 in order and take the
    /// first false one, so the array needs at least eight entries and items always fill the lowest
    /// free index.
    /// </summary>
    public bool[] isInBAG;
    /// <summary>
    /// Gate for SETSB: the sword is only moved into the bag while this is true. SETCombine sets it
    /// when a sword is equipped, and SETSB clears it when the sword comes off.
    /// </summary>
    public bool hasWeapon = true;
    /// <summary>
    /// Holds the tint chosen for the most recent equip; each equip branch copies it onto its
    /// equipment slot image right after setting it.
    /// </summary>
    public Color colorCahe;
    /// <summary>
    /// Placeholder sprite written into every image being emptied: bag slots, equipment slot
    /// pictures, ingredient pictures and the result picture C3.
    /// </summary>
    public Sprite NI;
    /// <summary>
    /// M1 and M2 are swapped as a pair. CCC hides M1 and shows M2, and RIGHT or WRONG show M1 and
    /// hide M2 again.
    /// </summary>
    public GameObject M1;
    public GameObject M2;
    /// <summary>
    /// Combine button. SETCombine disables it once two ingredients are in; CCC enables it again,
    /// and so does SETCB whenever fewer than two remain.
    /// </summary>
    public Button CB;
    /// <summary>
    /// C1 and C2 are ingredient pictures whose parent objects carry Buttons; CCC, RIGHT and WRONG
    /// switch those parents rather than the images. C3 shows the rolled result and is the picture
    /// RIGHT hands to SETCB.
    /// </summary>
    public Image C1;
    public Image C2;
    public Image C3;
    /// <summary>
    /// Result panel. SETCombine shows it once two ingredients are in; CCC hides it when the combine
    /// starts, and SETCB hides it whenever fewer than two remain.
    /// </summary>
    public GameObject COMBIN;
    /// <summary>
    /// Clip 0 plays on each successful move and clip 1 on each refusal. Clip 2 plays after any
    /// SETCombine call that leaves fewer than two ingredients in, and clip 3 when CCC starts a
    /// combine, so at least four clips are needed.
    /// </summary>
    public AudioClip[] itemSSS;
    /// <summary>
    /// Combiner pictures: index 0 shows the first ingredient and index 1 the second.
    /// </summary>
    public Image[] MKER2;
    /// <summary>
    /// Bag pictures by slot, read in combine mode; the equip, use and return paths look bag images
    /// up by the names G0 to G7 instead.
    /// </summary>
    public Image[] AKER8;
    public Sprite EXPIMAGE;
    /// <summary>
    /// Prefabs that UPEffect spawns as children of the Player-tagged object. Index 0 goes with
    /// harmful items, and 1 with rolls that give no effect and with items that have no stat effect.
    /// Index 2 goes with permanent stat gains and 3 with heals.
    /// </summary>
    public GameObject[] pp;
    /// <summary>
    /// Tint colors indexed by the level TRL.SeLEVEL gives an item ID; every level value SeLEVEL
    /// returns for an equipped ID must be a valid index here.
    /// </summary>
    public Color[] Csm;
    /// <summary>
    /// One heal amount shared by all pending heals; akk reads it only when it fires. If two heal
    /// rolls land within 1.3 s, the second overwrites the value, so both akk calls heal by the
    /// second amount: a 2 followed by a 1 heals 1 and then 1.
    /// </summary>
    int healAmount;
    void Start()
    {
        // Caches the TRL component for CCC. If no object named TREList exists, Find returns null
        // and this line throws a NullReferenceException at startup.
        treasureList = GameObject.Find("TREList").GetComponent<TRL>();
    }
    void Update()
    {
    }
    /// <summary>
    /// Flips combine mode, so two calls return to the starting mode. The combiner contents and
    /// counts are not touched, so ingredients already placed stay in until a combine is resolved.
    /// </summary>
    public void ScanCombine()
    {
        if (canCombine)
        {
            canCombine = false;
        }
        else
        {
            canCombine = true;
        }
    }
    /// <summary>
    /// ID of the last combine result, rolled by CCC and copied into pendingID by RIGHT.
    /// </summary>
    public int MM;
    /// <summary>
    /// Type string for MM, chosen in CCC from MM's range and copied into pendingType by RIGHT.
    /// </summary>
    public string MMT;
    /// <summary>
    /// Set once in Start and read by CCC for the ISP sprite list and its length.
    /// </summary>
    TRL treasureList;
    /// <summary>
    /// Equipment slot components. For each one, ID is the equipped item with 0 meaning empty, and
    /// HasEquip marks the slot occupied. SS is the slot's picture, passed to SETSB for the sword or
    /// to SETEB for the other four.
    /// </summary>
    public ItemID SWORD;
    public ItemID BODY;
    public ItemID SHIELD;
    public ItemID ACC1;
    public ItemID ACC2;
    /// <summary>
    /// Handles one bag slot by index. In combine mode the item goes to combiner slot 0 or 1;
    /// otherwise its type string selects one equip branch or the ITEM branch. Each equip branch
    /// first takes out any item of that kind already equipped, so its bonuses come off before the
    /// new ones go on. It then copies the bag picture to a fixed equipment image, tints the slot by
    /// level, runs UPEffect and clears the bag slot. The closing check after the branches runs on
    /// every call.
    /// </summary>
    public void SETCombine(int ItemSlotNum)
    {
        if (canCombine)
        {
            // Only an occupied slot goes in. With x at 0 the item becomes ingredient 0, and with x
            // at 1 ingredient 1; an empty slot or a full combiner ends in the refusal clip
            // instead.
            if (CookerNUM.x == 0 && isInBAG[ItemSlotNum])
            {
                // One unit moves from the bag count to the combiner count, so BagNUM.x 5 and
                // CookerNUM.x 0 become 4 and 1.
                CookerNUM.x += 1;
                BagNUM.x -= 1;
                GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
                // The ID and type are kept in the Cook0 fields because the bag slot is wiped
                // below; SetCookID reads them back when this ingredient is returned to the bag.
                Cook0ID = ItemID[ItemSlotNum];
                Cook0Type = ItemTYPE[ItemSlotNum];
                // The sprite is copied from the bag picture before that picture is set to NI; in
                // the other order the combiner would show the empty sprite.
                MKER2[0].sprite = AKER8[ItemSlotNum].sprite;
                // Freeing the slot lets SETCB, SETEB and SETSB reuse it. They always refill the
                // lowest free index, so a returned item may land in a different slot.
                isInBAG[ItemSlotNum] = false;
                AKER8[ItemSlotNum].sprite = NI;
                ItemTYPE[ItemSlotNum] = " ";
                ItemID[ItemSlotNum] = 0;
            }
            else
            if (CookerNUM.x == 1 && isInBAG[ItemSlotNum])
            {
                // Second ingredient: the same steps into combiner slot 1 and the Cook1 fields. x
                // reaches 2 here, which the closing check turns into a locked combine button and a
                // visible COMBIN panel.
                CookerNUM.x += 1;
                BagNUM.x -= 1;
                GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
                Cook1ID = ItemID[ItemSlotNum];
                Cook1Type = ItemTYPE[ItemSlotNum];
                MKER2[1].sprite = AKER8[ItemSlotNum].sprite;
                isInBAG[ItemSlotNum] = false;
                AKER8[ItemSlotNum].sprite = NI;
                ItemTYPE[ItemSlotNum] = " ";
                ItemID[ItemSlotNum] = 0;
            }
            else
            {
                // Reached when the slot is empty or the combiner already holds two items. Nothing
                // moves, and the closing check may add clip 2 after this clip.
                GetComponent<AudioSource>().PlayOneShot(itemSSS[1]);
            }
        }
        else if (ItemTYPE[ItemSlotNum] == "SWORD" && isInBAG[ItemSlotNum])
        {
            // A sword already equipped is taken off first through SETSB, which puts it in the bag
            // (or destroys it when every slot is full) and runs DOWNEffect. This must come before
            // SWORD.ID is overwritten, since SETSB copies SWORD.ID into the bag. The slot being
            // emptied is still marked occupied, so the old sword lands in another slot.
            if (SWORD.HasEquip)
            {
                SETSB(SWORD.SS);
            }
            isInBAG[ItemSlotNum] = false;
            // Set again because SETSB cleared it; without this, a later SETSB would find nothing
            // to move.
            hasWeapon = true;
            // ES01 is the fixed equipment image for the sword. The bag sprite is read here, before
            // the bag picture is blanked.
            GameObject.Find("ES01").GetComponent<Image>().sprite = GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite;
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            // From here SWORD holds the new ID and is marked equipped, so the next sword equip
            // will take this one off first.
            SWORD.ID = ItemID[ItemSlotNum];
            SWORD.HasEquip = true;
            BagNUM.x -= 1;
            // Tint lookup: the item ID gives a level through TRL.SeLEVEL, and the level gives a
            // color from Csm. If SeLEVEL[40] were 2, the slot would be tinted Csm[2]. TRL is found
            // by name again here rather than through the cached treasureList.
            colorCahe = Csm[GameObject.Find("TREList").GetComponent<TRL>().SeLEVEL[ItemID[ItemSlotNum]]];
            SWORD.gameObject.GetComponent<Image>().color = colorCahe;
            // Clears CANTATK, which SETSB sets whenever the sword is taken off.
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = false;
            // UPEffect takes the ID from the bag slot, so it must run before the slot's ID is
            // cleared.
            UPEffect(ItemID[ItemSlotNum]);
            // A single space and ID 0 are the cleared values; the ID is zeroed last because
            // UPEffect needed it just above.
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        else if (ItemTYPE[ItemSlotNum] == "BODY" && isInBAG[ItemSlotNum])
        {
            if (BODY.HasEquip)
            {
                SETEB(BODY.SS);
            }
            isInBAG[ItemSlotNum] = false;
            GameObject.Find("EB01").GetComponent<Image>().sprite = GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite;
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            BODY.ID = ItemID[ItemSlotNum];
            BODY.HasEquip = true;
            BagNUM.x -= 1;
            colorCahe = Csm[GameObject.Find("TREList").GetComponent<TRL>().SeLEVEL[ItemID[ItemSlotNum]]];
            BODY.gameObject.GetComponent<Image>().color = colorCahe;
            // Runs after the old item's DOWNEffect inside SETEB, so the net change is the new
            // bonus minus the old. Replacing ID 7 with ID 12, for example, ends at +2 max HP and
            // no DEF change overall.
            UPEffect(ItemID[ItemSlotNum]);
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        else if (ItemTYPE[ItemSlotNum] == "SHIELD" && isInBAG[ItemSlotNum])
        {
            if (SHIELD.HasEquip)
            {
                SETEB(SHIELD.SS);
            }
            isInBAG[ItemSlotNum] = false;
            GameObject.Find("ESD01").GetComponent<Image>().sprite = GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite;
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            SHIELD.ID = ItemID[ItemSlotNum];
            SHIELD.HasEquip = true;
            BagNUM.x -= 1;
            colorCahe = Csm[GameObject.Find("TREList").GetComponent<TRL>().SeLEVEL[ItemID[ItemSlotNum]]];
            SHIELD.gameObject.GetComponent<Image>().color = colorCahe;
            UPEffect(ItemID[ItemSlotNum]);
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        else if (ItemTYPE[ItemSlotNum] == "ACC1" && isInBAG[ItemSlotNum])
        {
            if (ACC1.HasEquip)
            {
                SETEB(ACC1.SS);
            }
            isInBAG[ItemSlotNum] = false;
            GameObject.Find("EA01").GetComponent<Image>().sprite = GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite;
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            ACC1.ID = ItemID[ItemSlotNum];
            ACC1.HasEquip = true;
            BagNUM.x -= 1;
            colorCahe = Csm[GameObject.Find("TREList").GetComponent<TRL>().SeLEVEL[ItemID[ItemSlotNum]]];
            ACC1.gameObject.GetComponent<Image>().color = colorCahe;
            UPEffect(ItemID[ItemSlotNum]);
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        else if (ItemTYPE[ItemSlotNum] == "ACC2" && isInBAG[ItemSlotNum])
        {
            if (ACC2.HasEquip)
            {
                SETEB(ACC2.SS);
            }
            isInBAG[ItemSlotNum] = false;
            GameObject.Find("EA02").GetComponent<Image>().sprite = GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite;
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            ACC2.ID = ItemID[ItemSlotNum];
            ACC2.HasEquip = true;
            BagNUM.x -= 1;
            colorCahe = Csm[GameObject.Find("TREList").GetComponent<TRL>().SeLEVEL[ItemID[ItemSlotNum]]];
            ACC2.gameObject.GetComponent<Image>().color = colorCahe;
            UPEffect(ItemID[ItemSlotNum]);
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        else if (ItemTYPE[ItemSlotNum] == "ITEM" && isInBAG[ItemSlotNum])
        {
            GameObject.Find("G" + ItemSlotNum.ToString()).GetComponent<Image>().sprite = NI;
            BagNUM.x -= 1;
            isInBAG[ItemSlotNum] = false;
            // The effect runs while the ID is still in the slot, and the slot is cleared
            // afterwards in the same way as for an equip.
            UPEffect(ItemID[ItemSlotNum]);
            ItemTYPE[ItemSlotNum] = " ";
            ItemID[ItemSlotNum] = 0;
        }
        // Runs after every path above, equips and refusals included. With two ingredients in, the
        // combine button is locked and COMBIN shown; otherwise clip 2 plays, so one call can play
        // two clips (clip 0, then clip 2, when the first ingredient goes in).
        if (CookerNUM.x >= 2)
        {
            CB.interactable = false;
            COMBIN.SetActive(true);
        }
        else
        {
            GetComponent<AudioSource>().PlayOneShot(itemSSS[2]);
        }
    }
    /// <summary>
    /// Starts a combine: it locks the two ingredient buttons, blanks both ingredient pictures,
    /// swaps M1 for M2 and rolls a result for RIGHT or WRONG to resolve. The ingredient IDs play no
    /// part; the result depends only on the roll and the length of treasureList.ISP. CookerNUM.x
    /// stays at 2 until RIGHT or WRONG resets it.
    /// </summary>
    public void CCC()
    {
        // With the parents' Buttons non-interactable, the ingredients cannot be pressed while a
        // result is pending; RIGHT and WRONG enable them again.
        C1.transform.parent.GetComponent<Button>().interactable = false;
        C2.transform.parent.GetComponent<Button>().interactable = false;
        GetComponent<AudioSource>().PlayOneShot(itemSSS[3]);
        COMBIN.SetActive(false);
        C1.sprite = NI;
        C2.sprite = NI;
        // Enabled again although CookerNUM.x is still 2; a later SETCombine call in combine mode
        // would lock it again through its closing check.
        CB.interactable = true;
        M1.SetActive(false);
        M2.SetActive(true);
        // The int overload of Random.Range excludes the upper bound, so MM runs from 1 to
        // ISP.Length - 1, always indexes ISP, and never rolls index 0. With 10 sprites, for
        // example, MM is 1 to 9, and IDs 155 or 208 only appear when ISP is longer than those
        // values.
        MM = UnityEngine.Random.Range(1, treasureList.ISP.Length);
        // The ID decides the type. 1, 155 and 208 are tested first and give ACC2, then 3–17 gives
        // BODY, 18–34 ACC2, 35–50 SWORD, 51–71 ACC1 and 72–86 SHIELD. Anything else is ITEM, so MM
        // = 40 gives SWORD and MM = 120 gives ITEM.
        if (MM == 155 || MM == 1 || MM == 208)
        {
            MMT = "ACC2";
        }
        else if (MM >= 3 && MM <= 17)
        {
            MMT = "BODY";
        }
        else if (MM >= 18 && MM <= 34)
        {
            MMT = "ACC2";
        }
        else if (MM >= 35 && MM <= 50)
        {
            MMT = "SWORD";
        }
        else if (MM >= 51 && MM <= 71)
        {
            MMT = "ACC1";
        }
        else if (MM >= 72 && MM <= 86)
        {
            MMT = "SHIELD";
        }
        else
        {
            // ITEM covers 2 and every ID above 86 except 155 and 208. An ID with no UPEffect case,
            // if ISP is long enough to roll one, does nothing when used except refresh the UI.
            MMT = "ITEM";
        }
        // Sprite and ID come from the same index, so they stay paired when RIGHT moves C3 into the
        // bag.
        C3.sprite = treasureList.ISP[MM];
    }
    /// <summary>
    /// Drops the rolled result. Both ingredients stay consumed: CookerNUM.x goes to 0 and nothing
    /// returns to the bag. The panel goes back to M1, and the ingredient buttons are enabled but
    /// their parent objects hidden.
    /// </summary>
    public void WRONG()
    {
        pendingID = 0;
        pendingType = "";
        C3.sprite = NI;
        canCombine = false;
        // With x at 0, SETCB moves nothing, so the discarded result can no longer reach the bag.
        CookerNUM.x = 0;
        M1.SetActive(true);
        M2.SetActive(false);
        C1.transform.parent.GetComponent<Button>().interactable = true;
        C2.transform.parent.GetComponent<Button>().interactable = true;
        // Hiding the parents removes both ingredient pictures from view; RIGHT does the same at
        // its end.
        C1.transform.parent.gameObject.SetActive(false);
        C2.transform.parent.gameObject.SetActive(false);
    }
    /// <summary>
    /// Keeps the combine result by routing it through SETCB with pendingID and pendingType set to
    /// the rolled ID and type.
    /// </summary>
    public void RIGHT()
    {
        // SETCB writes pendingID and pendingType into the bag slot it fills, so they must hold the
        // roll before the call.
        pendingID = MM;
        pendingType = MMT;
        // After this, the next SETCombine call equips or uses instead of adding an ingredient.
        canCombine = false;
        // A refusal of an earlier combiner slot click may have left bagFull set.
        bagFull = false;
        // CookerNUM.x is still 2 from the combine, so SETCB's non-empty check passes. It puts C3
        // in the lowest free slot and drops x to 1.
        SETCB(C3);
        // bagFull is set by SETCB when every bag slot is full. The flag is reset and the combine
        // panel is left open so the player can free a slot and try again.
        if (bagFull)
        {
            bagFull = false;
            return;
        }
        // Both ingredients were consumed, so the count goes to 0 rather than staying at the 1 left
        // by SETCB.
        CookerNUM.x = 0;
        M1.SetActive(true);
        M2.SetActive(false);
        C1.transform.parent.GetComponent<Button>().interactable = true;
        C2.transform.parent.GetComponent<Button>().interactable = true;
        C1.transform.parent.gameObject.SetActive(false);
        C2.transform.parent.gameObject.SetActive(false);
    }
    /// <summary>
    /// Saved ID and type of combiner slot 0, with the Cook1 pair serving slot 1. SETCombine writes
    /// them when it takes an ingredient from the bag, and SetCookID reads them.
    /// </summary>
    public int Cook0ID;
    public string Cook0Type;
    public int Cook1ID;
    public string Cook1Type;
    /// <summary>
    /// Values that SETCB writes into the bag slot it fills. RIGHT and SetCookID set them and WRONG
    /// resets them. SETCB itself leaves them as they are, so a SETCB call made without setting them
    /// first reuses the last pair.
    /// </summary>
    int pendingID;
    string pendingType;
    /// <summary>
    /// Loads pendingID and pendingType from one combiner slot, so a following SETCB on that slot's
    /// picture puts back the ingredient's own ID and type. 0 selects slot 0; any other value,
    /// negative ones included, selects slot 1.
    /// </summary>
    public void SetCookID(int slot)
    {
        if (slot == 0)
        {
            pendingID = Cook0ID;
            pendingType = Cook0Type;
        }
        else
        {
            pendingID = Cook1ID;
            pendingType = Cook1Type;
        }
    }
    /// <summary>
    /// Moves the picture, with pendingID and pendingType, into the lowest free bag slot. It
    /// does nothing while the combiner is empty. When slots 0–7 are all full, it sets bagFull and
    /// plays the refusal sound.
    /// </summary>
    public void SETCB(Image picture)
    {
        // Each branch needs a free bag slot and a non-empty combiner. With x = 1 and slots 0 to 2
        // full, for example, slot 3 is filled, x becomes 0 and BagNUM.x rises by 1.
        if (!isInBAG[0] && CookerNUM.x != 0)
        {
            isInBAG[0] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            // The bag image is looked up by name, so the scene must hold objects named G0 to G7
            // with Image components.
            GameObject.Find("G0").GetComponent<Image>().sprite = picture.sprite;
            // ID and type come from the pending values, not from the picture; nothing here checks
            // that they belong to it.
            ItemID[0] = pendingID;
            ItemTYPE[0] = pendingType;
            picture.sprite = NI;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[1] && CookerNUM.x != 0)
        {
            isInBAG[1] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G1").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[1] = pendingID;
            ItemTYPE[1] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[2] && CookerNUM.x != 0)
        {
            isInBAG[2] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G2").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[2] = pendingID;
            ItemTYPE[2] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[3] && CookerNUM.x != 0)
        {
            isInBAG[3] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G3").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[3] = pendingID;
            ItemTYPE[3] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[4] && CookerNUM.x != 0)
        {
            isInBAG[4] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G4").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[4] = pendingID;
            ItemTYPE[4] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[5] && CookerNUM.x != 0)
        {
            isInBAG[5] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G5").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[5] = pendingID;
            ItemTYPE[5] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[6] && CookerNUM.x != 0)
        {
            isInBAG[6] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G6").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[6] = pendingID;
            ItemTYPE[6] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (!isInBAG[7] && CookerNUM.x != 0)
        {
            isInBAG[7] = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G7").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            ItemID[7] = pendingID;
            ItemTYPE[7] = pendingType;
            CookerNUM.x -= 1;
            BagNUM.x += 1;
        }
        else if (CookerNUM.x != 0)
        {
            bagFull = true;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[1]);
        }
        // Runs on every call, even when nothing moved, so any count below two leaves the combine
        // button enabled and COMBIN hidden.
        if (CookerNUM.x < 2)
        {
            CB.interactable = true;
            COMBIN.SetActive(false);
        }
    }
    /// <summary>
    /// Set only by SETCB, and read and cleared only by RIGHT.
    /// </summary>
    bool bagFull;
    /// <summary>
    /// Unequips a non-weapon slot. The picture is the slot's own; its parent carries the ItemID
    /// component, and the parent's name becomes the bag item type. The item goes to the lowest free
    /// bag slot and its bonuses are removed. ID 0 on the parent means the slot is empty, and then
    /// nothing moves.
    /// </summary>
    public void SETEB(Image picture)
    {
        // Every branch checks the ItemID on the picture's parent. An empty equipment slot (ID 0)
        // therefore fails all eight slot tests and the discard test, and the call ends on the
        // refusal clip.
        if (!isInBAG[0] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[0] = true;
            // The bag type is the parent object's name, so that name must be exactly BODY, SHIELD,
            // ACC1 or ACC2 for SETCombine to equip the item again later.
            ItemTYPE[0] = picture.transform.parent.name;
            ItemID[0] = picture.transform.parent.GetComponent<ItemID>().ID;
            // The equipment record is cleared right after its ID is copied into the bag;
            // DOWNEffect below uses that copy.
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            // With HasEquip false, the next equip of this kind in SETCombine will not call SETEB
            // again.
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G0").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            // Removes the bonuses UPEffect added for this ID; DOWNEffect also refreshes the UI.
            DOWNEffect(ItemID[0]);
            BagNUM.x += 1;
            // Returning skips the refusal clip at the end, which plays only for the paths that
            // fall through.
            return;
        }
        else if (!isInBAG[1] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[1] = true;
            ItemTYPE[1] = picture.transform.parent.name;
            ItemID[1] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G1").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[1]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[2] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[2] = true;
            ItemTYPE[2] = picture.transform.parent.name;
            ItemID[2] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G2").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[2]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[3] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[3] = true;
            ItemTYPE[3] = picture.transform.parent.name;
            ItemID[3] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G3").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[3]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[4] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[4] = true;
            ItemTYPE[4] = picture.transform.parent.name;
            ItemID[4] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G4").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[4]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[5] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[5] = true;
            ItemTYPE[5] = picture.transform.parent.name;
            ItemID[5] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G5").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[5]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[6] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[6] = true;
            ItemTYPE[6] = picture.transform.parent.name;
            ItemID[6] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G6").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[6]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[7] && picture.transform.parent.GetComponent<ItemID>().ID != 0)
        {
            isInBAG[7] = true;
            ItemTYPE[7] = picture.transform.parent.name;
            ItemID[7] = picture.transform.parent.GetComponent<ItemID>().ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G7").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[7]);
            BagNUM.x += 1;
            return;
        }
        else if (picture.transform.parent.GetComponent<ItemID>().ID != 0 && picture.transform.parent.GetComponent<ItemID>().HasEquip)
        {
            DOWNEffect(picture.transform.parent.GetComponent<ItemID>().ID);
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            picture.sprite = NI;
            PlayerStats.Instance.HP.current += 3;
            // At 9/10 HP, adding 3 gives 12, which exceeds 10, so current becomes 10 and max rises
            // to 11. At 5/10 it becomes 8/10 with max unchanged. UpdateUI is called only in the
            // overflow case, since DOWNEffect's own refresh ran before the +3.
            if (PlayerStats.Instance.HP.current > PlayerStats.Instance.HP.max)
            {
                PlayerStats.Instance.HP.current = PlayerStats.Instance.HP.max;
                PlayerStats.Instance.HP.max++;
                UIManager.Instance.UpdateUI();
            }
        }
        // Plays when the slot was empty and also after the discard branch, so a discard is heard
        // as a refusal.
        GetComponent<AudioSource>().PlayOneShot(itemSSS[1]);
    }
    /// <summary>
    /// Unequips the sword into the lowest free bag slot. The type is always "SWORD", and the ID is
    /// read from the SWORD field rather than from the picture's parent, so it must be SWORD's own
    /// image.
    /// </summary>
    public void SETSB(Image picture)
    {
        // The guard is hasWeapon, not the ID, so once the sword has gone out (hasWeapon false),
        // later calls skip every slot branch.
        if (!isInBAG[0] && hasWeapon)
        {
            // Cleared first, so a repeat call finds nothing to move.
            hasWeapon = false;
            // Sets CANTATK, the flag that SETCombine clears when a sword is equipped.
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[0] = true;
            ItemTYPE[0] = "SWORD";
            ItemID[0] = SWORD.ID;
            // Zeroing the parent's ItemID empties the record that SETCombine's HasEquip test
            // reads, when that parent is SWORD.
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G0").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            // DOWNEffect reads the ID just stored in the bag slot, since the equipment record has
            // been zeroed.
            DOWNEffect(ItemID[0]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[1] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[1] = true;
            ItemTYPE[1] = "SWORD";
            ItemID[1] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G1").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[1]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[2] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[2] = true;
            ItemTYPE[2] = "SWORD";
            ItemID[2] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G2").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[2]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[3] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[3] = true;
            ItemTYPE[3] = "SWORD";
            ItemID[3] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G3").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[3]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[4] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[4] = true;
            ItemTYPE[4] = "SWORD";
            ItemID[4] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G4").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[4]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[5] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[5] = true;
            ItemTYPE[5] = "SWORD";
            ItemID[5] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G5").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[5]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[6] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[6] = true;
            ItemTYPE[6] = "SWORD";
            ItemID[6] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            GameObject.Find("G6").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[6]);
            BagNUM.x += 1;
            return;
        }
        else if (!isInBAG[7] && hasWeapon)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            isInBAG[7] = true;
            ItemTYPE[7] = "SWORD";
            ItemID[7] = SWORD.ID;
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GetComponent<AudioSource>().PlayOneShot(itemSSS[0]);
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            GameObject.Find("G7").GetComponent<Image>().sprite = picture.sprite;
            picture.sprite = NI;
            DOWNEffect(ItemID[7]);
            BagNUM.x += 1;
            return;
        }
        else if (SWORD.ID != 0 && SWORD.HasEquip)
        {
            hasWeapon = false;
            GameObject.FindWithTag("Player").GetComponent<PlayerCombat>().CANTATK = true;
            DOWNEffect(SWORD.ID);
            picture.transform.parent.GetComponent<ItemID>().ID = 0;
            picture.transform.parent.GetComponent<ItemID>().HasEquip = false;
            picture.sprite = NI;
            PlayerStats.Instance.HP.current += 3;
            if (PlayerStats.Instance.HP.current > PlayerStats.Instance.HP.max)
            {
                PlayerStats.Instance.HP.current = PlayerStats.Instance.HP.max;
                PlayerStats.Instance.HP.max++;
                UIManager.Instance.UpdateUI();
            }
        }
        // Plays after the discard branch, or on its own when hasWeapon is false and no equipped
        // sword ID remains.
        GetComponent<AudioSource>().PlayOneShot(itemSSS[1]);
    }
    /// <summary>
    /// Called by name through Invoke 1.3 s after a harmful roll in UPEffect; renaming it would
    /// break those Invoke strings without any compile error.
    /// </summary>
    public void tkk()
    {
        PlayerStats.Instance.TakingDamage();
    }
    /// <summary>
    /// Called by name through Invoke, 1.3 s after a healing roll, and heals by the healAmount value
    /// current at that moment.
    /// </summary>
    public void akk()
    {
        // UPEffect invokes this by the name akk, so renaming it would break those calls in the
        // same way as for tkk.
        PlayerStats.Instance.Healing(healAmount);
    }
    /// <summary>
    /// Applies one item ID's effect to PlayerStats.Instance and ends with a UI refresh. IDs 1,
    /// 3–86, 155 and 208 are equipment bonuses that DOWNEffect reverses. 2 and 87–207 except 155
    /// are one-shot effects: delayed damage, a delayed heal or a permanent stat. The tests are
    /// separate ifs, not a chain, but one ID matches at most one of them, and an ID with no case,
    /// such as 0, only refreshes the UI.
    /// </summary>
    public void UPEffect(int INUM)
    {
        PlayerStats a = PlayerStats.Instance;
        if (INUM == 1)
        {
            // HP is replaced by a new DoubleInt with only max raised and current unchanged, so ID
            // 1 turns 6/10 into 6/11.
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);

        }
        // Harmful item: the damage sound plays and pp[0] spawns on the player at once; the damage
        // itself comes later through tkk.
        if (INUM == 2)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            // Range(0, 100) returns 0 to 99, so values below 36 are 36 of 100 outcomes, a 36
            // percent chance.
            if (UnityEngine.Random.Range(0, 100) < 36)
            {
                // Each call schedules its own tkk, so two harmful items used in quick succession
                // can both deal damage.
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 3)
        {
            // DEF is changed in place, while HP and damageRange are replaced with new values.
            a.DEF ++;
        }
        if (INUM == 4)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF ++;
        }
        if (INUM == 5)
        {
            a.DEF += 2;
        }
        if (INUM == 6)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF += 2;
        }
        if (INUM == 7)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
            a.DEF += 2;
        }
        if (INUM == 8)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.DEF += 5;
        }
        if (INUM == 9)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.DEF += 2;
        }
        if (INUM == 10)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.DEF += 3;
        }
        if (INUM == 11)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
        }
        if (INUM == 12)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 4);
            a.DEF += 2;
        }
        if (INUM == 13)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
            a.DEF += 5;
        }
        if (INUM == 14)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 6);
            a.DEF += 6;
        }
        if (INUM == 15)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
        }
        if (INUM == 16)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 17)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
        }
        if (INUM == 18)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 19)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
        }
        if (INUM == 20)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 8);
        }
        if (INUM == 21)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF++;
        }
        if (INUM == 22)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF++;
        }
        if (INUM == 23)
        {
            a.DEF += 3;
        }
        // 208 sits among the low IDs, but the tests are independent, so its place does not matter;
        // CCC rolls it as ACC2.
        if (INUM == 208)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 24)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
        }
        if (INUM == 25)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
        }
        if (INUM == 26)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF++;
        }
        if (INUM == 27)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.DEF++;
        }
        if (INUM == 28)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
        }
        if (INUM == 29)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            // Only the max half of damageRange moves, by 15; the current half is rebuilt
            // unchanged.
            a.damageRange = new DoubleFloat(a.damageRange.current, a.damageRange.max + 15f);
        }
        if (INUM == 30)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            // IDs 30, 62 and 82 each raise MoneyMUTI by 1.
            a.MoneyMUTI++;
        }
        if (INUM == 31)
        {
            // Both halves move together, so 10/20 becomes 15/25.
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 5f);
        }
        if (INUM == 32)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 10f);
        }
        if (INUM == 33)
        {
            // The two halves move by different amounts, so 10/20 becomes 11/40.
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 20f);
        }
        if (INUM == 34)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 10f);
            a.DEF += 2;
        }
        // Weapon IDs 35 to 50 also store a PlayerPrefs value WP equal to the ID minus 35, from 0
        // for ID 35 up to 15 for ID 50.
        if (INUM == 35)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 15f);
            // PlayerPrefs keeps this value outside the object, and it is rewritten on every equip
            // of a weapon ID.
            PlayerPrefs.SetInt("WP", 0);
        }
        if (INUM == 36)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 10f);
            PlayerPrefs.SetInt("WP", 1);
        }
        if (INUM == 37)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 8, a.damageRange.max + 12f);
            PlayerPrefs.SetInt("WP", 2);
        }
        if (INUM == 38)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 15f);
            PlayerPrefs.SetInt("WP", 3);
        }
        if (INUM == 39)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 25f);
            PlayerPrefs.SetInt("WP", 4);
        }
        if (INUM == 40)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 27f);
            PlayerPrefs.SetInt("WP", 5);
        }
        if (INUM == 41)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 20f);
            PlayerPrefs.SetInt("WP", 6);
        }
        if (INUM == 42)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 15, a.damageRange.max + 20f);
            PlayerPrefs.SetInt("WP", 7);
        }
        if (INUM == 43)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 30f);
            PlayerPrefs.SetInt("WP", 8);
        }
        if (INUM == 44)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 30f);
            PlayerPrefs.SetInt("WP", 9);
        }
        if (INUM == 45)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max + 35f);
            PlayerPrefs.SetInt("WP", 10);
        }
        if (INUM == 46)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 35f);
            PlayerPrefs.SetInt("WP", 11);
        }
        if (INUM == 47)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 20, a.damageRange.max + 40f);
            PlayerPrefs.SetInt("WP", 12);
        }
        if (INUM == 48)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 20, a.damageRange.max + 55f);
            PlayerPrefs.SetInt("WP", 13);
        }
        if (INUM == 49)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 30, a.damageRange.max + 70f);
            PlayerPrefs.SetInt("WP", 14);
        }
        if (INUM == 50)
        {
            // ID 50 gives the largest max increase in the weapon range: +30 on current and +100 on
            // max.
            a.damageRange = new DoubleFloat(a.damageRange.current + 30, a.damageRange.max + 100f);
            PlayerPrefs.SetInt("WP", 15);
        }
        // 51 to 71 is the range CCC rolls as ACC1.
        if (INUM == 51)
        {
            a.DEF+=1;
        }
        if (INUM == 52)
        {
            a.DEF+=1;
            a.damageRange = new DoubleFloat(a.damageRange.current + 3, a.damageRange.max + 5f);
        }
        if(INUM == 53)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 8f);
        }
        if (INUM == 54)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);

        }
        if (INUM == 55)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF++;
        }
        if (INUM == 56)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 57)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 8f);
        }
        if (INUM == 58)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 10f);
        }
        if (INUM == 59)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 10f);
            a.DEF ++;
        }
        if (INUM == 60)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 15f);

        }
        if (INUM == 61)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 15f);
        }
        if (INUM == 62)
        {
            a.MoneyMUTI++;
        }
        if (INUM == 63)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 10f);
            a.DEF++;
        }
        if (INUM == 64)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 10, a.damageRange.max + 16f);
            a.DEF += 2;
        }
        if (INUM == 65)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max + 20f);
        }
        if (INUM == 66)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max + 17f);
        }
        if (INUM == 67)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 8f);
            a.DEF++;
        }
        if (INUM == 68)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 5f);
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
        }
        if (INUM == 69)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max + 30f);
        }
        if (INUM == 70)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 71)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 2f);
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
        }
        // 72 to 86 is the range CCC rolls as SHIELD, and 86 is the last ID in the continuous block
        // that DOWNEffect reverses.
        if (INUM == 72)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
            a.DEF ++;
        }
        if (INUM == 73)
        {
            a.DEF += 3;
        }
        if (INUM == 74)
        {
            a.DEF += 2;
        }
        if (INUM == 75)
        {
            a.DEF += 1;
        }
        if (INUM == 76)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF += 2;
        }
        if (INUM == 77)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
            a.DEF += 2;
        }
        if (INUM == 78)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 10f);
        }
        if (INUM == 79)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 5);
            a.damageRange = new DoubleFloat(a.damageRange.current + 8, a.damageRange.max + 10f);
        }
        if (INUM == 80)
        {
            a.DEF +=4;
        }
        if (INUM == 81)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 5f);
            a.DEF ++;
        }
        if (INUM == 82)
        {
            a.DEF ++;
            a.MoneyMUTI++;
        }
        if (INUM == 83)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 3);
            a.DEF ++;
        }
        if (INUM == 84)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 5f);
        }
        if (INUM == 85)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            a.DEF += 2;
        }
        if (INUM == 86)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
            a.damageRange = new DoubleFloat(a.damageRange.current + 1, a.damageRange.max + 10f);
            a.DEF += 3;
        }
        // From 87 on, most IDs are one-shot chance items. Random.Range(1, 101) gives 1 to 100, so
        // > 30 wins on 70 of 100 rolls and spawns pp[1] with no effect; the other 30 spawn pp[3]
        // and schedule a heal.
        if (INUM == 87)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // The int overload excludes the upper bound, so the heal is 1 or 2.
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        // 88 and 89 have no roll. Each use spawns pp[2] and adds a permanent gain, damage for 88
        // and max HP for 89, which DOWNEffect does not remove.
        if (INUM == 88)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
            a.damageRange = new DoubleFloat(a.damageRange.current + 5, a.damageRange.max + 5f);
        }
        if (INUM == 89)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
        }
        if (INUM == 90)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // Fixed heal of 1 on 30 of 100 rolls.
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 91)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // > 90 gives nothing on only 10 of 100 rolls. The other 90 heal 1 to 4, since Range(1,
            // 5) excludes 5.
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 92)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 93)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 93 and 94 both heal on 50 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // Range(2, 3) can only return 2, so this heal is always 2.
                healAmount = UnityEngine.Random.Range(2, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 94)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // Range(1, 2) can only return 1, and the same holds for every Range(1, 2) below.
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        // 95 and 96 only play the pickup sound and spawn pp[1], with no roll and no stat change.
        if (INUM == 95)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 96)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 97)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 98)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 99)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // > 70 leaves 30 of 100 rolls for a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 70)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 100)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // > 60 leaves 40 of 100 rolls for a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        // Same as 95: sound and pp[1] only.
        if (INUM == 101)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 102)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // > 20 gives nothing on 80 of 100 rolls; IDs 102 to 107 all share this 20 percent
            // chance of a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 103)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 104)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 105)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 106)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 107)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 108)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // IDs 108 to 111 share a 40 percent chance of a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 109)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 110)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 111)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        // 112 to 115 and 117 to 121 are sound and pp[1] only, like 95.
        if (INUM == 112)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 113)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 114)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 115)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 116)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 30 percent chance of a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 117)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 118)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 119)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 120)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 121)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 122)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // IDs 122 to 127 heal on 80 of 100 rolls. The amount is always 1 for 122 and 127, 1 or
            // 2 for 123, 124 and 126, and 2 or 3 for 125.
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 123)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1,3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 124)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 125)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(2, 4);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 126)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 127)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 128)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 128 and 129 heal 2 to 4 on 90 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(2, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 129)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(2, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 130)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // Random.Range(1, 101) never exceeds 100, so this test is never true and the item
            // always heals exactly 5; 140 works the same way with 7.
            if (UnityEngine.Random.Range(1, 101) > 100)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 5;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 131)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 132)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 133)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 134)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 135)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 136)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            // 136 to 139 follow ID 2 with other damage chances: 60, 22, 89 and 76 out of 100.
            if (UnityEngine.Random.Range(0, 100) < 60)
            {
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 137)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            if (UnityEngine.Random.Range(0, 100) < 22)
            {
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 138)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            if (UnityEngine.Random.Range(0, 100) < 89)
            {
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 139)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            if (UnityEngine.Random.Range(0, 100) < 76)
            {
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 140)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 100)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 7;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 141)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // Fixed heal of 3 on 80 of 100 rolls.
                healAmount = 3;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 142)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 143)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 143 and 144 are sound and pp[1] only.
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 144)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if(INUM == 145)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 145 to 147 share a 30 percent chance of a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 146)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 147)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 148)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 148 to 150 share a 50 percent chance of a 1 HP heal.
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 149)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 150)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 1;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 151)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // Only 10 of 100 rolls heal, but for a fixed 10.
            if (UnityEngine.Random.Range(1, 101) > 10)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = 10;
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 152)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // 152 and 153 heal 1 to 4 on 30 of 100 rolls, and 154 heals 1 or 2 at the same
                // rate.
                healAmount = UnityEngine.Random.Range(1, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 153)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1,5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 154)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1,3);
                Invoke("akk", 1.3f);
            }
        }
        // 155 is an equipment bonus, rolled by CCC as ACC2: no sound, no prefab, and DOWNEffect
        // reverses it.
        if (INUM == 155)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max + 2);
        }
        if (INUM == 156)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 30 of 100 rolls spawn pp[2] and add 1 max HP that DOWNEffect never removes. 157,
            // 170, 172, 182, 183 and 186 do the same with thresholds 42, 22, 32, 22, 32 and 12.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 157)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 42)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 158)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                // Range(5, 10) heals 5 to 9.
                healAmount = UnityEngine.Random.Range(5, 10);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 159)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 159 to 161 heal 1 or 2 on 30 of 100 rolls, and 162 heals 1 to 4 at the same rate.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 160)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 161)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 162)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);

            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 163)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 163 to 165 heal 1 or 2 on 40 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 164)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 165)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 40)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 166)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 10 of 100 rolls heal 5 to 9.
            if (UnityEngine.Random.Range(1, 101) > 10)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(5, 10);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 167)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 167 and 168 raise only the max of damageRange, by 5 and by 10, on 30 of 100 rolls.
            // DOWNEffect has no case for them, so the gain stays.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.damageRange = new DoubleFloat(a.damageRange.current, a.damageRange.max + 5f);
            }
        }
        if (INUM == 168)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.damageRange = new DoubleFloat(a.damageRange.current, a.damageRange.max + 10f);
            }
        }
        if (INUM == 169)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 20 of 100 rolls heal 1 to 4.
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 5);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 170)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 22)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 171)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 171, 173, 175 and 178 to 181 heal 1 or 2 on 50 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 172)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 32)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 173)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 174)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 174, 185 and 189 heal 1 or 2 on 20 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 175)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 176)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 176 and 184 heal 1 or 2 on only 10 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 10)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 177)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 30 of 100 rolls heal 1.
            if (UnityEngine.Random.Range(1, 101) > 70)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 178)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 179)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 180)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 181)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 182)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 22)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 183)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 32)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 184)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 10)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 185)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 186)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 12)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[2], GameObject.FindWithTag("Player").transform);
                a.HP = new DoubleInt(a.HP.current, a.HP.max + 1);
            }
        }
        if (INUM == 187)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 187 and 188 heal 1 or 2 on 30 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 188)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 30)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 189)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 190)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 190 and 191 heal 1, and 192 heals 2 to 4, each on 90 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 191)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 192)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(2, 5);
                Invoke("akk", 1.3f);
            }
        }
        // 193, 194, 196, 198 and 199 are sound and pp[1] only.
        if (INUM == 193)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 194)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 195)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 50 of 100 rolls heal 1 to 3, since Range(1, 4) excludes 4.
            if (UnityEngine.Random.Range(1, 101) > 50)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 4);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 196)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 197)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.playerDamage);
            Instantiate(pp[0], GameObject.FindWithTag("Player").transform);
            // Values 0 to 98 pass, so damage is scheduled on 99 of 100 rolls.
            if (UnityEngine.Random.Range(0, 100) < 99)
            {
                Invoke("tkk", 1.3f);
            }
        }
        if (INUM == 198)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 199)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
        }
        if (INUM == 200)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 200 to 203 heal 1 or 2 on 40 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 201)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1,3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 202)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1,3);
                Invoke("akk", 1.3f);
            }

        }
        if (INUM == 203)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 60)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 204)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 204 heals 1 on 90 of 100 rolls.
            if (UnityEngine.Random.Range(1, 101) > 90)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 2);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 205)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            // 205 and 206 heal 1 or 2 on 80 of 100 rolls, and 207 does the same on 20.
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 206)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 80)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }
        }
        if (INUM == 207)
        {
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.pickUpKey);
            if (UnityEngine.Random.Range(1, 101) > 20)
            {
                Instantiate(pp[1], GameObject.FindWithTag("Player").transform);
            }
            else
            {
                Instantiate(pp[3], GameObject.FindWithTag("Player").transform);
                healAmount = UnityEngine.Random.Range(1, 3);
                Invoke("akk", 1.3f);
            }

        }
        // Runs for every ID, including IDs with no case, so the stat display is refreshed after
        // each use or equip.
        UIManager.Instance.UpdateUI();
    }
    /// <summary>
    /// For IDs 1, 3–86, 155 and 208, subtracts exactly what UPEffect added for the same ID, then
    /// refreshes the UI. One-shot IDs have no case here, so their permanent gains stay. As in
    /// UPEffect, only the max half of HP moves; current HP is not lowered here.
    /// </summary>
    public void DOWNEffect(int INUM)
    {
        PlayerStats a = PlayerStats.Instance;
        // Equipping ID 34 and then removing it adds and then removes 2 max HP, 10 on both damage
        // halves and 2 DEF, leaving the stats where they started.
        if (INUM == 1)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
        }
        if (INUM == 3)
        {
            a.DEF --;
        }
        if (INUM == 4)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF --;
        }
        if (INUM == 5)
        {
            a.DEF -= 2;
        }
        if (INUM == 6)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF -= 2;
        }
        if (INUM == 7)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
            a.DEF -= 2;
        }
        if (INUM == 8)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.DEF -= 5;
        }
        if (INUM == 9)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.DEF -= 2;
        }
        if (INUM == 10)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.DEF -= 3;
        }
        if (INUM == 11)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
        }
        if (INUM == 12)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 4);
            a.DEF -= 2;
        }
        if (INUM == 13)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
            a.DEF -= 5;
        }
        if (INUM == 14)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 6);
            a.DEF -= 6;
        }
        if (INUM == 15)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
        }
        if (INUM == 16)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        if (INUM == 17)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
        }
        if (INUM == 18)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        if (INUM == 19)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
        }
        if (INUM == 20)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 8);
        }
        if (INUM == 21)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF--;
        }
        if (INUM == 22)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF --;
        }
        if (INUM == 23)
        {
            a.DEF -= 3;
        }
        // 208 is tested out of numeric order, as in UPEffect; the order has no effect because the
        // tests are independent.
        if (INUM == 208)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        if (INUM == 24)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
        }
        if (INUM == 25)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
        }
        if (INUM == 26)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF--;
        }
        if (INUM == 27)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.DEF--;
        }
        if (INUM == 28)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
        }
        if (INUM == 29)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.damageRange = new DoubleFloat(a.damageRange.current, a.damageRange.max - 15f);
        }
        if (INUM == 30)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            // Takes back the MoneyMUTI step of UPEffect; 62 and 82 do the same.
            a.MoneyMUTI--;
        }
        if (INUM == 31)
        {
            // Both halves drop by the amounts UPEffect raised them, so 15/25 returns to 10/20.
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 5f);
        }
        if (INUM == 32)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 10f);
        }
        if (INUM == 33)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 20f);
        }
        if (INUM == 34)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 10f);
            a.DEF -= 2;
        }
        if (INUM == 35)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 15f);
        }
        if (INUM == 36)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 10f);
        }
        if (INUM == 37)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 8, a.damageRange.max - 12f);
        }
        if (INUM == 38)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 15f);
        }
        if (INUM == 39)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 25f);
        }
        if (INUM == 40)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 27f);
        }
        if (INUM == 41)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 20f);
        }
        if (INUM == 42)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 15, a.damageRange.max - 20f);
        }
        if (INUM == 43)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 30f);
        }
        if (INUM == 44)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 30f);
        }
        if (INUM == 45)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 0, a.damageRange.max - 35f);
        }
        if (INUM == 46)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 35f);
        }
        if (INUM == 47)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 20, a.damageRange.max - 40f);
        }
        if (INUM == 48)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 20, a.damageRange.max - 55f);
        }
        if (INUM == 49)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 30, a.damageRange.max - 70f);
        }
        if (INUM == 50)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 30, a.damageRange.max - 100f);
        }
        if (INUM == 51)
        {
            a.DEF -=1;
        }
        if (INUM == 52)
        {
            a.DEF-=1;
            a.damageRange = new DoubleFloat(a.damageRange.current - 3, a.damageRange.max - 5f);
        }
        if(INUM == 53)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 8f);
        }
        if (INUM == 54)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);

        }
        if (INUM == 55)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF--;
        }
        if (INUM == 56)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        if (INUM == 57)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 8f); ;
        }
        if (INUM == 58)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 10f); ;
        }
        if (INUM == 59)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 10f); ;
            a.DEF--;
        }
        if (INUM == 60)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 15f); ;
        }
        if (INUM == 61)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 15f); ;
        }
        if (INUM == 62)
        {
            a.MoneyMUTI--;
        }
        if (INUM == 63)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 10f);
            a.DEF--;
        }
        if (INUM == 64)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 10, a.damageRange.max - 16f);
            a.DEF -= 2;
        }
        if (INUM == 65)
        {
            // 65, 66 and 69 lower only the max half, matching their UPEffect gains.
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max - 20f);
        }
        if (INUM == 66)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max - 17f);
        }
        if (INUM == 67)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 8f);
            a.DEF--;
        }
        if (INUM == 68)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 5f);
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
        }
        if (INUM == 69)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current + 0, a.damageRange.max - 30f);
        }
        if (INUM == 70)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        if (INUM == 71)
        {
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 2f);
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
        }
        if (INUM == 72)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
            a.DEF --;
        }
        if (INUM == 73)
        {
            a.DEF -= 3;
        }
        if (INUM == 74)
        {
            a.DEF -= 2;
        }
        if (INUM == 75)
        {
            a.DEF--;
        }
        if (INUM == 76)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF -= 2;
        }
        if (INUM == 77)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
            a.DEF -= 2;
        }
        if (INUM == 78)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.damageRange = new DoubleFloat(a.damageRange.current - 5, a.damageRange.max - 10f);
        }
        if (INUM == 79)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 5);
            a.damageRange = new DoubleFloat(a.damageRange.current - 8, a.damageRange.max - 10f);
        }
        if (INUM == 80)
        {
            a.DEF-=4;
        }
        if (INUM == 81)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 5f);
            a.DEF--;
            
        }
        if (INUM == 82)
        {
            a.DEF --;
            a.MoneyMUTI--;
        }
        if (INUM == 83)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 3);
            a.DEF --;
        }
        if (INUM == 84)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 5f);
        }
        if (INUM == 85)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 1);
            a.DEF -= 2;
        }
        if (INUM == 86)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
            a.damageRange = new DoubleFloat(a.damageRange.current - 1, a.damageRange.max - 10f);
            a.DEF -= 3;
        }
        // 155 and 208 are the only IDs above 86 reversed here, matching their role as ACC2 results
        // in CCC.
        if (INUM == 155)
        {
            a.HP = new DoubleInt(a.HP.current, a.HP.max - 2);
        }
        // Refreshes the UI for every ID, including ones with no case.
        UIManager.Instance.UpdateUI();
    }
}
