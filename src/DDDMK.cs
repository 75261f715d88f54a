using UnityEngine;

public class DDDMK : MonoBehaviour
{
    public float DES = 5;
    // Start is called before the first frame update
    void Start()
    {
        // Self-destructs DES seconds after Start; the name must match DESER.
        Invoke("DESER", DES);
    }
    void DESER()
    {
        Destroy(this.gameObject);
    }
}
