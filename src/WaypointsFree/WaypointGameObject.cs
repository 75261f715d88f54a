/*
 * Component with empty Start and Update, so attaching it adds no behaviour.
 */
using UnityEngine;

namespace WaypointsFree
{
    public class WaypointGameObject : MonoBehaviour
    {
        void Start()
        {

        }

        void Update()
        {

        }
    }
}
