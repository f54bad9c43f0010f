/*
 * Opens and closes windows: showChildWindow loads a T by name and calls its OnShow, closeWindow
 * calls OnClose and then deactivates the object, and setOnClick routes a listener's click to a
 * plain Action.
 */
using System;
using UnityEngine;

public class UIWindow : MonoBehaviour
{
		public virtual void OnShow() {}
		public virtual void OnClose() {}
		// No tween of its own: each ends at once.
		public void EnterAnim(Action onEnd, float time) => onEnd?.Invoke();
		public void CloseWindow(Action onEnd, float time) => onEnd?.Invoke();
}

public class uiRoot
{
		public static uiRoot root = new();

		public T showChildWindow<T>(string name) where T : UIWindow
		{
			T window = Resources.Load<T>(name);
			window.OnShow();
			return window;
		}

		public void closeWindow<T>(T window) where T : UIWindow
		{
			window.OnClose();
			window.gameObject.SetActive(false);
		}
}

public static class uiTools
{
		/// <summary>
		/// Assigning replaces any earlier onClick on that object's listener.
		/// </summary>
		public static void setOnClick(GameObject go, Action onClick) => UIEventListener.Get(go).onClick = (g)=>{onClick();};
}
