// The example program plays the engine's part. It builds the objects that the intro and main scenes would hold, calls the
// scripts' Start / Awake / Update, and clicks the intro's buttons named on the command line, in order.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

(XIntroMechanism intro, Dictionary<string, Text> texts) = Scenes.BuildIntro();
// Start must run first: it reads the saved settings and labels the panel that the buttons then
// change.
intro.gameObject.SendMessage("Start");
// Each argument names a method of XIntroMechanism, such as XOKContinue; an unknown name does
// nothing.
foreach (string button in args) {
	intro.gameObject.SendMessage(button);
}
foreach (KeyValuePair<string, Text> text in texts) {
	Console.WriteLine($"{text.Key}: {text.Value.text} ({text.Value.resizeTextMaxSize})");
}
Console.WriteLine($"XMainPanel active: {intro.XMainPanel.activeSelf}, XLoadingPanel active: {intro.XLoadingPanel.activeSelf}");

// This holds only once the intro has called Application.LoadLevel, as XOKContinue does; that load
// dropped the intro's objects, so the main scene is built fresh.
if (Application.loadedLevelName == "XMainScene") {
	(XSceneManager manager, XRotator rotator) = Scenes.BuildMain();
	manager.gameObject.SendMessage("Awake");
	rotator.gameObject.SendMessage("Update");
	Console.WriteLine($"XControllerMode: {manager.XControllerMode}");
	Console.WriteLine($"XVRObject1 active: {manager.XVRObject1.activeSelf}, XNonVRObject1 active: {manager.XNonVRObject1.activeSelf}, gaze module enabled: {manager.XVRObject2.GetComponent<GazeInputModule>().enabled}");
	Console.WriteLine($"gaze targets active: {Scenes.ActiveGazeTargets()} of 21");
	Vector3 position = rotator.target.transform.position, angles = rotator.target.transform.localEulerAngles;
	// Invariant keeps "." as the decimal point whatever the culture, which LANG may set for the
	// language lookup.
	Console.WriteLine(FormattableString.Invariant($"target position: ({position.x}, {position.y}, {position.z}), localEulerAngles: ({angles.x}, {angles.y}, {angles.z})"));
}

public static class Scenes {

	static readonly string[] IntroTexts = {
		"XSelectedLanguageText", "XLanguagePanelBackButtonText", "XEnglishText", "XSpanishText", "XChineseText", "XRussianText",
		"XGermanText", "XRomanianText", "XPortugueseText", "XArabicText", "XHindiText", "XLanguagePanelTitleText", "XLoadingText"
	};

	// The intro scene: the texts that XIntroMechanism finds by name, its two panels, and the script itself.
	public static (XIntroMechanism, Dictionary<string, Text>) BuildIntro() {
		Dictionary<string, Text> texts = new Dictionary<string, Text>();
		foreach (string name in IntroTexts) {
			texts[name] = new GameObject(name).AddComponent<Text>();
		}
		XIntroMechanism intro = new GameObject("XIntroMechanism").AddComponent<XIntroMechanism>();
		intro.XMainPanel = new GameObject("XMainPanel");
		intro.XLoadingPanel = new GameObject("XLoadingPanel");
		intro.XLoadingPanel.SetActive(false);
		return (intro, texts);
	}

	// The main scene: 21 hidden gaze targets, the VR and non-VR objects and XSceneManager; a target, a head and XRotator.
	public static (XSceneManager, XRotator) BuildMain() {
		XSceneManager manager = new GameObject("XSceneManager").AddComponent<XSceneManager>();
		for (int i = 1; i <= 21; i++) {
			GameObject target = new GameObject("XGazeTarget" + i);
			target.SetActive(false);
			// The 21 targets are separate fields, so they are set by name; a missing field makes
			// GetField return null and SetValue throw.
			typeof(XSceneManager).GetField("XGazeTarget" + i).SetValue(manager, target);
		}
		manager.XVRObject1 = new GameObject("XVRObject1");
		manager.XVRObject2 = new GameObject("XVRObject2");
		manager.XVRObject2.AddComponent<GazeInputModule>();
		manager.XNonVRObject1 = new GameObject("XNonVRObject1");

		XRotator rotator = new GameObject("XRotator").AddComponent<XRotator>();
		// After Update the target's angles become (30, 45, 60): x and z come from these, y from
		// the head's 45.
		rotator.transform.localEulerAngles = new Vector3(30, 0, 60);
		rotator.target = new GameObject("XRotatorTarget");
		rotator.target.transform.position = new Vector3(1, 2, 3);
		rotator.head = new GameObject("XHead");
		rotator.head.transform.localEulerAngles = new Vector3(0, 45, 0);
		return (manager, rotator);
	}

	// How many of the 21 gaze targets the engine would find, that is, are active.
	public static int ActiveGazeTargets() {
		return Enumerable.Range(1, 21).Count(i => GameObject.Find("XGazeTarget" + i) != null);
	}
}
