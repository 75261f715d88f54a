using UnityEngine;

public class RanWALL : MonoBehaviour
{
    public bool canSecret = false;
    public GameObject[] ggg;
    // Use this for initialization
    void Start()
    {
        // Range(0, 101) yields 0 to 100, so 35 of 101 values pass, about 34.7 percent. A secret
        // wall drops its collider and shows one random ggg entry.
        if (Random.Range(0, 101) < 35)
        {
            canSecret = true;
            GetComponent<BoxCollider2D>().enabled = false;
            ggg[Random.Range(0, ggg.Length)].SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
