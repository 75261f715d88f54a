using UnityEngine;

public class RandomSET2 : MonoBehaviour
{
    public GameObject[] RSList;
    public int perventS = 30;
    // Use this for initialization
    void Start()
    {
        for (int i = 0; i < RSList.Length; ++i)
        {
            // Each entry rolls on its own with perventS percent. For example, 30 gives about 3 of
            // 10 entries.
            if (Random.Range(0, 100) < perventS)
            {
                RSList[i].SetActive(true);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
