// Stand-in for Steam's leaderboard and achievements, which can't be had here: the board keeps the
// player's best score, an achievement is unlocked once, and each says what it did through Debug.Log.
using System.Collections.Generic;
using UnityEngine;

namespace HeathenEngineering.SteamAPI
{
    public class ExampleLeaderboardScoring : MonoBehaviour
    {
        public int bestScore;
        public readonly List<string> unlocked = new List<string>();

        public void UpdateScore(int score)
        {
            if (score > bestScore)
            {
                bestScore = score;
            }
            Debug.Log("Leaderboard: score " + score + ", best " + bestScore);
        }

        public void UnlockACH(string id)
        {
            if (unlocked.Contains(id))
            {
                Debug.Log("Achievement " + id + " was already unlocked");
                return;
            }
            unlocked.Add(id);
            Debug.Log("Achievement unlocked: " + id);
        }
    }
}
