using UnityEngine;
using DungeonKIT;

public class POIC : AICombat
{
    public AudioClip spinesSound;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Damages the player once for each trigger entry; staying inside deals no more.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            PlayerStats.Instance.TakingDamage();
            // Needs an AudioSource on this object.
            GetComponent<AudioSource>().PlayOneShot(spinesSound);
        }
    }
}
