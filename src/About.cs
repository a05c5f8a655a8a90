#pragma warning disable 0219 , 168
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;


public class About : MonoBehaviour {

		public Text aboutText;
		// The text's resting place, taken once: a slide cut short by a key leaves the text low.
		Vector3 restPos;

		// Use this for initialization
		void Start () {
				restPos = aboutText.transform.position;

		}
		// Update is called once per frame
		void Update () {
				if (Input.anyKeyDown) {
						this.gameObject.SetActive (false);
				}
		}

		public void Show() {
				this.gameObject.SetActive (true);
				aboutText.text = "A product from NORTANIA studio\n"
				+ "Contact: contact@studio.example\n"
				+ " facebook.com/examplegamestudio\n"
				+ "\nIcon License:\n"
				+ "icon8.com\n"
				+ "\nGamePlay:\n" 
				+ "LINE: Redraw line that\n appeared before\n"
				+ "NUMBER: Draw line from number \n1 to biggest number, attention:\n don't touch point that \nyou touched before\n";
				// Zero x scale keeps the text invisible through the half-second wait, so it never
				// shows at its resting place before sliding.
				aboutText.transform.localScale = new Vector3 (0.0f, 1.0f, 0.0f);
				StartCoroutine (ShowAnimate ());
		}

		IEnumerator ShowAnimate() {
				float t = 0.5f;
				yield return new WaitForSeconds (t);
				// Drop the text 100 units below the saved position; MoveTo then slides it back up
				// over the same 0.5 seconds.
				aboutText.transform.position += Vector3.down * 100.0f;
				aboutText.transform.localScale = Vector3.one;
				StartCoroutine (Actions.Run.RunAction (new Actions.MoveTo (aboutText.transform, restPos, t)));
		}

		public void Hide() {
				this.gameObject.SetActive (false);
		}
}
