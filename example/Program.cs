using UnityEngine;

// Calls Debug as a game script would: each line below reaches the engine while its category is on.
Object player = new Object { name = "Player" };
Debug.Log ("Level loaded");
Debug.LogError ("Save file not found");
Debug.LogWarning ("Health is low", player);
Debug.DrawLine (new Vector3 (0, 0, 0), new Vector3 (0, 5, 0), new Color (0, 1, 0));
Debug.DisableLogs (LogType.Log);
Debug.Log ("This log no longer shows");
