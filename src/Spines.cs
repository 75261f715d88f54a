/*
 * Spike trap that damages the player on trigger entry only while canHurt is set. SetCanHurt and
 * SetNoHurt switch that flag together with the collider, so while off the trap neither registers
 * contacts nor hurts.
 */
using DungeonKIT;
using UnityEngine;

public class Spines : AICombat
{
    public AudioClip spinesSound;
    public bool canHurt = false;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetCanHurt()
    {
        GetComponent<Collider2D>().enabled = true;
        canHurt = true;
    }

    public void SetNoHurt()
    {
        GetComponent<Collider2D>().enabled = false;
        canHurt = false;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player" && canHurt)//被踩到了
        {
            PlayerStats.Instance.TakingDamage();
            GetComponent<AudioSource>().PlayOneShot(spinesSound);
        }
    }

    public void FixSHurt()
    {

    }
}
