using DungeonKIT;
using UnityEngine;

public class FOGS : AICombat
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        Debug.Log("player enter");
        if (collision.gameObject.tag == "Player")
        {
            GameObject.Find("GameDDD").GetComponent<DDD>().D();
            PlayerStats instance = PlayerStats.Instance;
            // Saves the defense in effect on entry so exit can restore it; a second enter before
            // exit would overwrite it with zero.
            this.ddef = instance.DEF;
            instance.DEF = 0;
        }
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        Debug.Log("player exit");
        if (collision.gameObject.tag == "Player")
        {
            GameObject.Find("GameDDD").GetComponent<DDD>().B();
            // Restores the value saved on entry, discarding any defense change made while inside.
            PlayerStats.Instance.DEF = this.ddef;
        }
    }

    public FOGS()
    {
    }

    private int ddef;
}
