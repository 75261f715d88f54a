/*
 * Holds a sprite array and an int array set in the Inspector.
 */
using UnityEngine;
public class TRL : MonoBehaviour
{
    public Sprite[] ISP;
    public int[] SeLEVEL;
}
