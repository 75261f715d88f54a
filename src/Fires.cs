using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;

public class Fires : AICombat
{
    public AudioClip spinesSound;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Damages the player on every trigger entry, with no canHurt gate like Spines has.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collision)
    {
        Debug.Log("player enter");
        if (collision.gameObject.tag == "Player")//被踩到了
        {
            PlayerStats.Instance.TakingDamage();
            GetComponent<AudioSource>().PlayOneShot(spinesSound);
        }
    }
}
