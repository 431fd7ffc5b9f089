using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Calls Debug as a Unity script does and reads what the UnityEngine stand-in wrote to standard
/// output. The flags are static and Console.Out is redirected, so every test stays in this class.
/// </summary>
public class DebugTests
{
	static readonly Object player = new Object { name = "Player" };
	static readonly Vector3 start = new Vector3 (0, 0, 0);
	static readonly Vector3 end = new Vector3 (1, 2, 3);
	static readonly Color red = new Color (1, 0, 0);
	/// <summary>
	/// Null until the first constructor runs, and ??= means later tests never overwrite it, so it
	/// holds the flags as they were before any test changed them.
	/// </summary>
	static (bool, bool, bool, bool)? atStart;

	/// <summary>
	/// Keeps the flags as the first test found them, then turns every category on.
	/// </summary>
	public DebugTests ()
	{
		atStart ??= (Debug.useDebugLog, Debug.useDebugLogError, Debug.useDebugLogWarning, Debug.useDebugDraw);
		Debug.EnableLogs (LogType.Log, LogType.Error, LogType.Warning);
		Debug.useDebugDraw = true;
	}

	static string Run (System.Action calls)
	{
		TextWriter console = System.Console.Out;
		// Setting NewLine to \n keeps the expected strings the same on every platform.
		StringWriter output = new StringWriter { NewLine = "\n" };
		System.Console.SetOut (output);
		try {
			calls ();
		} finally {
			System.Console.SetOut (console);
		}
		return output.ToString ();
	}

	static void AssertOnlyWhileOn (string expected, System.Action calls, System.Action switchOff)
	{
		Assert.Equal (expected, Run (calls));
		// The switch-off is not undone here; the next test's constructor turns the flag back on.
		switchOff ();
		Assert.Equal ("", Run (calls));
	}

	static (bool, bool, bool) Flags ()
	{
		return (Debug.useDebugLog, Debug.useDebugLogError, Debug.useDebugLogWarning);
	}

	[Fact]
	public void LogReachesTheEngineWhileUseDebugLogIsOn ()
	{
		AssertOnlyWhileOn ("Log: Saved\nLog: Saved (context: Player)\n",
			() => { Debug.Log ("Saved"); Debug.Log ("Saved", player); },
			() => Debug.useDebugLog = false);
	}

	[Fact]
	public void LogErrorReachesTheEngineWhileUseDebugLogErrorIsOn ()
	{
		AssertOnlyWhileOn ("LogError: Lost\nLogError: Lost (context: Player)\n",
			() => { Debug.LogError ("Lost"); Debug.LogError ("Lost", player); },
			() => Debug.useDebugLogError = false);
	}

	[Fact]
	public void LogWarningPassesItsMessageWhileUseDebugLogWarningIsOn ()
	{
		// A null message prints as nothing, which leaves the space after the colon, as in
		// "LogWarning: ".
		AssertOnlyWhileOn ("LogWarning: 42\nLogWarning: 42 (context: Player)\nLogWarning: \nLogWarning:  (context: Player)\n",
			() => { Debug.LogWarning (42); Debug.LogWarning (42, player); Debug.LogWarning (null); Debug.LogWarning (null, player); },
			() => Debug.useDebugLogWarning = false);
	}

	[Fact]
	public void DrawLineInAllFourFormsReachesTheEngineWhileUseDebugDrawIsOn ()
	{
		AssertOnlyWhileOn (
			"DrawLine: (0, 0, 0) to (1, 2, 3), color RGBA(1, 1, 1, 1), duration 0, depthTest True\n"
			+ "DrawLine: (0, 0, 0) to (1, 2, 3), color RGBA(1, 0, 0, 1), duration 0, depthTest True\n"
			+ "DrawLine: (0, 0, 0) to (1, 2, 3), color RGBA(1, 0, 0, 1), duration 2, depthTest True\n"
			+ "DrawLine: (0, 0, 0) to (1, 2, 3), color RGBA(1, 0, 0, 1), duration 2, depthTest False\n",
			() => {
				Debug.DrawLine (start, end);
				Debug.DrawLine (start, end, red);
				Debug.DrawLine (start, end, red, 2);
				Debug.DrawLine (start, end, red, 2, false);
			},
			() => Debug.useDebugDraw = false);
	}

	[Fact]
	public void CategoriesStartOnAndSwitchOneAtATime ()
	{
		Assert.Equal ((true, true, true, true), atStart);
		Debug.DisableLogs (LogType.Log, LogType.Error);
		Assert.Equal ((false, false, true), Flags ());
		Debug.EnableLogs (LogType.Error);
		Assert.Equal ((false, true, true), Flags ());
		Debug.SetEnabled (LogType.Warning, false);
		Assert.Equal ((false, true, false), Flags ());
		Assert.True (Debug.useDebugDraw);
	}

	[Fact]
	public void ExceptionSwitchesTheWarningFlagAndNoTypesSwitchNothing ()
	{
		Debug.DisableLogs ();
		// Disabling with no types leaves all three flags as the constructor set them.
		Assert.Equal ((true, true, true), Flags ());
		Debug.SetEnabled (LogType.Exception, false);
		Assert.Equal ((true, true, false), Flags ());
	}

	[Fact]
	public void BreakAndDebugBreakReachTheEngineWithEveryFlagOff ()
	{
		Debug.DisableLogs (LogType.Log, LogType.Error, LogType.Warning);
		Debug.useDebugDraw = false;
		Assert.Equal ("Break\nDebugBreak\n", Run (() => { Debug.Break (); Debug.DebugBreak (); }));
	}
}
