// Stand-in for the Unity engine (UnityEngine): the built-in components that the scripts use, the scene
// root list, and the UI (UnityEngine.UI, UnityEngine.Events). Nothing is drawn or heard: an
// AudioSource remembers what it was asked to play, so the host can show it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }

        /// <summary>
        /// Records the clip even when none is set; Unity plays nothing from a source with no clip.
        /// </summary>
        public void Play()
        {
            played.Add(clip);
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Collider2D : Behaviour
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        public readonly Collider2D collider;

        /// <summary>
        /// A contact with the other body's collider.
        /// </summary>
        public Collision2D(Collider2D collider)
        {
            this.collider = collider;
        }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }

    /// <summary>
    /// Plays from the time Play is called (or the scene's start) for its duration; nothing is emitted.
    /// </summary>
    public class ParticleSystem : Component
    {
        public float duration = 5f;
        public bool isPlaying = true;
        public int particleCount;
        double playedAt;

        public void Play(bool withChildren = true)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                system.isPlaying = true;
                system.playedAt = EngineLoop.now;
            }
        }

        public void Stop(bool withChildren = true)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                system.isPlaying = false;
            }
        }

        public void Clear(bool withChildren = true)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                system.particleCount = 0;
            }
        }

        public bool IsAlive(bool withChildren = true)
        {
            // A playing system counts as alive only for duration seconds after Play; in Unity a
            // looping system, the default, stays alive as long as it plays.
            return Systems(withChildren).Any(s => s.particleCount > 0 || s.isPlaying && EngineLoop.now - s.playedAt < s.duration);
        }

        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public GameObject[] GetRootGameObjects()
        {
            return EngineLoop.SceneObjects().Where(go => go.transform.parent == null).ToArray();
        }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene();
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToList())
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Button : Behaviour
    {
        public bool interactable = true;
        public readonly UnityEvent onClick = new UnityEvent();
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Behaviour
    {
        public string text = "";
    }
}
