/*
 * Checks the NPC's dialog trigger and the princess ending, driven by key presses, touches and
 * waits.
 */
using DungeonKIT;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoryTests : SceneTest
{
    [Fact]
    public void PressingEInTheNPCsTriggerOpensItsDialogOncePerPress()
    {
        Run("key E");
        Assert.Null(Named("DialogPanel"));
        Run("touch NPC", "key E");
        Assert.NotNull(Named("DialogPanel"));
        Assert.Equal(Get<NPC>("NPC").dialogConfig.text, Get<Text>("DialogText").text);
        Named("DialogPanel").SetActive(false);
        // Once closed, the panel does not reopen without a new press, and after leaving the
        // trigger E does nothing.
        Run("wait 0.5");
        Assert.Null(Named("DialogPanel"));
        Run("leave NPC", "key E");
        Assert.Null(Named("DialogPanel"));
    }

    [Fact]
    public void ThePrincessFacesThePlayerAndHerRescueEndsTheRunWithTheMoneyAsScore()
    {
        // The princess flips her x scale from -0.6 to 0.6 once the player is moved to (1, 0, 0).
        Assert.Equal(-0.6f, Named("PRINCESS").transform.localScale.x);
        Named("Player").transform.position = new Vector3(1, 0, 0);
        Run("wait 0.02");
        Assert.Equal(0.6f, Named("PRINCESS").transform.localScale.x);
        Stats.money = 42;
        Run("touch PRINCESS");
        Assert.False(GameManager.Instance.isGame);
        Assert.Equal(("LOVE", "LOVE"), (Get<AudioSource>("Player").clip.name, Played("Player")));
        Assert.NotNull(Named("S1"));
        // The end panel appears between 1.7 and 1.9 seconds after the rescue, when the score of 42
        // and A230 are recorded.
        Run("wait 1.7");
        Assert.Null(Named("EndPanel"));
        Run("wait 0.2");
        Assert.Equal(42, Board.bestScore);
        Assert.Contains("A230", Board.unlocked);
        Assert.NotNull(Named("EndPanel"));
    }
}
