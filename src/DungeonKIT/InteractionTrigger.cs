/*
 * Follows the trigger enter and exit messages to record whether the object tagged Player is
 * inside; contacts from any other object leave inTrigger as it is.
 */
using UnityEngine;

namespace DungeonKIT
{
    public class InteractionTrigger : MonoBehaviour
    {
        /// <summary>
        /// True while the Player is inside this trigger.
        /// </summary>
        public bool inTrigger;

        void OnTriggerEnter2D(Collider2D collision)
        {
            if (collision.gameObject.tag == "Player")
            {
                inTrigger = true;
            }
        }

        void OnTriggerExit2D(Collider2D collision)
        {
            if (collision.gameObject.tag == "Player")
            {
                inTrigger = false;
            }
        }
    }
}
