/*
 * Destroys its object once the attached particle system's duration has elapsed, scheduled a single
 * time at Start.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
    public bool OnlyDeactivate;

    private void OnEnable()
    {
    }

    void Start()
    {
        // Invoke finds MM by its name string, so renaming MM stops the timed destruction.
        Invoke("MM", GetComponent<ParticleSystem>().duration);
    }

    public void MM()
    {
        Destroy(this.gameObject);
    }

    IEnumerator CheckIfAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
            // Polls every half second and, once no particles remain, deactivates or destroys the
            // object.
            if (!GetComponent<ParticleSystem>().IsAlive(true))
            {
                if (OnlyDeactivate)
                {
                    gameObject.SetActive(false);
                }
                else
                {
                    GameObject.Destroy(gameObject);
                }
                break;
            }
        }
    }

}
