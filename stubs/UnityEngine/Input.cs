// Stand-in for Unity's input: one finger (also the mouse) and the back key, set by the host for
// each frame. GUI coordinates are top-left origin, y down; touch deltas are screen pixels, y up.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { None = 0, Escape = 27 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase { get; internal set; }
		public Vector2 deltaPosition { get; internal set; }
	}

	internal enum EventType { MouseDown, MouseUp, MouseDrag, KeyDown, Repaint, Layout }

	public sealed class Event
	{
		public static Event current { get; } = new Event();
		internal EventType type;
		public Vector2 mousePosition { get { return Input.pointer; } }
	}

	public static class Input
	{
		internal static Vector2 pointer;
		static Vector2 last;
		static bool down, wasDown;
		static KeyCode key;

		public static bool multiTouchEnabled { get; set; }

		/// <summary>Host: where the finger is on the next frame, and whether it touches.</summary>
		public static void SetPointer(bool touching, float x, float y)
		{
			down = touching;
			pointer = new Vector2(x, y);
		}

		/// <summary>Host: a key pressed on the next frame.</summary>
		public static void SetKey(KeyCode k) { key = k; }

		public static bool GetKeyDown(KeyCode k) { return key == k && k != KeyCode.None; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && down && !wasDown; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && !down && wasDown; }

		public static int touchCount { get { return down || wasDown ? 1 : 0; } }

		public static Touch GetTouch(int index)
		{
			TouchPhase phase = !wasDown ? TouchPhase.Began : !down ? TouchPhase.Ended
				: pointer.x != last.x || pointer.y != last.y ? TouchPhase.Moved : TouchPhase.Stationary;
			Vector2 delta = wasDown ? new Vector2(pointer.x - last.x, last.y - pointer.y) : Vector2.zero;
			return new Touch { phase = phase, deltaPosition = delta };
		}

		public static Vector3 mousePosition { get { return new Vector3(pointer.x, Screen.height - pointer.y, 0f); } }

		internal static IEnumerable<EventType> Events()
		{
			if (down && !wasDown) yield return EventType.MouseDown;
			else if (down && (pointer.x != last.x || pointer.y != last.y)) yield return EventType.MouseDrag;
			if (!down && wasDown) yield return EventType.MouseUp;
			if (key != KeyCode.None) yield return EventType.KeyDown;
			yield return EventType.Repaint;
		}

		internal static void EndFrame()
		{
			wasDown = down;
			last = pointer;
			key = KeyCode.None;
		}

		internal static void Reset()
		{
			down = wasDown = false;
			key = KeyCode.None;
		}
	}
}
