// Stand-in for the Unity engine's looks, sound and physics components and the UI widgets (not the
// engine): plain state that the scripts set and the host reads. Nothing is drawn or heard.
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color;
		public Vector2 textureOffset;
		public void SetTextureOffset(string property, Vector2 offset) { textureOffset = offset; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] materials = { new Material() };
		public Material material { get { return materials[0]; } }

		// Each copy gets its own materials, as Renderer.materials gives each renderer its own.
		internal override Component Clone()
		{
			var copy = (Renderer)base.Clone();
			copy.materials = materials.Select(m => new Material { mainTexture = m.mainTexture, color = m.color, textureOffset = m.textureOffset }).ToArray();
			return copy;
		}
	}

	public class Collider : Component { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying;
		// The clip that it last played.
		public AudioClip played;
		public void Play() { isPlaying = true; played = clip; }
		public void PlayOneShot(AudioClip one_shot) { played = one_shot; }
		public void Stop() { isPlaying = false; }
	}

	public class Animation : Behaviour
	{
		// The clip that plays.
		public string playing;
		public bool Play(string animation) { playing = animation; return true; }
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour { public Sprite sprite; }

	public class Text : Behaviour { public string text; }

	public class Toggle : Behaviour { public bool isOn; }

	public class Slider : Behaviour { public float value; }
}

namespace UnityEngine.SceneManagement
{
	// Only named in `using` lines.
	public static class SceneManager { }
}
