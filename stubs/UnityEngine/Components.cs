// Stand-in for Unity's components: the parts of a scene object that the scripts use, each doing the little they rely on.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get
			{
				return this.gameObject.transform;
			}
		}

		public Renderer renderer
		{
			get
			{
				return this.gameObject.renderer;
			}
		}

		public Camera camera
		{
			get
			{
				return this.GetComponent<Camera>();
			}
		}

		public T GetComponent<T>() where T : Component
		{
			return this.gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Each running coroutine, with the game time at which it goes on.
		private Dictionary<IEnumerator, double> routines = new Dictionary<IEnumerator, double>();

		public void StartCoroutine(string methodName)
		{
			this.Step((IEnumerator)this.Call(methodName, null));
		}

		private void Step(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				this.routines[routine] = Engine.time + (wait == null ? 0f : wait.seconds);
			}
		}

		internal void Resume()
		{
			foreach (KeyValuePair<IEnumerator, double> routine in this.routines.ToList())
			{
				// The margin absorbs the rounding of the summed frame times.
				if (routine.Value <= Engine.time + 0.001)
				{
					this.routines.Remove(routine.Key);
					this.Step(routine.Key);
				}
			}
		}

		internal object Call(string methodName, object value)
		{
			MethodInfo method = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return null;
			}
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			return method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation;

		// Nothing rotates, so up is always the world's up.
		public Vector3 up
		{
			get
			{
				return Vector3.up;
			}
		}

		public void Translate(Vector3 translation)
		{
			this.position = this.position + translation;
		}
	}

	public class Renderer : Component
	{
		public Material[] materials = new Material[] { new Material() };
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Texture : Object
	{
	}

	public class MovieTexture : Texture
	{
		public bool isPlaying;

		public void Play()
		{
			this.isPlaying = true;
		}
	}

	public class Collider : Component
	{
	}

	public class CharacterController : Collider
	{
		public bool isGrounded = true;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		// A null clip plays nothing.
		public void PlayOneShot(AudioClip clip)
		{
			if (clip != null)
			{
				Engine.sounds.Add(clip.name);
			}
		}
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		public float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				GameObject found = GameObject.FindGameObjectWithTag("MainCamera");
				return found == null ? null : found.GetComponent<Camera>();
			}
		}

		// A plain orthographic camera: one pixel a unit, measured from the camera's position.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return position - this.transform.position;
		}
	}
}
