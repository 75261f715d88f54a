using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;

public class Shock : AICombat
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

    void OnTriggerEnter2D(Collider2D collision)
    {
        Debug.Log("player enter");
        if (collision.gameObject.tag == "Player")//被踩到了
        {
            // Uses TakingDamage(5, 1) rather than the no-argument call used by Fires and Spines.
            PlayerStats.Instance.TakingDamage(5, 1);
            GetComponent<AudioSource>().PlayOneShot(spinesSound);
        }
    }
}
