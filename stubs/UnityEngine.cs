// A plain stand-in for the Unity engine: only what src/ calls, plus Frame() for the example.
#pragma warning disable CS9113, SYSLIB0014
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public bool activeSelf = true;
		public void SetActive(bool value) => activeSelf = value;
	}

	public class Component
	{
		internal static List<Component> all = new();
		public GameObject gameObject = new();
		public Component() => all.Add(this);
		public T GetComponent<T>() => all.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
		public static T FindObjectOfType<T>() => all.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component
	{
		static List<IEnumerator> running = new();
		static int started;
		internal static int frames;
		public void StartCoroutine(IEnumerator routine) => running.Add(routine);
		/// <summary>
		/// Does nothing here, unlike Unity, which keeps the object across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject target) { }
		public static bool Frame()
		{
			frames++;
			for (; started < all.Count; started++)
			{
				all[started].GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(all[started], null);
			}
			running.RemoveAll(routine => !routine.MoveNext());
			return running.Count > 0;
		}
	}

	public class WaitForSeconds
	{
		/// <summary>
		/// Ignores seconds, so a yielding coroutine resumes at the next Frame call; Unity waits
		/// that long.
		/// </summary>
		public WaitForSeconds(float seconds) { }
	}

	public class AsyncOperation
	{
		int begun = MonoBehaviour.frames;
		public float progress => Math.Min(0.3f * (MonoBehaviour.frames - begun), 0.9f);
		public bool isDone => MonoBehaviour.frames - begun >= 4;
	}

	public class Texture2D(int width, int height)
	{
		public int width = width, height = height;
	}

	public class Sprite
	{
		public Texture2D texture;
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new Sprite { texture = texture };
	}

	public struct Rect(float x, float y, float width, float height);
	public struct Vector2(float x, float y);

	public class WWW
	{
		public Texture2D texture;
		public string error;
		public bool isDone;
		/// <summary>
		/// Downloads synchronously, so isDone is already true on return; Unity's WWW loads in the
		/// background.
		/// </summary>
		public WWW(string url)
		{
			try
			{
				byte[] data = new System.Net.WebClient().DownloadData(url);
				texture = new Texture2D(BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20)));
			}
			catch (Exception e)
			{
				error = e.Message;
			}
			isDone = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	namespace SceneManagement
	{
		public static class SceneManager
		{
			public static AsyncOperation LoadSceneAsync(string sceneName)
			{
				Debug.Log("Loading " + sceneName);
				return new AsyncOperation();
			}
		}
	}

	namespace UI
	{
		public class Image : Component
		{
			public Sprite overrideSprite;
			public float fillAmount;
		}

		public class Button : Component { }
	}
}
