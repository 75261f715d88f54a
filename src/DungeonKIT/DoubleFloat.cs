using System;

namespace DungeonKIT
{
    /// <summary>
    /// A current value and its maximum, such as the player's damage range.
    /// </summary>
    [Serializable]
    public struct DoubleFloat
    {
        public float current;
        public float max;

        public DoubleFloat(float current, float max)
        {
            this.current = current;
            this.max = max;
        }
    }
}
