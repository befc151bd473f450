/*
 * Reads the saved controller mode from PlayerPrefs when the scene wakes and sets up scene objects
 * to match. When nothing is stored it falls back to "XNONVR" and saves that. Each known mode then
 * shows either the VR object or the non-VR object. Two modes also turn off the GazeInputModule on
 * the second VR object, and "XVRGaze" mode activates all twenty-one gaze targets.
 */
using UnityEngine;
using UnityEngine.UI;

public class XSceneManager : MonoBehaviour {
    public GameObject XGazeTarget1;
    public GameObject XGazeTarget2;
    public GameObject XGazeTarget3;
    public GameObject XGazeTarget4;
    public GameObject XGazeTarget5;
    public GameObject XGazeTarget6;
    public GameObject XGazeTarget7;
    public GameObject XGazeTarget8;
    public GameObject XGazeTarget9;
    public GameObject XGazeTarget10;
    public GameObject XGazeTarget11;
    public GameObject XGazeTarget12;
    public GameObject XGazeTarget13;
    public GameObject XGazeTarget14;
    public GameObject XGazeTarget15;
    public GameObject XGazeTarget16;
    public GameObject XGazeTarget17;
    public GameObject XGazeTarget18;
    public GameObject XGazeTarget19;
    public GameObject XGazeTarget20;
    public GameObject XGazeTarget21;
    public string XControllerMode;
    public GameObject XVRObject1;
    public GameObject XVRObject2;
    public GameObject XNonVRObject1;

	/// <summary>
	/// Activates the targets in order. An unassigned field throws and leaves the later targets
	/// inactive.
	/// </summary>
	public void XEnableTargets(){
		XGazeTarget1.SetActive (true);
		XGazeTarget2.SetActive (true);
		XGazeTarget3.SetActive (true);
		XGazeTarget4.SetActive (true);
		XGazeTarget5.SetActive (true);
		XGazeTarget6.SetActive (true);
		XGazeTarget7.SetActive (true);
		XGazeTarget8.SetActive (true);
		XGazeTarget9.SetActive (true);
		XGazeTarget10.SetActive (true);
		XGazeTarget11.SetActive (true);
		XGazeTarget12.SetActive (true);
		XGazeTarget13.SetActive (true);
		XGazeTarget14.SetActive (true);
		XGazeTarget15.SetActive (true);
		XGazeTarget16.SetActive (true);
		XGazeTarget17.SetActive (true);
		XGazeTarget18.SetActive (true);
		XGazeTarget19.SetActive (true);
		XGazeTarget20.SetActive (true);
		XGazeTarget21.SetActive (true);
	}

	void Awake () {
		// A missing key reads as an empty string, so the first run takes the default below and
		// stores it for later launches.
		XControllerMode = PlayerPrefs.GetString ("XControllerMode");
		if (XControllerMode == string.Empty) {
			XControllerMode = "XNONVR";
			PlayerPrefs.SetString ("XControllerMode", XControllerMode);
		} //end if
		// A stored value that matches no case changes no object's state.
		switch (XControllerMode) {		
		case "XVRJoy":
			XVRObject1.SetActive (true);
			// Joystick mode keeps the VR object active but stops gaze-driven input.
			XVRObject2.GetComponent<GazeInputModule> ().enabled = false;
			XNonVRObject1.SetActive (false);
			break;
		case "XVRGaze":
			XVRObject1.SetActive (true);		
			XNonVRObject1.SetActive (false);
			// Only gaze mode turns the targets on, because they are used for gaze selection.
			XEnableTargets ();
			break;
		case "XNONVR":
			XVRObject1.SetActive (false);
			XVRObject2.GetComponent<GazeInputModule> ().enabled = false;
			XNonVRObject1.SetActive (true);
			break;
		} //end switch

	} //end function Awake
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
