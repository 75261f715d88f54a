using UnityEngine;

/// <summary>
/// Wall sets for one room prefab. DOORWALLS close the entry side and UPWALLS close the possible
/// exits; SGManger switches them before each Instantiate.
/// </summary>
public class MDS : MonoBehaviour
{
    public GameObject[] DOORWALLS;
    public GameObject[] UPWALLS;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetDD1()
    {
       
    }

    public void SetDD2()
    {
        
    }

    public void SetDD3()
    {

    }
}
