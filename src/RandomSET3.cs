using UnityEngine;

public class RandomSET3 : MonoBehaviour
{
    public int perventS = 30;
    public SGManger sg;
    public GameObject[] EList;
    public GameObject[] JList;
    public GameObject[] BList;
    private bool notSPawn = false;

    /// <summary>
    /// Spawns at most one prefab under KKK per call, in priority order: the B list from level 30,
    /// the J list from level 20, otherwise the E list. notSPawn blocks the lower tiers once
    /// something has spawned.
    /// </summary>
    public void PP(Transform KKK)
    {
        notSPawn = false;
        if (sg.levelsNum >= 30)
        {
            if (!sg.JYG)
            {
                // 20 percent per room. Setting JYG stops any later B spawn until JYG is cleared.
                if (Random.Range(0, 100) < 20)
                {
                    int bbb = Random.Range(0, BList.Length);
                    sg.JYG = true;
                    notSPawn = true;
                    Instantiate(BList[bbb], KKK);
                }
            }
        }
        if (sg.levelsNum >= 20)
        {
            if (!notSPawn)
            {
                if (Random.Range(0, 100) < perventS)
                {
                    int jjj = Random.Range(0, JList.Length);
                    // Entry 20 is kept on only about 80 of 99 rolls. A rejected draw leaves
                    // notSPawn false, so the E tier still gets its chance.
                    if (jjj != 20 || Random.Range(1, 100) <= 80)
                    {
                        notSPawn = true;
                        Instantiate(JList[jjj], KKK);
                    }
                }
            }
        }
        if (Random.Range(0, 100) < perventS && !notSPawn)
        {
            int iii = Random.Range(0, EList.Length);
            // Entry 20 is kept on only about 60 of 99 rolls. Otherwise nothing spawns this call.
            if (iii != 20 || Random.Range(1, 100) <= 60)
            {
                Instantiate(EList[iii], KKK);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
