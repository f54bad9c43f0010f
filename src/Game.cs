/*
 * Static state the windows act on: a stack of back-key handlers, sound switches, a remove-ads
 * flag, purchase metadata, and an event bus that calls named methods by reflection.
 */
using System;
using System.Collections.Generic;

public static class BackKeyManager
{
		static Stack<Action> events = new();

		public static void registerBackEvent(Action onBack) => events.Push(onBack);
		/// <summary>
		/// Pop removes the top handler, whoever registered it, so handlers must be unregistered in
		/// reverse order; on an empty stack it throws.
		/// </summary>
		public static void unregisterBackEvent() => events.Pop();
		// Called on the device back key.
		public static void onBackKey() { if (events.Count > 0) events.Peek()(); }
}

public static class soundManager
{
		static bool se = true, bgm = true;

		public static bool GetSESwitch() => se;
		public static void ChangeSESwitch() => se = !se;
		public static bool GetBGMSwitch() => bgm;
		public static void ChangeBGMSwitch() => bgm = !bgm;
}

public static class UserData
{
		static bool removeAD;

		public static bool getUserIsRemoveAD() => removeAD;
		public static void setUserIsRemoveAD(bool value) => removeAD = value;
}

public class PurchaseItem
{
		static Dictionary<int, PurchaseItem> metas = new() { { 1, new PurchaseItem { iapId = "remove_ads", itemType = 1 } } };
		string iapId;
		int itemType;

		public static PurchaseItem GetMeta(int id) => metas[id];
		public string IapId() => iapId;
		public int GetItemType() => itemType;
}

public static class GameEvent
{
		static Dictionary<(string, string), (object, string)> listeners = new();

		/// <summary>
		/// A second Register with the same name and key replaces the first.
		/// </summary>
		public static void Register(string name, string key, object target, string method) => listeners[(name, key)] = (target, method);
		public static void Deregister(string name, string key) => listeners.Remove((name, key));

		public static void Send(string name)
		{
			foreach (var ((n, _), (target, method)) in listeners)
				if (n == name) target.GetType().GetMethod(method).Invoke(target, null);
		}
}

public static class Constance
{
		public static Dictionary<string, string> emptyDic = new();
}
