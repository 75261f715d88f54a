using System;

namespace DungeonKIT
{
    /// <summary>
    /// What an NPC says.
    /// </summary>
    [Serializable]
    public class DialogConfig
    {
        public string text;
    }
}
