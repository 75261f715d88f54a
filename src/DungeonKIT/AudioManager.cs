using UnityEngine;

namespace DungeonKIT
{
    public class AudioManager : MonoBehaviour
    {
        public static AudioManager Instance;

        public AudioClip LOVE;
        public AudioClip pickUpKey;
        public AudioClip playerDamage;

        void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// Plays the clip on the source as a one-shot, or else makes it the source's clip and plays it.
        /// </summary>
        public void Play(AudioSource source, AudioClip clip, bool oneShot = true)
        {
            if (oneShot)
            {
                source.PlayOneShot(clip);
            }
            else
            {
                source.clip = clip;
                source.Play();
            }
        }
    }
}
