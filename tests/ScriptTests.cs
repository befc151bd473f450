// One test for each thing the scripts do, then the rules they rest on: each from empty settings and a fresh scene built by
// the example's own builders, driven as the example drives them (SendMessage).
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests share static state (the PlayerPrefs file and dictionary, GameObject's scene list and
/// the UI culture), so the assembly attribute above runs them one at a time rather than in
/// parallel.
/// </summary>
public class ScriptTests {

	readonly XIntroMechanism intro;
	readonly Dictionary<string, Text> texts;

	/// <summary>
	/// xUnit builds a fresh instance for each test, so every test first gets empty settings and an
	/// empty scene.
	/// </summary>
	public ScriptTests() {
		PlayerPrefs.DeleteAll();
		// This clears GameObject's scene list and resets loadedLevelName. It must come before
		// BuildIntro, or Find would miss the new objects. It also keeps a level name left over
		// from an earlier test from passing the check on the main scene.
		Application.LoadLevel("XIntroScene");
		(intro, texts) = Scenes.BuildIntro();
	}

	/// <summary>
	/// The culture is set before Start because Application.systemLanguage reads CurrentUICulture
	/// when it is called. For example, "de-DE" has the neutral parent "de", whose English name
	/// "German" parses to SystemLanguage.German.
	/// </summary>
	void Start(string culture) {
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		intro.gameObject.SendMessage("Start");
	}

	[Fact]
	public void FirstLaunchSavesTheSystemLanguageAndShowsThePanelInIt() {
		Start("de-DE");
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("BITTE BESTÄTIGEN SIE IHRE SPRACHE", texts["XSelectedLanguageText"].text);
		Assert.Equal("DEUTSCHE", texts["XGermanText"].text);
		Assert.True(intro.XMainPanel.activeSelf);
	}

	[Fact]
	public void PickingALanguageRelabelsThePanelWithItsSizes() {
		Start("en-US");
		// SendMessage invokes any instance method with this name, public or not, so a button click
		// is just its handler's name.
		intro.gameObject.SendMessage("XRussianButton");
		Assert.Equal("Russian", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("ПОЖАЛУЙСТА ПОДТВЕРДИТЕ ВАШ ЯЗЫК", texts["XSelectedLanguageText"].text);
		// These are the back button, English and Portuguese sizes in the Russian layout. The Hindi
		// checks below show that the same three labels get other sizes.
		Assert.Equal(new[] { 45, 41, 40 }, new[] { texts["XLanguagePanelBackButtonText"].resizeTextMaxSize, texts["XEnglishText"].resizeTextMaxSize, texts["XPortugueseText"].resizeTextMaxSize });

		intro.gameObject.SendMessage("XHindiButton");
		Assert.Equal("हिंदी", texts["XHindiText"].text);
		Assert.Equal(new[] { 88, 54, 54 }, new[] { texts["XLanguagePanelBackButtonText"].resizeTextMaxSize, texts["XEnglishText"].resizeTextMaxSize, texts["XPortugueseText"].resizeTextMaxSize });
	}

	[Fact]
	public void ContinueSavesTheChoiceShowsLoadingAndLoadsTheMainScene() {
		Start("en-US");
		intro.gameObject.SendMessage("XGermanButton");
		intro.gameObject.SendMessage("XOKContinue");
		Assert.Equal("German", PlayerPrefs.GetString("XOptionsLanguage"));
		// "second" is the flag that the later-launch test seeds to skip the panel.
		Assert.Equal("second", PlayerPrefs.GetString("XFirstRun"));
		Assert.False(intro.XMainPanel.activeSelf);
		Assert.True(intro.XLoadingPanel.activeSelf);
		Assert.Equal("WIRD GELADEN", texts["XLoadingText"].text);
		Assert.Equal("XMainScene", Application.loadedLevelName);
		// LoadLevel emptied the scene list, so Find returns null even though the texts dictionary
		// still holds the label.
		Assert.Null(GameObject.Find("XLoadingText"));
	}

	// A saved language with no loading text of its own shows LOADING.
	[Theory]
	[InlineData("Russian", "ЗАГРУЗКА")]
	[InlineData("Italian", "LOADING")]
	public void LaterLaunchGoesStraightToLoadingInTheSavedLanguage(string language, string loading) {
		PlayerPrefs.SetString("XFirstRun", "second");
		PlayerPrefs.SetString("XOptionsLanguage", language);
		Start("en-US");
		Assert.False(intro.XMainPanel.activeSelf);
		Assert.True(intro.XLoadingPanel.activeSelf);
		Assert.Equal(loading, texts["XLoadingText"].text);
		// Only the loading label is written, so the selected-language label keeps Text's default
		// empty string.
		Assert.Equal("", texts["XSelectedLanguageText"].text);
	}

	[Theory]
	[InlineData("XVRJoy", true, false, 0)]
	[InlineData("XVRGaze", true, true, 21)]
	[InlineData("XNONVR", false, false, 0)]
	[InlineData("", false, false, 0)]
	public void ControllerModeSwitchesTheVRObjects(string mode, bool vr, bool gaze, int targets) {
		// An empty value behaves like a missing key, since GetString also returns "" then. The
		// last assertion expects it to be saved back as XNONVR.
		PlayerPrefs.SetString("XControllerMode", mode);
		(XSceneManager manager, XRotator _) = Scenes.BuildMain();
		manager.gameObject.SendMessage("Awake");
		Assert.Equal(vr, manager.XVRObject1.activeSelf);
		Assert.Equal(!vr, manager.XNonVRObject1.activeSelf);
		Assert.Equal(gaze, manager.XVRObject2.GetComponent<GazeInputModule>().enabled);
		// BuildMain creates all 21 targets inactive, and Find only sees active ones, so a count of
		// 21 means every target was switched on.
		Assert.Equal(targets, Scenes.ActiveGazeTargets());
		Assert.Equal(mode == "" ? "XNONVR" : mode, PlayerPrefs.GetString("XControllerMode"));
	}

	[Fact]
	public void RotatorFollowsItsTargetAndTurnsItWithTheHead() {
		(XSceneManager _, XRotator rotator) = Scenes.BuildMain();
		rotator.gameObject.SendMessage("Update");
		// Position is read from the rotator itself, which should have moved to the target's (1, 2,
		// 3), while the angles are read from the target.
		Vector3 position = rotator.transform.position, angles = rotator.target.transform.localEulerAngles;
		Assert.Equal(new[] { 1f, 2f, 3f }, new[] { position.x, position.y, position.z });
		// The rotator's own angles are (30, 0, 60).
		Assert.Equal(30f, angles.x);
		// The y angle comes from the head's (0, 45, 0).
		Assert.Equal(45f, angles.y);
		Assert.Equal(60f, angles.z);
	}

	// Catalan plays in Spanish; Danish, Dutch, French and Bulgarian in English; Italian is kept but has no panel of its
	// own; a language the script does not name plays in English.
	[Theory]
	[InlineData("ca-ES", "Spanish", "CONFIRMA EL IDIOMA DEL JUEGO")]
	[InlineData("fr-FR", "English", "PLEASE CONFIRM YOUR LANGUAGE")]
	[InlineData("it-IT", "Italian", "PLEASE CONFIRM YOUR LANGUAGE")]
	[InlineData("ja-JP", "English", "PLEASE CONFIRM YOUR LANGUAGE")]
	public void FirstLaunchMapsTheSystemLanguage(string culture, string language, string selected) {
		// "ca-ES" maps to Catalan and "fr-FR" to French. "ja-JP" gives "Japanese", which is not in
		// the enum, so the script receives SystemLanguage.Unknown.
		Start(culture);
		Assert.Equal(language, PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal(selected, texts["XSelectedLanguageText"].text);
	}
}
