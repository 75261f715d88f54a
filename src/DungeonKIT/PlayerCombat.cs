using UnityEngine;

namespace DungeonKIT
{
    public class PlayerCombat : MonoBehaviour
    {
        /// <summary>
        /// Set while no sword is held.
        /// </summary>
        public bool CANTATK;
    }
}
