/*
 * Checks timed visual helpers by advancing the scene with waits or single frames: spinners,
 * self-removing effects and puffs, ThreadFix's delayed replay, CPXX's light cycle and small
 * message handlers.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectTests : SceneTest
{
    [Fact]
    public void SpinnersTurnByTheirSpeedEachSecond()
    {
        Run("wait 1");
        // One second turns Spinner about 90 degrees on z and Spinner2 about 40 degrees on y.
        Assert.InRange(Named("Spinner").transform.rotation.eulerAngles.z, 89f, 93f);
        Assert.InRange(Named("Spinner2").transform.rotation.eulerAngles.y, 39f, 42f);
    }

    [Fact]
    public void AnItemEffectGoesAfterItsParticleSystemsDuration()
    {
        // Clicking G2 adds an effect as the Player's fourth child, and the effect is removed
        // between 0.9 and 1.1 seconds later.
        Run("click G2");
        Assert.Equal(4, Named("Player").transform.childCount);
        Run("wait 0.9");
        Assert.Equal(4, Named("Player").transform.childCount);
        Run("wait 0.2");
        Assert.Equal(3, Named("Player").transform.childCount);
    }

    [Fact]
    public void APuffGoesWithItsLastChildAfterDDDMKsDelay()
    {
        // Smoke is still present at 4.9 seconds and is gone, with its Puff, by 5.1 seconds.
        Run("wait 4.9");
        Assert.NotNull(Named("Smoke"));
        Run("wait 0.2");
        Assert.Null(Named("Smoke"));
        Assert.Null(Named("Puff"));
    }

    [Fact]
    public void ThreadFixStopsAndClearsItsSystemsOnEnableAndPlaysThemAFrameLater()
    {
        GameObject sparks = Named("Sparks");
        ParticleSystem[] systems = sparks.transform.GetComponentsInChildren<ParticleSystem>();
        sparks.SetActive(false);
        systems[0].particleCount = 5;
        sparks.SetActive(true);
        Assert.All(systems, s => Assert.False(s.isPlaying));
        Assert.Equal(0, systems[0].particleCount);
        host.Frame();
        Assert.All(systems, s => Assert.True(s.isPlaying));
    }

    [Fact]
    public void CPXXTogglesItsLightsInTurn()
    {
        GameObject[] lights = Named("Lights").GetComponent<CPXX>().BBB;
        // The lights start with only the first one off. By 3.6 seconds the second is off too, and
        // by 14.2 seconds only the first is on.
        Assert.Equal(new[] { false, true, true, true }, lights.Select(l => l.activeSelf));
        Run("wait 3.6");
        Assert.Equal(new[] { false, false, true, true }, lights.Select(l => l.activeSelf));
        Run("wait 10.6");
        Assert.Equal(new[] { true, false, false, false }, lights.Select(l => l.activeSelf));
    }

    [Fact]
    public void SmallHelpersDoWhatTheirMessagesSay()
    {
        Run("send Player SetPPAR 2");
        Assert.Equal(new[] { false, false, true }, Named("Player").GetComponent<PlayerPPAR>().PPAR.Select(p => p.activeSelf));
        Text remainer = Get<Text>("Remainer");
        remainer.text = "3";
        remainer.gameObject.SetActive(false);
        // Re-enabling the Remainer replaces its text with X.
        remainer.gameObject.SetActive(true);
        Assert.Equal("X", remainer.text);
        Run("send Help Unlock");
        Assert.False(Get<CFX_InspectorHelp>("Help").Locked);
    }
}
