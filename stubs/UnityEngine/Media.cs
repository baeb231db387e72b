// Stand-in for the game engine's art, sound and animation components: blank placeholders that
// keep what the scripts set, so it can be read back.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public readonly List<AudioClip> Played = new List<AudioClip>();

        /// <summary>
        /// The clip is recorded instead of played, and Played grows with every call.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { Played.Add(clip); }

        internal override Component Copy() { return new AudioSource(); }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();

        /// <summary>
        /// Any name is stored here, whereas Unity's Animator warns and ignores a parameter its
        /// controller does not define.
        /// </summary>
        public void SetBool(string name, bool value) { bools[name] = value; }

        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }

        // Host: the flags now set.
        public IEnumerable<string> Flags { get { return bools.Where(b => b.Value).Select(b => b.Key); } }

        internal override Component Copy() { return new Animator { bools = new Dictionary<string, bool>(bools) }; }
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component Copy()
        {
            Renderer copy = (Renderer)MemberwiseClone();
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
        float fill = 1f;

        // Kept within 0..1.
        public float fillAmount { get { return fill; } set { fill = value < 0 ? 0 : value > 1 ? 1 : value; } }
    }
}
