using UnityEngine;

public class ENEMYUP : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Passes this transform to PP; this throws if no AIS object exists.
        GameObject.Find("AIS").GetComponent<RandomSET3>().PP(transform);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
