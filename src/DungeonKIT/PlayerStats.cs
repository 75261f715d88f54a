using UnityEngine;

namespace DungeonKIT
{
    public class PlayerStats : MonoBehaviour
    {
        public static PlayerStats Instance;

        public DoubleInt HP = new DoubleInt(10, 10);
        public int DEF;
        public DoubleFloat damageRange = new DoubleFloat(1, 3);
        public int MoneyMUTI = 1;
        public int money;
        public AudioSource audioSource;

        void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// The player loses damage less DEF, but at least minDamage; at 0 HP the run ends.
        /// </summary>
        public void TakingDamage(int damage = 1, int minDamage = 1)
        {
            HP.current -= System.Math.Max(damage - DEF, minDamage);
            if (HP.current <= 0)
            {
                HP.current = 0;
                GameManager.Instance.isGame = false;
                UIManager.Instance.GameEnd();
            }
            UIManager.Instance.UpdateUI();
        }

        /// <summary>
        /// Heals up to HP.max.
        /// </summary>
        public void Healing(int amount)
        {
            HP.current = System.Math.Min(HP.current + amount, HP.max);
            UIManager.Instance.UpdateUI();
        }
    }
}
