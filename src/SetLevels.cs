/*
 * Exit trigger that asks SGManger on the SG object to spawn the next room beside this trigger's
 * parent. It acts at most once, because the first LDUNGEON or Player contact sets BoxRunOnce.
 */
using HeathenEngineering.SteamAPI;
using UnityEngine;
using UnityEngine.UI;
public class SetLevels : MonoBehaviour
{
    public int DoorDIR;
    public Transform pp;
    private bool BoxRunOnce = false;
    void Start()
    {
        pp = transform.parent;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // An LDUNGEON contact hides that object and uses up this trigger, so a later player
        // contact spawns nothing.
        if (other.tag == "LDUNGEON" && !BoxRunOnce)
        {
            BoxRunOnce = true;
            other.gameObject.SetActive(false);
        }
        else if (other.tag == "Player" && !BoxRunOnce)//被踩到了
        {
            BoxRunOnce = true;
            gameObject.SetActive(false);
            makeTile();
        }
    }

    public void makeTile()
    {
        GameObject.Find("SG").GetComponent<SGManger>().INLEVEL(pp, DoorDIR);
    }
}
