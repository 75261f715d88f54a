/*
 * Holds item data in public fields; its Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemID : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }

    public int ID;

    public Image SS;

    public bool HasEquip;
}
