// Stands in for the Unity engine's UnityEngine assembly, which can't be had outside Unity. It holds
// only what src/Debug.cs uses, and each call writes one line to standard output, as the editor's
// Console would show it, so a caller sees exactly what reached the engine.
using System;

namespace UnityEngine
{
	/// <summary>
	/// An engine object; a logged context shows its name.
	/// </summary>
	public class Object
	{
		public string name { get; set; }
	}

	public enum LogType
	{
		Log,
		Error,
		Warning,
		Exception
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return $"({x}, {y}, {z})";
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString ()
		{
			return $"RGBA({r}, {g}, {b}, {a})";
		}
	}

	/// <summary>
	/// The engine's logging and debug drawing: each call prints what it was given.
	/// </summary>
	public static class Debug
	{
		public static void Log (object message, Object context = null)
		{
			Write ("Log", message, context);
		}

		public static void LogError (object message, Object context = null)
		{
			Write ("LogError", message, context);
		}

		public static void LogWarning (object message, Object context = null)
		{
			Write ("LogWarning", message, context);
		}

		/// <summary>
		/// Without a colour the engine draws the line white.
		/// </summary>
		public static void DrawLine (Vector3 start, Vector3 end, Color? color = null, float duration = 0f, bool depthTest = true)
		{
			Console.WriteLine ($"DrawLine: {start} to {end}, color {color ?? new Color (1, 1, 1)}, duration {duration}, depthTest {depthTest}");
		}

		public static void Break ()
		{
			Console.WriteLine ("Break");
		}

		public static void DebugBreak ()
		{
			Console.WriteLine ("DebugBreak");
		}

		static void Write (string call, object message, Object context)
		{
			Console.WriteLine (context == null ? $"{call}: {message}" : $"{call}: {message} (context: {context.name})");
		}
	}
}
