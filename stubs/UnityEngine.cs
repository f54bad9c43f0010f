// Stand-in for Unity.
using System.Reflection;

namespace UnityEngine;

public class Component { public GameObject gameObject; }

public class MonoBehaviour : Component {}

public class GameObject
{
	public bool activeSelf = true;
	public List<Component> components = new();
	public GameObject gameObject => this;

	public void SetActive(bool value) => activeSelf = value;

	public Component AddComponent(Type type)
	{
		var c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	// Unity sends no message to an inactive object.
	public void SendMessage(string method)
	{
		if (activeSelf) foreach (var c in components) c.GetType().GetMethod(method)?.Invoke(c, null);
	}
}

public static class Resources
{
	// No prefabs: a blank T, each field it declares on a blank object.
	public static T Load<T>(string path) where T : Component
	{
		var window = (T)new GameObject().AddComponent(typeof(T));
		foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			var go = new GameObject();
			f.SetValue(window, f.FieldType == typeof(GameObject) ? go : go.AddComponent(f.FieldType));
		}
		return window;
	}
}
