/*
 * Ending trigger: the object turns to face the player every frame, and when the player touches it
 * the game stops, a sound plays, S1 appears, and End runs 1.8 seconds later to post the score,
 * unlock an achievement and close the game.
 */
using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PRINCESS : MonoBehaviour
{
    public Transform playerPos;
    public GameObject S1;

    // Use this for initialization
    void Start()
    {
        playerPos = GameObject.FindGameObjectWithTag("Player").GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // Flips the x scale at a fixed size of 0.6. Equal x positions leave the last facing
        // unchanged.
        if (playerPos.position.x - transform.position.x > 0)
        {
            transform.localScale = new Vector3(.6f, .6f, .6f);
        }
        else if (playerPos.position.x - transform.position.x < 0)
        {            
            transform.localScale = new Vector3(-.6f, .6f, .6f);

        }
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")//被踩到了
        {
            GameManager.Instance.isGame = false;
            AudioManager.Instance.Play(PlayerStats.Instance.audioSource, AudioManager.Instance.LOVE, false);

            S1.SetActive(true);
            Invoke("End", 1.8f);
        }
    }

    public void End()
    {
        // Submits the player's money from PlayerStats as the leaderboard score.
        GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UpdateScore(PlayerStats.Instance.money);
        GameObject.Find("LeaderboardS").GetComponent<ExampleLeaderboardScoring>().UnlockACH("A230");
        UIManager.Instance.GameEnd();
    }
}
