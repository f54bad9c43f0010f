// Stand-in for NGUI.
using UnityEngine;

public class EventDelegate
{
	public Action callback;
	public EventDelegate(Action callback) => this.callback = callback;
}

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new();
	/// <summary>
	/// Runs every delegate even when disabled, unlike NGUI's UIButton.
	/// </summary>
	public void OnClick() { foreach (var d in onClick) d.callback(); }
}

public class UIEventListener : MonoBehaviour
{
	public Action<GameObject> onClick;
	public void OnClick() => onClick?.Invoke(gameObject);

	public static UIEventListener Get(GameObject go) =>
		(UIEventListener)(go.components.Find(c => c is UIEventListener) ?? go.AddComponent(typeof(UIEventListener)));
}
