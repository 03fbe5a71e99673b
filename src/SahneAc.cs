/*
 * Handles level-select buttons. Each button carries a number from 1 to 50, read from its ButonNo
 * component. A press loads the matching scene only if that number is at most one past the highest
 * level saved in PlayerPrefs. Start caches that saved value and hides the settings icon. SahneyiAc
 * shows the icon again and writes the zero-based choice to PlayerPrefs whenever a load starts. The
 * fifty levels share ten scenes, cycling through Seh_01 to Seh_10 five times.
 */
using UnityEngine;

public class SahneAc : MonoBehaviour {
	public int SahneKod;
	/// <summary>
	/// Highest level number counted as reached, cached once in Start. PlayerPrefs.GetInt returns 0
	/// when the key is absent, which leaves only button 1 open. A later change to the saved value
	/// is not seen here until Start runs again.
	/// </summary>
	private int enSonAcilan;
	/// <summary>
	/// Hidden in Start and made visible by SahneyiAc only when a scene load actually begins, so a
	/// press on a locked button leaves it hidden.
	/// </summary>
	public GameObject settingIcon;

	// Use this for initialization
	void Start () {
		enSonAcilan=PlayerPrefs.GetInt("enSonAcilan");
		settingIcon.SetActive(false);
	}

	/// <summary>
	/// Called with the pressed button's GameObject, which must carry a ButonNo component, or
	/// reading ButonNokac fails on the null that GetComponent returns. A number outside 1 to 50
	/// matches no case, so nothing loads and nothing is stored.
	/// </summary>
	public void SahneyiAc(GameObject a){
		int ButonNo = a.GetComponent<ButonNo>().ButonNokac;
		// Every case repeats the same unlock test and the same two follow-up steps, differing only
		// in the scene name it loads.
		switch(ButonNo)
		{
		case 1:
			// The two tests together amount to ButonNo <= enSonAcilan + 1. With enSonAcilan 3,
			// buttons 1 through 4 load and button 5 is ignored.
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// LoadLevelAsync only starts the load and returns at once, so the lines after it
				// still run in this same call.
				Application.LoadLevelAsync("Seh_01");
				// Stored zero-based, so button 1 saves 0 and button 50 saves 49. Because scenes
				// repeat, this value is what tells apart levels that share a scene.
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			// C# forbids falling through from a non-empty case, so each case must end in break.
			break;
		case 2:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_02");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 3:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_03");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 4:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_04");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 5:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_05");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 6:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_06");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 7:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_07");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 8:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_08");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 9:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_09");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 10:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Button 10 ends the first cycle. The scene index follows ((ButonNo - 1) % 10) +
				// 1, which gives Seh_10 here.
				Application.LoadLevelAsync("Seh_10");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 11:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Button 11 starts the second cycle and reuses Seh_01; it differs from button 1
				// only by storing 10 instead of 0.
				Application.LoadLevelAsync("Seh_01");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 12:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_02");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 13:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_03");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 14:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_04");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 15:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_05");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 16:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_06");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 17:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_07");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 18:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_08");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 19:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_09");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 20:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Button 20 closes the second cycle with Seh_10 and stores 19.
				Application.LoadLevelAsync("Seh_10");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 21:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Third cycle: button 21 needs enSonAcilan of at least 20, loads Seh_01 and stores
				// 20.
				Application.LoadLevelAsync("Seh_01");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 22:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_02");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 23:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Worked case: button 23 gives ((23 - 1) % 10) + 1 = 3, hence Seh_03, and it
				// stores 22.
				Application.LoadLevelAsync("Seh_03");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 24:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_04");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 25:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_05");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 26:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_06");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 27:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_07");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 28:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_08");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 29:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_09");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 30:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_10");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 31:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Fourth cycle begins here; button 31 opens once enSonAcilan reaches 30.
				Application.LoadLevelAsync("Seh_01");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 32:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_02");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 33:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_03");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 34:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_04");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			break;
		case 35:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_05");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			break;
		case 36:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_06");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 37:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_07");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 38:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_08");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 39:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_09");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 40:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_10");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 41:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Fifth and last cycle covers buttons 41 to 50, again mapping to Seh_01 through
				// Seh_10.
				Application.LoadLevelAsync("Seh_01");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 42:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_02");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 43:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_03");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 44:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_04");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 45:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_05");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 46:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_06");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 47:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_07");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 48:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_08");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 49:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				Application.LoadLevelAsync("Seh_09");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
		case 50:
			if(ButonNo==enSonAcilan+1 || ButonNo<=enSonAcilan) {
				// Button 50 is the highest number handled and stores 49. Any enSonAcilan of 49 or
				// more opens it, and then every button passes the test.
				Application.LoadLevelAsync("Seh_10");
				PlayerPrefs.SetInt("acilanSahne",ButonNo-1);
				settingIcon.SetActive(true);
			}
			
			break;
	
		}
	}
}
