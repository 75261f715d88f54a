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
            // Saves the defense in effect on entry so exit can restore it; an enter while DEF is
            // already zeroed (a second collider or an overlapping fog) keeps no zero to restore.
            if (instance.DEF != 0)
            {
                savedDEF = instance.DEF;
            }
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
            if (savedDEF != 0)
            {
                PlayerStats.Instance.DEF = savedDEF;
                savedDEF = 0;
            }
        }
    }

    private int savedDEF;
}
