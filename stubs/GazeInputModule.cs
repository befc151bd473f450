// Stands in for Google's VR SDK for Unity so that the scripts run outside the engine: the gaze pointer's input module.
using UnityEngine;

public class GazeInputModule : MonoBehaviour {
}
