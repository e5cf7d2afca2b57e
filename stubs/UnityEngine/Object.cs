// Stand-in for Unity's Object and GameObject: named things, and the objects of the scene with their components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Unity clones any Object together with all its components; this stub accepts only a
			// GameObject and copies just its name, tag, transform and materials, not its scripts.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			// The clone shares the original's materials, so a retexture of the original shows on it.
			clone.AddComponent<Renderer>().materials = source.renderer.materials;
			return clone;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public Transform transform;

		internal List<Component> components = new List<Component>();

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Renderer renderer
		{
			get
			{
				return this.GetComponent<Renderer>();
			}
		}

		public T GetComponent<T>() where T : Component
		{
			return this.components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)this.AddComponent(typeof(T));
		}

		public Component AddComponent(string className)
		{
			return this.AddComponent(typeof(Object).Assembly.GetTypes().First(t => t.Name == className));
		}

		private Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value)
		{
			// Unity's SendMessage reports an error by default when nothing receives the message;
			// here a method that no behaviour has is skipped without a word.
			foreach (MonoBehaviour behaviour in this.components.OfType<MonoBehaviour>().ToList())
			{
				behaviour.Call(methodName, value);
			}
		}

		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.scene.Find(o => o.tag == tag);
		}
	}
}
