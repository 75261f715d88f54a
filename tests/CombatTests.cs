/*
 * Checks combat rules on a freshly built scene: traps, the fog, orc contact, ranged shots, drops,
 * and the damage, healing and death arithmetic of PlayerStats. Each test starts from 10 of 10 HP,
 * and the expected values below are traced from that start.
 */
using System.Linq;
using DungeonKIT;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CombatTests : SceneTest
{
    [Fact]
    public void TrapsHurtThePlayerAndPlayTheirSounds()
    {
        Run("touch Fires");
        Assert.Equal((9, "FiresSound"), (Stats.HP.current, Played("Fires")));
        Run("touch POIC");
        Assert.Equal((8, "PoisonSound"), (Stats.HP.current, Played("POIC")));
        // With DEF at 2 the shock still costs three HP, taking it from 8 to 5.
        Stats.DEF = 2;
        Run("touch Shock");
        Assert.Equal((5, "ShockSound"), (Stats.HP.current, Played("Shock")));
        Run("send Spines SetCanHurt", "touch Spines");
        Assert.Equal((4, "SpinesSound"), (Stats.HP.current, Played("Spines")));
        Assert.Equal("4/10", Get<Text>("HP").text);
    }

    [Fact]
    public void SpinesHurtOnlyWhileTheyCan()
    {
        // An enabled collider is not enough: canHurt is still false, so touching leaves HP at 10.
        Get<Collider2D>("Spines").enabled = true;
        Run("touch Spines");
        Assert.Equal(10, Stats.HP.current);
        Run("send Spines SetCanHurt", "send Spines SetNoHurt");
        Assert.False(Get<Collider2D>("Spines").enabled);
        Assert.False(Get<Spines>("Spines").canHurt);
    }

    [Fact]
    public void InTheFogTheBagIsLockedAndDefenseIsZeroUntilThePlayerLeaves()
    {
        Stats.DEF = 3;
        Run("touch Fog");
        Assert.All(Get<DDD>("GameDDD").A, b => Assert.False(b.interactable));
        Assert.Equal(0, Stats.DEF);
        Run("click G0");
        Assert.Equal(0, Maker.SWORD.ID);
        Run("leave Fog");
        Assert.All(Get<DDD>("GameDDD").A, b => Assert.True(b.interactable));
        Assert.Equal(3, Stats.DEF);
        // Nested touches and leaves must end with DEF back at 3, not at the 0 the fog sets.
        Run("touch Fog", "touch Fog", "leave Fog", "leave Fog");
        Assert.Equal(3, Stats.DEF);
    }

    [Fact]
    public void TheOrcHitsAtOnceThenOnlyAfterItsIntervalOfContact()
    {
        // The first bump hits at once, taking HP from 10 to 9. Five seconds of waiting do not
        // count as contact, and 2.3 seconds of contact fall short until 0.2 more take HP to 8.
        Run("bump Orc 0.1");
        Assert.Equal(9, Stats.HP.current);
        Run("wait 5", "bump Orc 2.3");
        Assert.Equal(9, Stats.HP.current);
        Run("bump Orc 0.2");
        Assert.Equal(8, Stats.HP.current);
    }

    [Fact]
    public void ARangeAttackFiresAShotTurnedTowardItsTarget()
    {
        AIOrc orc = Get<AIOrc>("Orc");
        Transform target = new GameObject("Target").transform;
        target.position = new Vector3(-1.7f, -0.2f, 0);
        orc.RangeAttack(EngineLoop.Prefab("Arrow"), target);
        Transform shot = Named("Arrow(Clone)").transform;
        Assert.Equal(orc.transform.position, shot.position);
        Assert.Equal(-1f, shot.up.x, 3);
        Assert.Equal(0f, shot.up.y, 3);
    }

    [Fact]
    public void DropsComeByPerkWithCoinsAndKeysBesideThem()
    {
        DROMA drops = Get<DROMA>("DROMA");
        Transform at = new GameObject("Fallen").transform;
        at.position = new Vector3(1, 1, 0);
        // Five hundred seeded drops keep the counts inside wide bounds: potions and apples land on
        // the spot, coins 0.06 left of it and keys 0.07 right of it.
        for (int i = 0; i < 500; i++)
        {
            drops.DropGoods(10, at);
        }
        drops.DNM(at);
        GameObject[] all = Object.FindObjectsOfType<GameObject>();
        int Count(string name, Vector3 place)
        {
            return System.Array.FindAll(all, go => go.name == name && go.transform.position.Equals(place)).Length;
        }
        Assert.InRange(Count("Potion(Clone)", at.position) + Count("Apple(Clone)", at.position), 25, 80);
        Assert.InRange(Count("Coins(Clone)", new Vector3(0.94f, 1, 0)), 110, 190);
        Assert.InRange(Count("Key(Clone)", new Vector3(1.07f, 1, 0)), 20, 65);
        Assert.Equal(1, Count("SuperCoins(Clone)", new Vector3(1, 0.95f, 0)));
    }

    [Fact]
    public void DamageIsLessDefenseWithAMinimumAndHealingStopsAtMax()
    {
        // DEF 2 turns a hit of 5 into 3, taking HP from 10 to 7. The bare call costs one, from 7
        // to 6. TakingDamage(3, 2) costs two where 3 less DEF would be one, from 6 to 4.
        Stats.DEF = 2;
        Stats.TakingDamage(5);
        Assert.Equal(7, Stats.HP.current);
        Stats.TakingDamage();
        Assert.Equal(6, Stats.HP.current);
        Stats.TakingDamage(3, 2);
        Assert.Equal(4, Stats.HP.current);
        Stats.Healing(3);
        Assert.Equal(7, Stats.HP.current);
        Stats.money = 12;
        // Healing 10 from 7 stops at the maximum, shown as 10/10.
        Stats.Healing(10);
        Assert.Equal(new[] { "10/10", "2", "1-3", "12" }, new[] { "HP", "DEF", "Damage", "Money" }.Select(name => Get<Text>(name).text));
    }

    [Fact]
    public void AtZeroHPTheRunEnds()
    {
        // Fifty damage is held at 0 HP and ends the run with the end panel shown.
        Stats.TakingDamage(50);
        Assert.Equal(0, Stats.HP.current);
        Assert.False(GameManager.Instance.isGame);
        Assert.NotNull(Named("EndPanel"));
        Assert.Equal("0/10", Get<Text>("HP").text);
    }
}
