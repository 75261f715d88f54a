/*
 * Activates only the PPAR entry at index k. Any k outside the array hides every entry.
 */
using UnityEngine;

public class PlayerPPAR : MonoBehaviour
{
    public GameObject[] PPAR;

    public void SetPPAR(int k)
    {
        for (int i = 0; i < PPAR.Length; ++i)
        {
            if (i == k)
            {
                PPAR[i].SetActive(true);
            }
            else
            {
                PPAR[i].SetActive(false);
            }
        }
    }
}
