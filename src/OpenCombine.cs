/*
 * Shows or hides C1 and C2 according to A.canCombine each time SETCOOC is called, playing the
 * first clip of gagaga either way. The object needs an AudioSource, and gagaga needs at least one
 * clip.
 */
using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;

public class OpenCombine : MonoBehaviour
{
    public ItemMaker A;
    public GameObject C1;
    public GameObject C2;
    public AudioClip[] gagaga;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SETCOOC()
    {
        if (A.canCombine)
        {
            GetComponent<AudioSource>().PlayOneShot(gagaga[0]);
            C1.SetActive(true);
            C2.SetActive(true);
        }
        else
        {
            GetComponent<AudioSource>().PlayOneShot(gagaga[0]);
            C1.SetActive(false);
            C2.SetActive(false);
        }
    }
}
