using UnityEngine;

namespace DungeonKIT
{
    public class InputManager : MonoBehaviour
    {
        /// <summary>
        /// Set in the frame the interact key (E) goes down; whoever acts on it clears it.
        /// </summary>
        public static bool Interaction;

        void Update()
        {
            Interaction = Input.GetKeyDown(KeyCode.E);
        }
    }
}
