/*
 * Picks a display language at startup, saves it, and then moves on to the main scene. Start reads
 * two PlayerPrefs strings. If the run marker is empty, it works out a language (from the device
 * language when none is saved), saves it and relabels the language panel. Otherwise, if a language
 * is saved, it goes straight to loading. The language buttons write a fixed name into PlayerPrefs
 * and call XUpdateLanguagePanel, which reads the value back into the field, so PlayerPrefs holds
 * the choice between calls. XOKContinue saves the choice, sets the marker so later runs skip the
 * panel, shows a translated loading label and loads XMainScene.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All labels are found by name with GameObject.Find, which only returns active objects. Each named
/// object must be active and carry a UI Text when these methods run, or the GetComponent call on a
/// null result throws and the remaining labels are left unchanged.
/// </summary>
public class XIntroMechanism : MonoBehaviour {

	/// <summary>
	/// Hidden by XOKContinue when loading starts; it must reference an object before that call, or
	/// SetActive fails.
	/// </summary>
	public GameObject XMainPanel;
	/// <summary>
	/// Shown by XOKContinue before the loading label is looked up.
	/// </summary>
	public GameObject XLoadingPanel;
	/// <summary>
	/// Language as a plain English word ("English", "Spanish", and so on), matched by exact,
	/// case-sensitive string in every switch below; empty means nothing saved yet.
	/// </summary>
	public string XOptionsLanguage;
	/// <summary>
	/// Only tested for emptiness; it stays empty until XOKContinue stores "second", so its content
	/// never matters.
	/// </summary>
	public string XFirstRun;
	
	// Use this for initialization
	void Start () {
		
		// PlayerPrefs.GetString returns an empty string for a missing key, so on a fresh install
		// both fields start empty.
		XFirstRun = PlayerPrefs.GetString("XFirstRun");
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		// This branch runs whenever the marker is empty, even if a language is already saved (for
		// example, a button was pressed in an earlier session but XOKContinue was never reached);
		// that saved language is kept and the panel is shown again.
		if(XFirstRun == string.Empty){
			
			// Logs the raw device language before any remapping.
			Debug.Log(Application.systemLanguage);
			
			// Auto-detection happens only when no language is saved, so an earlier button choice
			// is never overwritten by the device setting.
			if(XOptionsLanguage == string.Empty){
				// Maps the device language to a name. All three Chinese enum values collapse to
				// "Chinese", and any language not listed falls to "English". For example, a
				// Japanese device gives "English".
				if(Application.systemLanguage == SystemLanguage.Spanish){
					XOptionsLanguage = "Spanish";
				}else if(Application.systemLanguage == SystemLanguage.English){
					XOptionsLanguage = "English";
				}else if(Application.systemLanguage == SystemLanguage.Catalan){
					XOptionsLanguage = "Catalan";
				}else if(Application.systemLanguage == SystemLanguage.Romanian){
					XOptionsLanguage = "Romanian";
				}else if(Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional || Application.systemLanguage == SystemLanguage.Chinese){
					XOptionsLanguage = "Chinese";
				}else if(Application.systemLanguage == SystemLanguage.Danish){
					XOptionsLanguage = "Danish";
				}else if(Application.systemLanguage == SystemLanguage.Dutch){
					XOptionsLanguage = "Dutch";
				}else if(Application.systemLanguage == SystemLanguage.French){
					XOptionsLanguage = "French";
				}else if(Application.systemLanguage == SystemLanguage.German){
					XOptionsLanguage = "German";
				}else if(Application.systemLanguage == SystemLanguage.Italian){
					XOptionsLanguage = "Italian";
				}else if(Application.systemLanguage == SystemLanguage.Portuguese){
					XOptionsLanguage = "Portuguese";
				}else if(Application.systemLanguage == SystemLanguage.Russian){
					XOptionsLanguage = "Russian";
				}else if(Application.systemLanguage == SystemLanguage.Arabic){
					XOptionsLanguage = "Arabic";
				}else if(Application.systemLanguage == SystemLanguage.Bulgarian){
					XOptionsLanguage = "Bulgarian";
				}else{
					XOptionsLanguage = "English";
				}
				
				// Logs the detected name before the remapping below.
				Debug.Log("XOptionsLanguage was : "+XOptionsLanguage);
				
				// These four detected names have no case in either switch, so they are replaced by
				// English. For example, a French device gives "French" here and "English" after
				// this line. Italian is not in this list and stays saved as "Italian", which the
				// switches then show through their English default cases.
				if(XOptionsLanguage == "Danish" || XOptionsLanguage == "Dutch" || XOptionsLanguage == "French" || XOptionsLanguage == "Bulgarian"){
					Debug.Log("XOptionsLanguage forced to English, was : "+XOptionsLanguage);
					XOptionsLanguage = "English";
				}
				
				// Catalan is saved as Spanish. After these two remaps, a detected value is one of
				// English, Spanish, Romanian, Chinese, German, Italian, Portuguese, Russian or
				// Arabic; Hindi can only come from its button.
				if(XOptionsLanguage == "Catalan"){
					XOptionsLanguage = "Spanish";
				}
			}
			
			// This must come before XUpdateLanguagePanel, because that method reloads the field
			// from PlayerPrefs; without this save, the panel would read back an empty string and
			// overwrite the detected value.
			PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);	
			
			// The first run stops here with the panel showing; nothing in Start calls XOKContinue
			// on this path, so the scene stays until that method is invoked.
			XUpdateLanguagePanel();
			
			Debug.Log("first run detected,settings saved");
			
		}else{
			
			// Logs the saved language on a repeat run.
			Debug.Log(XOptionsLanguage);
			
			Debug.Log("settins loaded, not first run");
			// If the marker is set but no language is saved, nothing happens: the panel is neither
			// relabeled nor skipped, and its labels keep whatever text they were built with.
			if(XOptionsLanguage != string.Empty){
				XOKContinue();
			}
		}
	}
	
	/// <summary>
	/// Completes the selection in a fixed order: persist the language and marker, swap the panels,
	/// set the loading label, then load the next scene. It relies on the field already holding the
	/// chosen name, which Start and XUpdateLanguagePanel both ensure.
	/// </summary>
	public void XOKContinue () {
		
		// Writes the field back to PlayerPrefs; on the repeat-run path this rewrites the same
		// value that Start just read.
		PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
		// After this, Start takes the repeat-run branch on the next launch, as long as PlayerPrefs
		// keeps the value.
		PlayerPrefs.SetString("XFirstRun", "second");
		
		XMainPanel.SetActive(false);
		// The loading panel is activated before the label lookup below; if XLoadingText sits under
		// XLoadingPanel, GameObject.Find would not see it while the panel is inactive.
		XLoadingPanel.SetActive(true);
		
		// Only the listed names get their own label; any other value, including "Italian" or an
		// empty string, shows the English text through the default case.
		switch (XOptionsLanguage) {
		   case "English":
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "LOADING";
			break;
		   case "Spanish" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "CARGANDO";
			break;
			case "Chinese" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "游戏载入中";
			break;
			case "Russian" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "ЗАГРУЗКА";
			break;
			case "German" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "WIRD GELADEN";
			break;
			case "Romanian" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "SE INCARCA";
			break;
			case "Portuguese" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "CARREGANDO";
			break;
			case "Arabic" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "جار التحميل";
			break;
			case "Hindi" :
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "लोड हो रहा है";
			break;
		   default:
			GameObject.Find("XLoadingText").GetComponent<Text>().text = "LOADING";
			break;
		}

		// Loads the scene by name, so XMainScene must be in the build's scene list; the load
		// replaces the current scene, which removes this component along with it.
		Application.LoadLevel("XMainScene");
		
	}

	/// <summary>
	/// Each language button writes its fixed name straight to PlayerPrefs rather than to the field;
	/// XUpdateLanguagePanel then reads it back, so the field and the stored value match after every
	/// press.
	/// </summary>
	public void XEnglishButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		XUpdateLanguagePanel();
	}
	
	public void XSpanishButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		XUpdateLanguagePanel();
	}
	
	public void XChineseButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
		XUpdateLanguagePanel();
	}
	
	public void XRussianButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Russian");
		XUpdateLanguagePanel();
	}
	
	public void XGermanButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "German");
		XUpdateLanguagePanel();
	}
	
	public void XRomanianButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		XUpdateLanguagePanel();
	}
	
	public void XPortugueseButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Portuguese");
		XUpdateLanguagePanel();
	}
	
	public void XArabicButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Arabic");
		XUpdateLanguagePanel();
	}
	
	/// <summary>
	/// This is the only path that stores "Hindi", since device detection in Start never produces
	/// it.
	/// </summary>
	public void XHindiButton() {
		PlayerPrefs.SetString("XOptionsLanguage", "Hindi");
		XUpdateLanguagePanel();
	}
	
	/// <summary>
	/// Relabels the panel in the stored language: it reloads the field from PlayerPrefs, sets the
	/// same twelve labels in every case, then sets the best-fit size caps. Because it always reads
	/// PlayerPrefs, callers must save a new value before calling it.
	/// </summary>
	public void XUpdateLanguagePanel() {
		
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		
		// Every case writes all twelve labels, so switching languages fully replaces the previous
		// text; a case that skipped a label would leave that label in the old language.
		switch (XOptionsLanguage) {
		   case "English" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "PLEASE CONFIRM YOUR LANGUAGE";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUESE";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ARABIC";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "HINDI";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "MORE TRANSLATIONS COMING SOON!";
			break;
			
		   case "Spanish" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "CONFIRMA EL IDIOMA DEL JUEGO";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "EMPEZAR";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLÉS";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPAÑOL";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINO";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSO";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "ALEMÁN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMANO";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUÉS";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ARABE";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "HINDÚ";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "MÁS TRADUCCIONES PRÓXIMAMENTE!";
			break;
		
		   case "Chinese" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "请确认你的语言";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "开始";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "英语";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "西班牙";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "中文";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "俄语";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "德语";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "罗马尼亚语";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "葡萄牙";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "阿拉伯";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "印地语";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "更多翻译即将发布！";
			break;
		
		    case "Russian" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ПОЖАЛУЙСТА ПОДТВЕРДИТЕ ВАШ ЯЗЫК";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "НАЧАЛО";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "АНГЛИЙСКИЙ";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "ИСПАНСКИЙ";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "КИТАЙСКИЙ";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "РУССКИЙ";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "НЕМЕЦКИЙ";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "РУМЫНСКИЙ";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "ПОРТУГАЛЬСКИЙ";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "АРАБСКИЙ";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "ХИНДИ";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "БОЛЬШЕ ПЕРЕВОДОВ СКОРО!";
			break;
		
			case "German" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "BITTE BESTÄTIGEN SIE IHRE SPRACHE";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "ANFANG";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISCH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISCH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESISCH";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSISCH";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "DEUTSCHE";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "RUMÄNISCH";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGIESISCH";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ARABISCH";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "HINDI";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "WEITERE ÜBERSETZUNGEN KOMMEN BALD!";
			break;
		
			case "Romanian" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "ALEGE LIMBA JOCULUI";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "S T A R T";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLEZA";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANIOLA";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINEZA";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSA";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMANA";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMÂNA";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGHEZA";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ARABA";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "INDÚ";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "MAI MULTE TRADUCERI IN CURÂND!";
			break;
		
			case "Portuguese" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "POR FAVOR, CONFIRME SUA LÍNGUA";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUAR";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "INGLÊS";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "ESPANHOL";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINÊS";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSO";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "ALEMÃO";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMENA";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUÊS";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ÁRABE";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "HINDI";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "MAIS TRADUÇÕES EM PRONTO";
			break;
		
			case "Arabic" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "الرجاء تأكيد اللغة";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "استمر";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "الإنجليزية";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "الأسبانية";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "صينى";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "الروسية";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "ألمانية";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "روماني";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "البرتغالية";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "عربى";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "الهندية";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "المزيد من الترجمات قريبا!";
			break;
		
			case "Hindi" :
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "कृपया अपने भाषा की पुष्टि करें";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "जारी रहना";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "अंग्रेज़ी";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "स्पेनिश";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "चीनी";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "रूसी";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "जर्मन";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "रोमानियाई";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "पुर्तगाली";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "अरबी";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "हिंदी";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "अधिक अनुवाद जल्द ही आ रहा है!";
			break;
		
		   // Used for any name without a case, such as an empty value, "Italian" or a future
		   // button name; it shows the same text as the English case.
		   default:
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().text = "PLEASE CONFIRM YOUR LANGUAGE";
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().text = "CONTINUE";
			GameObject.Find("XEnglishText").GetComponent<Text>().text = "ENGLISH";
			GameObject.Find("XSpanishText").GetComponent<Text>().text = "SPANISH";
			GameObject.Find("XChineseText").GetComponent<Text>().text = "CHINESE";
			GameObject.Find("XRussianText").GetComponent<Text>().text = "RUSSIAN";
			GameObject.Find("XGermanText").GetComponent<Text>().text = "GERMAN";
			GameObject.Find("XRomanianText").GetComponent<Text>().text = "ROMANIAN";
			GameObject.Find("XPortugueseText").GetComponent<Text>().text = "PORTUGUESE";
			GameObject.Find("XArabicText").GetComponent<Text>().text = "ARABIC";
			GameObject.Find("XHindiText").GetComponent<Text>().text = "HINDI";
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().text = "MORE TRANSLATIONS COMING SOON!";
			break;
		}
		
		// Russian gets lower size caps: 45 for the prompt and the continue button, 41 for the
		// other labels, and 40 for the Portuguese label. resizeTextMaxSize only limits Text
		// components that have best fit enabled.
		if(XOptionsLanguage == "Russian"){
			
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().resizeTextMaxSize = 45;
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().resizeTextMaxSize = 45;
			GameObject.Find("XEnglishText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XSpanishText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XChineseText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XRussianText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XGermanText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XRomanianText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XPortugueseText").GetComponent<Text>().resizeTextMaxSize = 40;
			GameObject.Find("XArabicText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XHindiText").GetComponent<Text>().resizeTextMaxSize = 41;
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().resizeTextMaxSize = 41;
			
		}
		
		// This is the exact complement of the Russian test, so exactly one of the two blocks runs.
		// It restores the larger caps (88 for the prompt and button, 54 for the rest); without it,
		// choosing Russian and then another language would keep the reduced Russian caps.
		if(XOptionsLanguage != "Russian"){
			
			GameObject.Find("XSelectedLanguageText").GetComponent<Text>().resizeTextMaxSize = 88;
			GameObject.Find("XLanguagePanelBackButtonText").GetComponent<Text>().resizeTextMaxSize = 88;
			GameObject.Find("XEnglishText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XSpanishText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XChineseText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XRussianText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XGermanText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XRomanianText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XPortugueseText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XArabicText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XHindiText").GetComponent<Text>().resizeTextMaxSize = 54;
			GameObject.Find("XLanguagePanelTitleText").GetComponent<Text>().resizeTextMaxSize = 54;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
