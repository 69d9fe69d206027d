// Stand-in for Unity's immediate-mode GUI (IMGUI). Nothing is rendered: each draw of the Repaint
// pass is recorded with its screen rect and its texture's asset path or its text, and that record
// is the screen. Buttons fire on release for the first control drawn that took the press.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public sealed class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; }
	}

	public sealed class GUIStyle
	{
		public string name { get; set; } = string.Empty;
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public Font font { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
		public bool stretchHeight { get; set; }
	}

	public sealed class GUISkin : Object
	{
		public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
		internal GUIStyle button = new GUIStyle { name = "button" }, label = new GUIStyle();

		// A skin with blank art: 35 custom styles, as the scripts index up to 34.
		internal static GUISkin Blank(string name)
		{
			GUISkin s = new GUISkin { name = name, customStyles = new GUIStyle[35] };
			for (int i = 0; i < s.customStyles.Length; i++) s.customStyles[i] = new GUIStyle { name = name + "[" + i + "]" };
			return s;
		}
	}

	public sealed class GUILayoutOption { }

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix = Matrix4x4.Around(pivotPoint, Matrix4x4.Rotation(angle)) * GUI.matrix;
		}

		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			GUI.matrix = Matrix4x4.Around(pivotPoint, new Matrix4x4(scale.x, 0, 0, scale.y, 0, 0)) * GUI.matrix;
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly GUISkin defaultSkin = GUISkin.Blank("default");
		static GUISkin currentSkin;
		public static GUISkin skin { get { return currentSkin ?? defaultSkin; } set { currentSkin = value; } }
		public static bool enabled { get; set; } = true;
		public static Color contentColor { get; set; }
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		struct Clip { public Vector2 offset; public Rect? area; public bool window; }
		static readonly Stack<Clip> clips = new Stack<Clip>();
		static Clip clip;
		static Behaviour owner;
		static int control;
		static List<string> record;
		static (Behaviour, int)? hot;
		static bool claimed, releasing;
		static List<Rect> windows = new List<Rect>(), layoutWindows = new List<Rect>();

		internal static void BeginEvent()
		{
			claimed = false;
			if (releasing) { hot = null; releasing = false; }
		}

		// Input events see the windows of the Layout pass before them, and windows take the input first.
		internal static void BeginPass(EventType t, List<string> repaintRecord)
		{
			record = t == EventType.Repaint ? repaintRecord : null;
			if (t == EventType.Layout) layoutWindows = new List<Rect>();
			else if (t != EventType.Repaint) windows = layoutWindows;
			if (t == EventType.MouseUp) releasing = true;
		}

		internal static void BeginCall(Behaviour b)
		{
			owner = b;
			control = 0;
			currentSkin = null;
			enabled = true;
			matrix = Matrix4x4.identity;
			contentColor = Color.white;
			clips.Clear();
			clip = new Clip();
			GUILayout.Reset();
		}

		internal static void ResetInput()
		{
			hot = null;
			releasing = false;
			windows.Clear();
		}

		static Rect ToScreen(Rect r)
		{
			return matrix.Bounds(new Rect(r.x + clip.offset.x, r.y + clip.offset.y, r.width, r.height));
		}

		static bool Visible(Rect r)
		{
			if (clip.area == null) return true;
			Rect a = clip.area.Value;
			Rect s = new Rect(r.x + clip.offset.x, r.y + clip.offset.y, r.width, r.height);
			return s.x < a.x + a.width && s.x + s.width > a.x && s.y < a.y + a.height && s.y + s.height > a.y;
		}

		static bool Hit(Rect r)
		{
			Vector2 screen = Event.current.mousePosition;
			if (!clip.window && windows.Exists(w => w.Contains(screen))) return false;
			Vector2 p = matrix.Inverse(screen);
			if (clip.area != null && !clip.area.Value.Contains(p)) return false;
			return r.Contains(new Vector2(p.x - clip.offset.x, p.y - clip.offset.y));
		}

		static void Record(string kind, Rect r, string detail)
		{
			if (record == null || !Visible(r)) return;
			Rect s = ToScreen(r);
			record.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1:0} {2:0} {3:0} {4:0} {5}", kind, s.x, s.y, s.width, s.height, detail).TrimEnd());
		}

		static string Text(string text, GUIStyle style)
		{
			string s = style != null && style.name.Length > 0 ? style.name : string.Empty;
			if (style != null && style.normal.background != null) s += " " + style.normal.background.name;
			if (!string.IsNullOrEmpty(text)) s += " \"" + text.Replace("\n", "\\n") + "\"";
			return s.Trim();
		}

		static bool Control(Rect r)
		{
			int id = ++control;
			if (!enabled) return false;
			EventType t = Event.current.type;
			if (t == EventType.MouseDown && !claimed && Hit(r)) { hot = (owner, id); claimed = true; }
			else if (t == EventType.MouseUp && hot == (owner, id)) { hot = null; return Hit(r); }
			return false;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image == null) { Debug.Log("DrawTexture: texture is null"); return; }
			Record("texture", position, image.name);
		}

		public static void Label(Rect position, string text) { Label(position, text, skin.label); }

		public static void Label(Rect position, string text, GUIStyle style) { Record("label", position, Text(text, style)); }

		public static void Box(Rect position, string text, GUIStyle style) { Record("box", position, Text(text, style)); }

		public static bool Button(Rect position, string text) { return Button(position, text, skin.button); }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Record("button", position, Text(text, style));
			return Control(position);
		}

		public static bool Toggle(Rect position, bool value, Texture image)
		{
			Record("toggle", position, (value ? "on " : "off ") + (image != null ? image.name : string.Empty));
			return Control(position) ? !value : value;
		}

		static void Push(Rect area, Vector2 offset, bool window)
		{
			clips.Push(clip);
			Rect abs = new Rect(area.x + clip.offset.x, area.y + clip.offset.y, area.width, area.height);
			clip = new Clip { offset = clip.offset + offset, area = abs, window = window || clip.window };
		}

		static void Pop() { if (clips.Count > 0) clip = clips.Pop(); }

		public static void BeginGroup(Rect position) { Push(position, new Vector2(position.x, position.y), false); }

		public static void EndGroup() { Pop(); }

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			return BeginScrollView(position, scrollPosition, viewRect, false, false);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
		{
			// The scroll view here only clamps the position and offsets its contents: unlike
			// Unity's, it draws no scrollbars, ignores both alwaysShow flags and takes no drag or
			// wheel input.
			scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0f, Math.Max(viewRect.width - position.width, 0f));
			scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0f, Math.Max(viewRect.height - position.height, 0f));
			Push(position, new Vector2(position.x - scrollPosition.x, position.y - scrollPosition.y), false);
			return scrollPosition;
		}

		public static void EndScrollView() { Pop(); }

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			// Unity's GUI.Window defaults to the skin's window style; this stub uses the skin's
			// button style instead.
			return Window(id, clientRect, func, text, skin.button);
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Record("window", clientRect, Text(text, style));
			if (Event.current.type == EventType.Layout) layoutWindows.Add(ToScreen(clientRect));
			Push(clientRect, new Vector2(clientRect.x, clientRect.y), true);
			try { func(id); }
			finally { Pop(); }
			return clientRect;
		}
	}

	/// <summary>Automatic layout: controls stack down the current area, one row each.</summary>
	public static class GUILayout
	{
		/// <summary>
		/// Every GUILayout control here takes a fixed 40-pixel row plus a 5-pixel gap, spanning the
		/// whole area width, while Unity sizes each control from its content and style.
		/// </summary>
		const float RowHeight = 40f, Gap = 5f;
		static readonly Stack<(Rect area, float y)> areas = new Stack<(Rect, float)>();
		static Rect area;
		static float cursor;

		internal static void Reset()
		{
			areas.Clear();
			area = new Rect(0, 0, Screen.width, Screen.height);
			cursor = 0;
		}

		static Rect Next()
		{
			Rect r = new Rect(area.x, area.y + cursor, area.width, RowHeight);
			cursor += RowHeight + Gap;
			return r;
		}

		public static void BeginArea(Rect screenRect)
		{
			areas.Push((area, cursor));
			area = screenRect;
			cursor = 0;
		}

		public static void EndArea()
		{
			if (areas.Count == 0) return;
			(area, cursor) = areas.Pop();
		}

		/// <summary>
		/// The layout options are ignored here, while Unity applies them to the control's width and
		/// height.
		/// </summary>
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(Next(), text); }
	}
}
