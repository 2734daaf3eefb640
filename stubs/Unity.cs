// Stands in for the Unity engine and NGUI: only what the scripts use. A texture is the downloaded bytes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;

namespace UnityEngine
{
	public class HideInInspector : Attribute { }

	public class GameObject
	{
		public List<MonoBehaviour> Components = new List<MonoBehaviour>();
		public bool activeSelf = true;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var Component = new T { gameObject = this };
			Components.Add(Component);
			return Component;
		}

		// Activating calls OnEnable, as in Unity.
		public void SetActive(bool value)
		{
			var Enabling = value && !activeSelf;
			activeSelf = value;
			if(Enabling)
				foreach(var Component in Components)
					Component.GetType().GetMethod("OnEnable")?.Invoke(Component, null);
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		// Runs to the end at once: a yielded WWW is done.
		public void StartCoroutine(IEnumerator routine)
		{
			while(routine.MoveNext()) { }
		}

		public static void Destroy(object obj) { }
		public T GetComponent<T>() where T : MonoBehaviour => (T)gameObject.Components.Find(Component => Component is T);
	}

	public class WWW : IDisposable
	{
		public bool isDone = true;
		public string error;
		public byte[] texture;

		public WWW(string url)
		{
			try { texture = new WebClient().DownloadData(url); }
			catch(Exception e) { error = e.Message; }
		}
		public void Dispose() { }
	}
}

public class UITexture : UnityEngine.MonoBehaviour { public byte[] mainTexture; }

public class UILabel : UnityEngine.MonoBehaviour { public string text; }
