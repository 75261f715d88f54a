/*
 * Checks the chest, the bag slots, the equipment slots and the combiner through the SceneTest
 * helpers. Each test drives the game with Run commands (touch, click, send, wait) or calls Maker
 * directly, then asserts on sprite names, Maker's item arrays, Stats and played sounds. The
 * numbers rest on a starting bag of three: sword 35 in slot 0, body 3 in slot 1, and in slot 2 an
 * item that is used up when clicked. So equipping one item drops BagNUM.x from 3 to 2.
 */
using System.Linq;
using DungeonKIT;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BagTests : SceneTest
{
    /// <summary>
    /// Puts an ITEM with ID 95 into every free slot of the eight and counts each one in BagNUM.x,
    /// so the count stays in step with isInBAG; the starting bag of three ends at 8.
    /// </summary>
    static void Fill(ItemMaker maker)
    {
        for (int n = 0; n < 8; n++)
        {
            if (!maker.isInBAG[n])
            {
                maker.isInBAG[n] = true;
                maker.ItemTYPE[n] = "ITEM";
                maker.ItemID[n] = 95;
                maker.BagNUM.x += 1;
            }
        }
    }

    [Fact]
    public void TheChestOpensOnOneTreasureWhileTheBagHasRoomAndGoesOnDisTreasure()
    {
        Run("touch Chest");
        // The chest opens with one active child, the treasure, because the starting bag still has
        // room.
        Assert.Equal("ChestOpen", Get<SpriteRenderer>("Chest").sprite.name);
        Assert.Equal(1, ActiveChildren(Named("Chest")));
        Run("send Chest DisTreasure");
        Assert.Null(Named("Chest"));
    }

    [Fact]
    public void AFullBagMakesTheChestRefuse()
    {
        // With all eight slots taken, the same touch must leave the chest closed, show no treasure
        // and play ChestLocked.
        Fill(Maker);
        Run("touch Chest");
        Assert.Equal("ChestClosed", Get<SpriteRenderer>("Chest").sprite.name);
        Assert.Equal(0, ActiveChildren(Named("Chest")));
        Assert.Equal("ChestLocked", Played("Chest"));
    }

    [Fact]
    public void ClickingABagSlotEquipsTheSwordOrUsesUpAPotion()
    {
        // Equipping sword 35 from G0 is expected to move its sprite to ES01, give a damage text of
        // 2-18, allow attacks and drop the bag count from 3 to 2.
        Run("click G0");
        Assert.Equal("item35", Get<Image>("ES01").sprite.name);
        Assert.Equal("empty", Get<Image>("G0").sprite.name);
        Assert.Equal(35, Maker.SWORD.ID);
        Assert.Equal(Maker.Csm[Get<TRL>("TREList").SeLEVEL[35]], Get<Image>("SWORD").color);
        Assert.Equal("2-18", Get<Text>("Damage").text);
        Assert.False(Get<PlayerCombat>("Player").CANTATK);
        Assert.Equal(2, Maker.BagNUM.x);
        // G5 is empty, so this click must change nothing and the count stays at 2.
        Run("click G5");
        Assert.Equal(2, Maker.BagNUM.x);
        // The item in slot 2 is used up, so the count falls from 2 to 1; which of the two effect
        // clones appears is left open.
        Run("click G2");
        Assert.False(Maker.isInBAG[2]);
        Assert.Equal(1, Maker.BagNUM.x);
        Assert.Equal("pickUpKey", Played("Player"));
        Assert.Contains(Named("Player").transform.GetComponentsInChildren<CFX_AutoDestructShuriken>(), e => e.name == "HealEffect(Clone)" || e.name == "NoneEffect(Clone)");
    }

    [Fact]
    public void AConsumableGainsAtOnceButHealsOnly1Point3SecondsLater()
    {
        Maker.UPEffect(88);
        Assert.Equal("6-8", Get<Text>("Damage").text);
        Stats.HP.current = 1;
        // A single use of item 93 need not produce a HealEffect clone, so the loop repeats it, at
        // most 20 times, until one exists.
        for (int i = 0; i < 20 && Named("HealEffect(Clone)") == null; i++)
        {
            Maker.UPEffect(93);
        }
        // The HP is still 1 at 1.2 s and 3 at 1.4 s, which pins the heal between the two, at the
        // 1.3 s in the test's name.
        Run("wait 1.2");
        Assert.Equal(1, Stats.HP.current);
        Run("wait 0.2");
        Assert.Equal(3, Stats.HP.current);
    }

    [Fact]
    public void EquippingIntoATakenSlotSendsTheOldItemBackToTheBagFirst()
    {
        Run("click G1");
        // Slot 5 is filled by hand, keeping isInBAG, BagNUM.x and the G5 sprite in step the way a
        // real pickup would. The count goes 2 + 1 = 3 and stays 3 after the swap: body 8 leaves
        // the bag and body 3 returns to slot 1.
        Maker.ItemTYPE[5] = "BODY";
        Maker.ItemID[5] = 8;
        Maker.isInBAG[5] = true;
        Maker.BagNUM.x += 1;
        Get<Image>("G5").sprite = Get<TRL>("TREList").ISP[8];
        Run("click G5");
        Assert.Equal(8, Maker.BODY.ID);
        Assert.Equal(5, Stats.DEF);
        Assert.Equal(13, Stats.HP.max);
        Assert.Equal(("BODY", 3, "item3"), (Maker.ItemTYPE[1], Maker.ItemID[1], Get<Image>("G1").sprite.name));
        Assert.Equal(3, Maker.BagNUM.x);
    }

    [Fact]
    public void UnequippingPutsTheItemInTheLowestFreeSlotAndTakesItsBonusesOff()
    {
        Run("click G0", "click G1", "click SWORD", "click BODY");
        // Slots 0 and 1 are the lowest free ones because slot 2 is still taken, so the sword and
        // the body return to where they started.
        Assert.Equal(("SWORD", 35, "item35"), (Maker.ItemTYPE[0], Maker.ItemID[0], Get<Image>("G0").sprite.name));
        Assert.Equal(("BODY", 3, "item3"), (Maker.ItemTYPE[1], Maker.ItemID[1], Get<Image>("G1").sprite.name));
        Assert.Equal("empty", Get<Image>("ES01").sprite.name);
        Assert.True(Get<PlayerCombat>("Player").CANTATK);
        Assert.Equal(new DoubleFloat(1, 3), Stats.damageRange);
        Assert.Equal(0, Stats.DEF);
        Assert.Equal(3, Maker.BagNUM.x);
    }

    [Fact]
    public void AnEmptyEquipmentSlotRefusesAndAFullBagDestroysTheItemForThreeHP()
    {
        // Clicking an empty shield slot has nothing to take off and is refused with a sound.
        Run("click SHIELD");
        Assert.Equal("itemRefused", Played("COOKERS"));
        Run("click G0", "click G1");
        // After equipping two items the count is 1, and Fill adds 7 more to reach 8, so
        // unequipping finds no free slot.
        Fill(Maker);
        Stats.HP.current = 9;
        Run("click BODY");
        Assert.Equal((0, false, 0), (Maker.BODY.ID, Maker.BODY.HasEquip, Stats.DEF));
        Assert.Equal(new DoubleInt(10, 11), Stats.HP);
        Run("click SWORD");
        Assert.Equal((0, false), (Maker.SWORD.ID, Maker.SWORD.HasEquip));
        Assert.Equal(new DoubleFloat(1, 3), Stats.damageRange);
        Assert.Equal(11, Stats.HP.current);
        Assert.True(Get<PlayerCombat>("Player").CANTATK);
        Assert.Equal(8, Maker.BagNUM.x);
        // Slot 7 is freed without lowering BagNUM.x, and the click on the now empty sword slot
        // must not put anything there.
        Maker.isInBAG[7] = false;
        Run("click SWORD");
        Assert.False(Maker.isInBAG[7]);
    }

    [Fact]
    public void EveryEquipmentBonusIsTakenOffAgainByDOWNEffect()
    {
        // IDs 1 to 86 without 2, plus 155 and 208, are the equipment IDs of the type table in the
        // last test (2 maps to ITEM there). Each one must change at least one of the four stats,
        // and DOWNEffect must restore all four exactly.
        foreach (int id in Enumerable.Range(1, 86).Where(id => id != 2).Concat(new[] { 155, 208 }))
        {
            var before = (Stats.HP, Stats.DEF, Stats.damageRange, Stats.MoneyMUTI);
            Maker.UPEffect(id);
            Assert.NotEqual(before, (Stats.HP, Stats.DEF, Stats.damageRange, Stats.MoneyMUTI));
            Maker.DOWNEffect(id);
            Assert.Equal(before, (Stats.HP, Stats.DEF, Stats.damageRange, Stats.MoneyMUTI));
        }
    }

    [Fact]
    public void CombiningTwoBagItemsGivesARandomResultThatRightPutsInTheBag()
    {
        // CB opens the combiner, and the two bag items go into C1 and C2 and lock CB. RIGHT then
        // puts the result MM into slot 0, the lowest free slot, so the count is 3 - 2 + 1 = 2.
        Run("click CB");
        Assert.True(Maker.canCombine);
        Assert.NotNull(Named("COOK0"));
        Run("click G0", "click G1");
        Assert.Equal(("item35", "item3"), (Get<Image>("C1").sprite.name, Get<Image>("C2").sprite.name));
        Assert.False(Maker.CB.interactable);
        Run("click COMBIN");
        Assert.Null(Named("M1"));
        Assert.Equal("item" + Maker.MM, Get<Image>("C3").sprite.name);
        Run("click RIGHT");
        Assert.Equal((Maker.MMT, Maker.MM, "item" + Maker.MM), (Maker.ItemTYPE[0], Maker.ItemID[0], Get<Image>("G0").sprite.name));
        Assert.Equal(2, Maker.BagNUM.x);
        Assert.NotNull(Named("M1"));
        Assert.Null(Named("M2"));
        Assert.Null(Named("COOK0"));
        Assert.False(Maker.canCombine);
    }

    [Fact]
    public void WrongLosesBothInputsAndACombinerSlotGivesItsItemBack()
    {
        Run("click CB", "click G0", "click COOK0");
        Assert.Equal(("SWORD", 35, "item35"), (Maker.ItemTYPE[0], Maker.ItemID[0], Get<Image>("G0").sprite.name));
        Assert.Equal(0, Maker.CookerNUM.x);
        // WRONG loses both inputs, so the count falls from 3 to 1 and only slot 2 stays filled.
        Run("click G0", "click G1", "click COMBIN", "click WRONG");
        Assert.Equal(1, Maker.BagNUM.x);
        Assert.Equal(new[] { false, false, true }, Maker.isInBAG.Take(3));
        Assert.Equal(0, Maker.CookerNUM.x);
        Assert.NotNull(Named("M1"));
        Assert.Null(Named("COOK0"));
    }

    [Fact]
    public void WithAFullBagRightKeepsThePanelOpenUntilASlotIsFree()
    {
        Run("click CB", "click G0", "click G1", "click COMBIN");
        Fill(Maker);
        // With a full bag RIGHT is refused and panel M2 stays open. Freeing slot 7 and lowering
        // the count lets the next RIGHT place the result there.
        Run("click RIGHT");
        Assert.NotNull(Named("M2"));
        Assert.Equal("itemRefused", Played("COOKERS"));
        Maker.isInBAG[7] = false;
        Maker.BagNUM.x -= 1;
        Run("click RIGHT");
        Assert.Equal(Maker.MM, Maker.ItemID[7]);
        Assert.Null(Named("M2"));
        // A refused click on an empty or a filled combiner slot leaves no refusal for a later RIGHT.
        Run("click CB", "click COOK0", "click G0", "click G1", "click COMBIN", "click RIGHT");
        Assert.Null(Named("M2"));
        Run("click CB", "click G0");
        Fill(Maker);
        Run("click COOK0", "click G2", "click COMBIN", "click RIGHT");
        Assert.Null(Named("M2"));
    }

    [Fact]
    public void TheCombineResultsTypeFollowsItsID()
    {
        // CCC draws at random, so 400 rounds sample many IDs. The expected type follows from
        // ranges: for example, 40 gives SWORD, 155 gives ACC2 and 90 gives ITEM.
        for (int i = 0; i < 400; i++)
        {
            Maker.CCC();
            int id = Maker.MM;
            string type = id == 1 || id == 155 || id == 208 || id >= 18 && id <= 34 ? "ACC2"
                : id >= 3 && id <= 17 ? "BODY"
                : id >= 35 && id <= 50 ? "SWORD"
                : id >= 51 && id <= 71 ? "ACC1"
                : id >= 72 && id <= 86 ? "SHIELD"
                : "ITEM";
            Assert.InRange(id, 1, 208);
            Assert.Equal(type, Maker.MMT);
        }
    }
}
