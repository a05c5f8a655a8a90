/*
 * Drives the home menu: showing it pops the four mode buttons in, slides the bottom panel up from
 * 250 units below and syncs the sound button. Toggling sound flips GameSound's flag, then swaps
 * the button sprite and pauses or resumes the home music held by SoundManager.Instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MenuHomeCtrl : MonoBehaviour {

	public GameObject btnLine;
	public GameObject btnNumber;
	public GameObject btnForward;
	public GameObject btnColor;
	public GameObject bottomPanel;
	public Image btnSound;
	public Sprite sSoundOn;
	public Sprite sSoundOff;

	public void Show(){
		gameObject.SetActive (true);
		// Zero x scale keeps the bottom panel hidden through the button pop-in, about 0.3 seconds,
		// until ShowAnimate restores it.
		bottomPanel.transform.localScale = new Vector3 (0, 1, 0);
		StartCoroutine (ShowAnimate ());
		UpdateSoundBtn ();
	}

	public void Hide(){
		gameObject.SetActive (false);
	}

	IEnumerator ShowAnimate(){
		float t = 0.2f;
		btnLine.transform.localScale = Vector3.zero;
		btnNumber.transform.localScale = Vector3.zero;
		btnForward.transform.localScale = Vector3.zero;
		btnColor.transform.localScale = Vector3.zero;
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (btnLine.transform, Vector3.one, t)));
		yield return new WaitForSeconds (t * 0.5f);
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (btnNumber.transform, Vector3.one, t)));
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (btnForward.transform, Vector3.one, t)));
		StartCoroutine (Actions.Run.RunAction (new Actions.ScaleTo (btnColor.transform, Vector3.one, t)));
		yield return new WaitForSeconds (t);
		Vector3 bottomPos = bottomPanel.transform.position;
		bottomPanel.transform.position += Vector3.down * 250;
		bottomPanel.transform.localScale = Vector3.one;
		StartCoroutine (Actions.Run.RunAction (new Actions.MoveTo (bottomPanel.transform, bottomPos, t)));
	}

	public void ChangeSoundState(){
		GameSound.SetSoundEnable (!GameSound.SoundEnable);
		UpdateSoundBtn ();
	}

	/// <summary>
	/// Needs SoundManager.Instance to be set by its Awake. Show also calls this, so enabled music
	/// resumes each time the menu opens.
	/// </summary>
	void UpdateSoundBtn(){
		if (GameSound.SoundEnable) {
			btnSound.sprite = sSoundOn;
			GameSound.ResumeAudio(SoundManager.Instance.homemusic);
		} else {
			btnSound.sprite = sSoundOff;
			GameSound.PauseAudio(SoundManager.Instance.homemusic);
		}
	}
}
