using UnityEngine;

public class RandomSET3 : MonoBehaviour
{
    public int perventS = 30;
    public SGManger sg;
    public GameObject[] EList;
    public GameObject[] JList;
    public GameObject[] BList;
    private bool spawned = false;

    /// <summary>
    /// Spawns at most one prefab under spawnPoint per call, in priority order: the B list from
    /// level 30, the J list from level 20, otherwise the E list. spawned blocks the lower tiers
    /// once something has spawned.
    /// </summary>
    public void PP(Transform spawnPoint)
    {
        spawned = false;
        if (sg.levelsNum >= 30)
        {
            if (!sg.JYG)
            {
                // 20 percent per room. Setting JYG stops any later B spawn until JYG is cleared.
                if (Random.Range(0, 100) < 20)
                {
                    int index = Random.Range(0, BList.Length);
                    sg.JYG = true;
                    spawned = true;
                    Instantiate(BList[index], spawnPoint);
                }
            }
        }
        if (sg.levelsNum >= 20)
        {
            if (!spawned)
            {
                if (Random.Range(0, 100) < perventS)
                {
                    int index = Random.Range(0, JList.Length);
                    // Entry 20 is kept on only about 80 of 99 rolls. A rejected draw leaves
                    // spawned false, so the E tier still gets its chance.
                    if (index != 20 || Random.Range(1, 100) <= 80)
                    {
                        spawned = true;
                        Instantiate(JList[index], spawnPoint);
                    }
                }
            }
        }
        if (Random.Range(0, 100) < perventS && !spawned)
        {
            int index = Random.Range(0, EList.Length);
            // Entry 20 is kept on only about 60 of 99 rolls. Otherwise nothing spawns this call.
            if (index != 20 || Random.Range(1, 100) <= 60)
            {
                Instantiate(EList[index], spawnPoint);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
