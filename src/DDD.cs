using UnityEngine;
using UnityEngine.UI;

public class DDD : MonoBehaviour
{
    public Button[] A;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Disables every button in A; B re-enables all of them.
    /// </summary>
    public void D()
    {
        for(int i=0; i < A.Length; i++)
        {
            A[i].interactable = false;
        }
    }
    /// <summary>
    /// Restores interactability to every button in A.
    /// </summary>
    public void B()
    {
        for (int i = 0; i < A.Length; i++)
        {
            A[i].interactable = true;
        }
    }
}
