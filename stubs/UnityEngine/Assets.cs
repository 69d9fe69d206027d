// Stand-in for Unity's assets: textures (PNG read and written for real), fonts, audio clips, and
// Resources.Load from the project's Resources/ folder, as under Unity's Assets/Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public enum TextureFormat { RGB24 = 3, DXT1 = 10 }

	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public sealed class Texture2D : Texture
	{
		byte[] png;
		Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			name = "new " + width + "x" + height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

		public void SetPixel(int x, int y, Color color)
		{
			if (x < 0 || y < 0 || x >= width || y >= height) return;
			if (pixels == null) pixels = new Color[width * height];
			pixels[y * width + x] = color;
			png = null;
		}

		/// <summary>
		/// This stub's Apply does nothing, whereas Unity's uploads pixel changes to the GPU;
		/// EncodeToPNG here reads the pixels directly.
		/// </summary>
		public void Apply() { }

		/// <summary>Takes the size from the PNG header; false (and an 8x8 texture, as Unity) when the bytes are no PNG.</summary>
		public bool LoadImage(byte[] data)
		{
			pixels = null;
			// Only PNG is accepted here, though Unity's LoadImage also reads JPG.
			if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
			{
				png = null; width = height = 8;
				return false;
			}
			png = data;
			width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
			height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			return true;
		}

		public byte[] EncodeToPNG()
		{
			// Returns the loaded file's own bytes, where Unity re-encodes the texture.
			if (png != null) return png;
			MemoryStream rows = new MemoryStream();
			for (int y = height - 1; y >= 0; y--)
			{
				rows.WriteByte(0);
				for (int x = 0; x < width; x++)
				{
					Color c = pixels != null ? pixels[y * width + x] : new Color(0, 0, 0, 0);
					foreach (float v in new[] { c.r, c.g, c.b, c.a }) rows.WriteByte((byte)(Mathf.Clamp(v, 0f, 1f) * 255f));
				}
			}
			MemoryStream z = new MemoryStream();
			using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Fastest, true)) rows.WriteTo(zs);
			MemoryStream file = new MemoryStream();
			file.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			// IHDR: width, height, bit depth 8, colour type 6 (RGBA), then compression, filter, interlace 0.
			Chunk(file, "IHDR", new byte[] { (byte)(width >> 24), (byte)(width >> 16), (byte)(width >> 8), (byte)width,
				(byte)(height >> 24), (byte)(height >> 16), (byte)(height >> 8), (byte)height, 8, 6, 0, 0, 0 });
			Chunk(file, "IDAT", z.ToArray());
			Chunk(file, "IEND", new byte[0]);
			return file.ToArray();
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] head = { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length,
				(byte)type[0], (byte)type[1], (byte)type[2], (byte)type[3] };
			s.Write(head);
			s.Write(data);
			uint crc = Crc(Crc(0xFFFFFFFF, head, 4), data, 0) ^ 0xFFFFFFFF;
			s.Write(new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc });
		}

		static uint Crc(uint crc, byte[] data, int from)
		{
			for (int i = from; i < data.Length; i++)
			{
				crc ^= data[i];
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			return crc;
		}
	}

	public sealed class Font : Object { }

	public sealed class AudioClip : Object { }

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static string root;

		/// <summary>The Resources/ folder: beside the build file, found upward from the program.</summary>
		static string Root
		{
			get
			{
				if (root != null) return root;
				foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
					for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
						if (Directory.Exists(Path.Combine(d.FullName, "Resources")) && File.Exists(Path.Combine(d.FullName, "Game.csproj")))
							return root = Path.Combine(d.FullName, "Resources");
				return root = "Resources";
			}
		}

		public static Object Load(string path)
		{
			if (cache.TryGetValue(path, out Object found)) return found;
			Object asset = null;
			string file = Path.Combine(Root, path);
			// Only .png, .wav, .ttf and .guiskin files are found here; Unity's Resources also
			// loads other formats such as .jpg or .ogg.
			if (File.Exists(file + ".png"))
			{
				Texture2D t = new Texture2D(0, 0);
				t.LoadImage(File.ReadAllBytes(file + ".png"));
				asset = t;
			}
			else if (File.Exists(file + ".wav")) asset = new AudioClip();
			else if (File.Exists(file + ".ttf")) asset = new Font();
			else if (File.Exists(file + ".guiskin")) asset = GUISkin.Blank(path);
			if (asset != null) asset.name = path;
			return cache[path] = asset;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object asset = Load(path);
			return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
		}

		/// <summary>
		/// Nothing is freed and the cache is kept in this stub, unlike Unity.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
