using UnityEngine;

public class CPXX : MonoBehaviour
{
    public float startTimeBtnShots = 3.5f;
    private float timeBtwShots;
    public GameObject[] BBB;
    private int index;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        DP();
        
    }
    public void DP()
    {
        // The timer starts at zero, so the first toggle happens on the first frame.
        if (timeBtwShots <= 0)
        {
            BBB[index].SetActive(!BBB[index].activeSelf);

            index = index + 1;
            timeBtwShots = startTimeBtnShots;
            // Indices cycle 0..3, so BBB needs at least four entries.
            if (index > 3)
            {
                index = 0;
            }
        }
        else
        {
            timeBtwShots -= Time.deltaTime;
        }
    }
}
