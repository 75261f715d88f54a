/*
 * Picks one random treasure at Start, then on a player trigger shows the open sprite and activates
 * that treasure if the bag check passes; any other player touch only plays a sound.
 */
using UnityEngine;

public class Chest : MonoBehaviour
{
    public bool openOnce = true;

    public GameObject[] Treasure;
    public AudioClip TreasureSound;
    public Sprite openImage;
    public int itemNum;

    // Start is called before the first frame update
    void Start()
    {
        // The integer Range excludes its upper bound, so itemNum is a valid index when Treasure is
        // non-empty.
        itemNum = Random.Range(0, Treasure.Length);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Needs an object named COOKERS with an ItemMaker whose BagNUM.x is below 8.
        if (collision.gameObject.tag == "Player" && openOnce == true && GameObject.Find("COOKERS").GetComponent<ItemMaker>().BagNUM.x < 8f)
        {

            if(GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<SpriteRenderer>().sprite = openImage;
            }
            Treasure[itemNum].SetActive(true);
        }
        else if(collision.gameObject.tag == "Player")
        {
            GetComponent<AudioSource>().PlayOneShot(TreasureSound);
        }
    }
    public void DisTreasure()
    {
        Destroy(this.gameObject);
    }

}
