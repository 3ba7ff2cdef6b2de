// Stand-ins for the Unity engine (turns about y only), NGUI and Mad Level Manager: only what the scripts use.
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class AddComponentMenu : System.Attribute { public AddComponentMenu (string menuName) {} }
	public struct Vector2 { public float x; }
	public struct Vector3 { public float y; }
	public struct Touch { public Vector2 deltaPosition; }
	public static class Input
	{
		public static Touch[] touches = {};
		public static int touchCount => touches.Length;
	}
	public static class Time { public static float deltaTime; }
	public class Transform { public Quaternion localRotation; }
	public struct Quaternion
	{
		float y;
		public static Quaternion Euler (float x, float y, float z) => new() { y = y };
		public static Quaternion operator * (Quaternion a, Quaternion b) => Euler(0f, a.y + b.y, 0f);
		public Vector3 eulerAngles => new() { y = (y % 360 + 360) % 360 };
	}
	public class MonoBehaviour
	{
		public Transform transform = new();
		public void SendMessage (string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);
		/// <summary>
		/// Runs the method on a thread-pool task, unlike Unity, which calls it on the main thread.
		/// </summary>
		public void Invoke (string methodName, float time) => Task.Delay((int)(time * 1000)).ContinueWith(_ => SendMessage(methodName));
	}
}

namespace UnityEngine.UI
{
	public class Graphic
	{
		public float alpha = 1f;
		/// <summary>
		/// Sets the alpha at once and ignores the duration, unlike Unity, which fades over the
		/// duration.
		/// </summary>
		public void CrossFadeAlpha (float alpha, float duration, bool ignoreTimeScale) => this.alpha = alpha;
	}
}

public class UICamera
{
	public enum ClickNotification { None }
	public class MouseOrTouch { public ClickNotification clickNotification; }
	public static MouseOrTouch currentTouch = new();
}

namespace MadLevelManager
{
	public static class MadLevel
	{
		public static string loadedLevelName;
		public static void LoadLevelByName (string levelName) => loadedLevelName = levelName;
	}
	public static class MadLevelProfile
	{
		public static Dictionary<string, string> strings = new();
		public static string GetProfileString (string key) => strings.GetValueOrDefault(key);
	}
}
