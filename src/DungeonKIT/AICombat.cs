/*
 * Enemy attacks: ranged spawns a projectile here aimed at a target; melee damages the player by
 * EnemyATK, ignoring its target argument.
 */
using UnityEngine;

namespace DungeonKIT
{
    public class AICombat : MonoBehaviour
    {
        public int EnemyATK = 1;

        [HideInInspector]
        public AIStats aiStats;

        void Start()
        {
            aiStats = GetComponent<AIStats>();
        }

        public virtual void RangeAttack(GameObject rangeWeapon, Transform target)
        {
            GameObject shot = Instantiate(rangeWeapon);
            shot.transform.position = this.transform.position;

            Vector2 direction = new Vector2(target.position.x - this.transform.position.x, target.position.y - this.transform.position.y);
            // The shot's up axis points along the 2D offset, so a target 3 right and 4 up aims it
            // along (3, 4).
            shot.transform.up = direction;
        }

        public virtual void MeleeAttack(GameObject target)
        {
            PlayerStats.Instance.TakingDamage(EnemyATK);
        }
    }
}
