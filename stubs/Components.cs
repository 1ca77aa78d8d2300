// Stands in for the Unity engine: the components and assets that the scripts use (shared/standin.md, rules 6, 7, 10 and 12).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main => Host.objects.Where(g => g.active && g.tag == "MainCamera")
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);

		internal Vector3 min => transform.position - size * 0.5f;
		internal Vector3 max => transform.position + size * 0.5f;
	}

	public class Renderer : Component
	{
		public Material[] sharedMaterials = { new Material() };
		bool ownCopies;

		// As in Unity, reading material first gives this renderer its own copies of its shared materials.
		public Material material
		{
			get
			{
				if (!ownCopies) (sharedMaterials, ownCopies) = (sharedMaterials.Select(m => m.Copy()).ToArray(), true);
				return sharedMaterials[0];
			}
		}
	}

	public class Material
	{
		public Color color = Color.white;
		public Texture2D mainTexture;

		internal Material Copy() => (Material)MemberwiseClone();
	}

	public class Texture2D : Object
	{
		/// <summary>
		/// Width and height are ignored here, while Unity keeps them as the texture's size.
		/// </summary>
		public Texture2D(int width, int height) { }
	}

	public class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public class GUITexture : Behaviour
	{
		public Color color = Color.white;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public enum TextAnchor { UpperLeft, MiddleCenter }

	public enum TextAlignment { Left, Center }

	public class TextMesh : Component
	{
		public string text = "";
		public TextAnchor anchor;
		public TextAlignment alignment;
	}

	public class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
			new AudioClip { name = name, length = (float)lengthSamples / frequency };
	}

	public class AudioSource : Behaviour
	{
		double playedFrom = double.NaN;
		public AudioClip clip;
		public float volume = 1;

		public bool isPlaying => clip != null && Host.clock - playedFrom < clip.length - Host.Epsilon;

		public void Play() => playedFrom = Host.clock;
	}

	public class AudioListener : Behaviour
	{
		public static float volume;
	}

	public enum WrapMode { Default, Loop }

	public class AnimationClip : Object { }

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> states = new List<AnimationState>();
		public WrapMode wrapMode;

		/// <summary>
		/// The clip and name are ignored, and only an unnamed state with speed 1 is added, whereas
		/// Unity registers the clip under that name.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName) => states.Add(new AnimationState());

		public IEnumerator GetEnumerator() => states.GetEnumerator();
	}
}
