using System;

namespace DungeonKIT
{
    /// <summary>
    /// A current value and its maximum, such as the player's HP.
    /// </summary>
    [Serializable]
    public struct DoubleInt
    {
        public int current;
        public int max;

        public DoubleInt(int current, int max)
        {
            this.current = current;
            this.max = max;
        }
    }
}
