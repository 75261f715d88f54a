/*
 * Orc enemy that melees the player while touching it, rate-limited by a cooldown counted down only
 * during contact frames.
 */
using UnityEngine;

namespace DungeonKIT
{
    public class AIOrc : AICombat
    {
        public float startTimeBtnShots = 2.5f;
        private float timeBtwShots;

        void OnCollisionStay2D(Collision2D collision)
        {
            if (collision.gameObject.tag == "Player")
            {
                AttackByRate(collision);
            }
        }

        private void AttackByRate(Collision2D collision)
        {
            // Starts at zero, so the first contact hits at once; after that 2.5 s of contact must
            // pass before the next hit.
            if (timeBtwShots <= 0)
            {
                timeBtwShots = startTimeBtnShots;
                this.MeleeAttack(collision.gameObject);
            }
            else
            {
                timeBtwShots -= Time.deltaTime;
            }
        }

        public override void MeleeAttack(GameObject target)
        {
            base.MeleeAttack(target);
        }
    }
}
