using UnityEngine;
using UnityEngine.UI;

public class REMAINER : MonoBehaviour
{
    private void OnEnable()
    {
        // Resets to X each time the object is enabled, not only on first load.
        GetComponent<Text>().text = "X";
    }

    // Update is called once per frame
    void Update()
    {

    }
}
