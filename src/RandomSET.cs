using UnityEngine;

public class RandomSET : MonoBehaviour
{
    public GameObject[] RSList;
    // Use this for initialization
    void Start()
    {
        // The int Random.Range excludes its max, so index is valid whenever the list is
        // non-empty. The check below avoids indexing an empty array.
        int index = Random.Range(0, RSList.Length);

        if (RSList.Length != 0)
        {
            RSList[index].SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
