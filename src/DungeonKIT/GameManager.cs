using UnityEngine;

namespace DungeonKIT
{
    public class GameManager : MonoBehaviour
    {
        public static GameManager Instance;

        /// <summary>
        /// True while the run goes on.
        /// </summary>
        public bool isGame = true;

        void Awake()
        {
            Instance = this;
        }
    }
}
