/*
 * On every enable, stops and clears each particle system here and below, then restarts them all
 * one frame later.
 */
using System.Collections;
using UnityEngine;

public class CFX_ShurikenThreadFix : MonoBehaviour
{
    private ParticleSystem[] systems;

    private void OnEnable()
    {
        systems = GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem ps in systems)
        {
            ps.Stop(true);
            ps.Clear(true);
        }
        StartCoroutine("WaitFrame");
    }

    IEnumerator WaitFrame()
    {
        // Yielding null delays the replay to the next frame.
        yield return null;

        foreach (ParticleSystem ps in systems)
        {
            ps.Play(true);
        }
    }
}
