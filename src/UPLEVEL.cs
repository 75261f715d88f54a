using UnityEngine;

/// <summary>
/// Empty behaviour. SGManger finds the level text by the UPLEVEL tag, not through this class.
/// </summary>
public class UPLEVEL : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
