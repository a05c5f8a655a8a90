/*
 * Shows the game-over panel for the level parsed from levelText. When that level beats the stored
 * best, it saves it, posts it to the leaderboard and reports achievements by threshold. The panel
 * then reveals in steps: level text, best score, the bottom panel sliding up, then the replay
 * prompt, with an optional all-levels-done notice.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MenuGameOverCtrl : MonoBehaviour {

	public Text levelText;
	public Text levelBestText;
	public Text doneAllLevels;
	public GameObject bottomPanel;
	public GameObject taptoreplay;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Show(bool doneAllLevel){
		gameObject.SetActive (true);
		// int.Parse throws if levelText does not hold a whole number. Scores and achievements are
		// reported only on a new best, so a lower level reports nothing.
		if (int.Parse (levelText.text) > StoreInfo.LevelBest) {
			StoreInfo.SetLevelBest(int.Parse (levelText.text));
			Social.ReportScore(int.Parse (levelText.text), "LEADERBOARD_ID", (bool success) => {
			});
			if(int.Parse(levelText.text) >= 3){
				Social.ReportProgress("ACHIEVEMENT_ID_1", 100.0, (bool success) => {});
			}
			if(int.Parse(levelText.text) >= 10){
				Social.ReportProgress("ACHIEVEMENT_ID_2", 100.0, (bool success) => {});
			}
			// Thresholds mix >= and >: level 21 reports the first three achievements, level 20
			// only the first two.
			if(int.Parse(levelText.text) > 20){
				Social.ReportProgress("ACHIEVEMENT_ID_3", 100.0, (bool success) => {});
			}
			if(int.Parse(levelText.text) > 40){
				Social.ReportProgress("ACHIEVEMENT_ID_4", 100.0, (bool success) => {});
			}
			if(int.Parse(levelText.text) >= 99){
				Social.ReportProgress("ACHIEVEMENT_ID_5", 100.0, (bool success) => {});
			}
		}
		levelBestText.text = "BEST: " + StoreInfo.LevelBest.ToString ();
		levelText.transform.SetParent (this.transform);
		// Zero x scale hides the bottom panel until ShowAnimate slides it in.
		bottomPanel.transform.localScale = new Vector3 (0, 1, 0);
		StartCoroutine (ShowAnimate (doneAllLevel));
	}

	public void Hide(){
		gameObject.SetActive (false);
	}

	void ShowDoneLevel(){
		doneAllLevels.gameObject.SetActive (true);
	}

	IEnumerator ShowAnimate(bool doneAllLevel){
		float t = 0.2f;
		levelBestText.transform.localScale = Vector3.zero;
		taptoreplay.transform.localScale = new Vector3 (0, 1, 0);
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (levelText.transform, Vector3.one * 1.2f, t)));
		yield return new WaitForSeconds (t * 0.5f);
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (levelBestText.transform, Vector3.one, t)));
		yield return new WaitForSeconds (t);
		// The position is saved before the 250-unit drop so MoveTo returns the panel to its
		// laid-out spot.
		Vector3 bottomPos = bottomPanel.transform.position;
		bottomPanel.transform.position += Vector3.down * 250;
		bottomPanel.transform.localScale = Vector3.one;
		StartCoroutine (Actions.Run.RunAction (new Actions.MoveTo (bottomPanel.transform, bottomPos, t)));
		yield return new WaitForSeconds (t);
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (taptoreplay.transform, Vector3.one, t)));
		if (doneAllLevel) {
			ShowDoneLevel();
		}
	}
}
