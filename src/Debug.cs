using UnityEngine;

/// <summary>
/// Scripts in the global namespace that call Debug get this class rather than UnityEngine.Debug,
/// because types in the enclosing namespace win over a using directive.
/// </summary>
public class Debug {

	//Variables
	public static bool useDebugLog;
	public static bool useDebugLogError;
	public static bool useDebugLogWarning;
	public static bool useDebugDraw;
	
	/// <summary>
	/// Everything starts enabled, and this runs before any flag is read or any method here is
	/// called.
	/// </summary>
	static Debug ()
	{
		useDebugLog = true;
		useDebugLogError = true;
		useDebugLogWarning = true;
		useDebugDraw = true;
	}
	
	/// <summary>
	/// Disables the logs.
	/// </summary>
	/// <param name='types'>
	/// Types.
	/// </param>
	public static void DisableLogs (params LogType[] types)
	{
		// With no arguments nothing changes. A duplicate type just sets the same flag again.
		foreach (LogType type in types) {
			SetEnabled (type, false);
		}
	}
	/// <summary>
	/// Enables the logs.
	/// </summary>
	/// <param name='types'>
	/// Types.
	/// </param>
	public static void EnableLogs (params LogType[] types)
	{
		foreach (LogType type in types) {
			SetEnabled (type, true);
		}
	}
	
	/// <summary>
	/// Sets the enabled.
	/// </summary>
	/// <param name='type'>
	/// Type.
	/// </param>
	/// <param name='enabled'>
	/// Enabled.
	/// </param>
	public static void SetEnabled (LogType type, bool enabled)
	{
		// Exception shares the warning flag, so changing either one changes both. Any other
		// LogType matches no case and changes nothing.
		switch (type) {
		case LogType.Log:
			Debug.useDebugLog = enabled;
			break;
		case LogType.Error:
			Debug.useDebugLogError = enabled;
			break;
		case LogType.Exception:
		case LogType.Warning:
			Debug.useDebugLogWarning = enabled;
			break;
		}
	}
	
	/// <summary>
	/// Log the specified message.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	public static void Log (object message)
	{
		if (useDebugLog) {
			// The full name is needed here. A bare Debug.Log would call this method again and
			// recurse without end.
			UnityEngine.Debug.Log (message);
		}
	}
	
	/// <summary>
	/// Log the specified message and context.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	/// <param name='context'>
	/// Context.
	/// </param>
	public static void Log (object message, Object context)
	{
		// Object here is UnityEngine.Object, brought in by the using directive.
		if (useDebugLog) {
			UnityEngine.Debug.Log (message, context);
		}
	}
	
	/// <summary>
	/// LogError the specified message.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	public static void LogError (object message)
	{
		if (useDebugLogError) {
			UnityEngine.Debug.LogError (message);
		}
	}
	
	/// <summary>
	/// LogError the specified message and context.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	/// <param name='context'>
	/// Context.
	/// </param>
	public static void LogError (object message, Object context)
	{
		if (useDebugLogError) {
			UnityEngine.Debug.LogError (message, context);
		}
	}
	
	/// <summary>
	/// LogWarning the specified message.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	public static void LogWarning (object message)
	{
		if (useDebugLogWarning) {
			UnityEngine.Debug.LogWarning (message);
		}
	}
	
	/// <summary>
	/// LogWarning the specified message and context.
	/// </summary>
	/// <param name='message'>
	/// Message.
	/// </param>
	/// <param name='context'>
	/// Context.
	/// </param>
	public static void LogWarning (object message, Object context)
	{
		if (useDebugLogWarning) {
			UnityEngine.Debug.LogWarning (message, context);
		}
	}
	
	/// <summary>
	/// Draws the line.
	/// </summary>
	/// <param name='start'>
	/// Start.
	/// </param>
	/// <param name='end'>
	/// End.
	/// </param>
	public static void DrawLine (Vector3 start, Vector3 end)
	{
		// All four DrawLine overloads share one flag, whatever their colour, duration or depth
		// test.
		if (useDebugDraw) {
			UnityEngine.Debug.DrawLine (start, end);
		}
	}
	
	/// <summary>
	/// Draws the line.
	/// </summary>
	/// <param name='start'>
	/// Start.
	/// </param>
	/// <param name='end'>
	/// End.
	/// </param>
	/// <param name='color'>
	/// Color.
	/// </param>
	public static void DrawLine (Vector3 start, Vector3 end, Color color)
	{
		if (useDebugDraw) {
			UnityEngine.Debug.DrawLine (start, end, color);
		}
	}
	
	/// <summary>
	/// Draws the line.
	/// </summary>
	/// <param name='start'>
	/// Start.
	/// </param>
	/// <param name='end'>
	/// End.
	/// </param>
	/// <param name='color'>
	/// Color.
	/// </param>
	/// <param name='duration'>
	/// Duration.
	/// </param>
	public static void DrawLine (Vector3 start, Vector3 end, Color color, float duration)
	{
		if (useDebugDraw) {
			UnityEngine.Debug.DrawLine (start, end, color, duration);
		}
	}
	
	/// <summary>
	/// Draws the line.
	/// </summary>
	/// <param name='start'>
	/// Start.
	/// </param>
	/// <param name='end'>
	/// End.
	/// </param>
	/// <param name='color'>
	/// Color.
	/// </param>
	/// <param name='duration'>
	/// Duration.
	/// </param>
	/// <param name='depthTest'>
	/// Depth test.
	/// </param>
	public static void DrawLine (Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
	{
		if (useDebugDraw) {
			UnityEngine.Debug.DrawLine (start, end, color, duration, depthTest);
		}
	}
	
	/// <summary>
	/// Break the playing.
	/// </summary>
	public static void Break ()
	{
		//This should pause the editor
		UnityEngine.Debug.Break ();
	}
	
	/// <summary>
	/// Break at point in case of debugging.
	/// </summary>
	public static void DebugBreak ()
	{
		// No flag guards this call or Break, so they always reach the engine even with every
		// category disabled.
		UnityEngine.Debug.DebugBreak ();
	}
}
