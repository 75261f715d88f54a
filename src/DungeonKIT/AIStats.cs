using UnityEngine;

namespace DungeonKIT
{
    /// <summary>
    /// Marks an enemy; AICombat looks it up.
    /// </summary>
    public class AIStats : MonoBehaviour
    {
    }
}
