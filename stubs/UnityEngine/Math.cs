// Stand-in for Unity's math types: vectors, rects, colours, the GUI matrix, Mathf and Random.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		/// <summary>
		/// Unity formats the components with fixed decimal places, so this stub's text differs from
		/// Unity's for the same vector.
		/// </summary>
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect
	{
		public float x { get; set; }
		public float y { get; set; }
		public float width { get; set; }
		public float height { get; set; }

		public Rect(float left, float top, float width, float height)
		{
			x = left; y = top; this.width = width; this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString() { return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0f, 0f, 0f); } }
		public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f); } }
		public static Color white { get { return new Color(1f, 1f, 1f); } }
	}

	/// <summary>The GUI matrix, kept as the 2-D affine part the GUI uses: p' = (a x + b y + tx, c x + d y + ty).</summary>
	public struct Matrix4x4
	{
		readonly float a, b, c, d, tx, ty;

		internal Matrix4x4(float a, float b, float c, float d, float tx, float ty)
		{
			this.a = a; this.b = b; this.c = c; this.d = d; this.tx = tx; this.ty = ty;
		}

		public static Matrix4x4 identity { get { return new Matrix4x4(1, 0, 0, 1, 0, 0); } }

		public static Matrix4x4 operator *(Matrix4x4 m, Matrix4x4 n)
		{
			return new Matrix4x4(m.a * n.a + m.b * n.c, m.a * n.b + m.b * n.d, m.c * n.a + m.d * n.c, m.c * n.b + m.d * n.d,
				m.a * n.tx + m.b * n.ty + m.tx, m.c * n.tx + m.d * n.ty + m.ty);
		}

		internal static Matrix4x4 Rotation(float degrees)
		{
			double r = degrees * Math.PI / 180.0;
			float cos = (float)Math.Cos(r), sin = (float)Math.Sin(r);
			return new Matrix4x4(cos, -sin, sin, cos, 0, 0);
		}

		internal static Matrix4x4 Around(Vector2 pivot, Matrix4x4 m)
		{
			return new Matrix4x4(1, 0, 0, 1, pivot.x, pivot.y) * m * new Matrix4x4(1, 0, 0, 1, -pivot.x, -pivot.y);
		}

		internal Vector2 Apply(Vector2 p) { return new Vector2(a * p.x + b * p.y + tx, c * p.x + d * p.y + ty); }

		internal Vector2 Inverse(Vector2 p)
		{
			float det = a * d - b * c;
			if (det == 0f) return new Vector2(float.NaN, float.NaN);
			float x = p.x - tx, y = p.y - ty;
			return new Vector2((d * x - b * y) / det, (a * y - c * x) / det);
		}

		internal Rect Bounds(Rect r)
		{
			Vector2 p1 = Apply(new Vector2(r.x, r.y)), p2 = Apply(new Vector2(r.x + r.width, r.y));
			Vector2 p3 = Apply(new Vector2(r.x, r.y + r.height)), p4 = Apply(new Vector2(r.x + r.width, r.y + r.height));
			float x0 = Math.Min(Math.Min(p1.x, p2.x), Math.Min(p3.x, p4.x)), x1 = Math.Max(Math.Max(p1.x, p2.x), Math.Max(p3.x, p4.x));
			float y0 = Math.Min(Math.Min(p1.y, p2.y), Math.Min(p3.y, p4.y)), y1 = Math.Max(Math.Max(p1.y, p2.y), Math.Max(p3.y, p4.y));
			return new Rect(x0, y0, x1 - x0, y1 - y0);
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }

		public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp(t, 0f, 1f); }

		// Equal within a millionth of the larger size, or within a few of the smallest float steps.
		public static bool Approximately(float a, float b)
		{
			return Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8);
		}

		public static float MoveTowards(float current, float target, float maxDelta)
		{
			if (Math.Abs(target - current) <= maxDelta) return target;
			return current + Math.Sign(target - current) * maxDelta;
		}
	}

	public static class Random
	{
		/// <summary>
		/// The generator is seeded with 0 here, and again by Reset, so every run draws the same
		/// sequence, unlike Unity, which seeds its generator differently at each launch.
		/// </summary>
		static System.Random generator = new System.Random(0);

		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

		internal static void Reset() { generator = new System.Random(0); }
	}
}
