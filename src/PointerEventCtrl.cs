/*
 * Gives a UI element press feedback and a click event. Press plays the button sound and grows the
 * scale from 1 to scaleTo over 0.1 s. Release shrinks it back, and a click invokes clickAction.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class PointerEventCtrl : MonoBehaviour,
    IPointerDownHandler,
    IPointerUpHandler,
    IPointerClickHandler
{
    public float scaleTo = 1.1f;

    private Vector3 toScale;
    private float TimeZoomOut = 0.1f, TimeZoomIn = 0.1f;
    /// <summary>
    /// The element always starts from and returns to scale 1, not its own original scale.
    /// </summary>
    private Vector3 fromScale = Vector3.one;

    public UnityEvent clickAction;
    // Use this for initialization
    void Start()
    {
        // toScale is computed once here, so later changes to scaleTo take effect only on the next
        // Start.
        toScale = Vector3.one * scaleTo;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        StartCoroutine(StartClick());
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        StartCoroutine(StartExit());
    }

    public void OnPointerClick(PointerEventData eventdata)
    {
        clickAction.Invoke();
    }
    IEnumerator StartClick()
    {
        float tCounter = 0;
        GameSound.PlayAudio(SoundManager.Instance.button);

        while (tCounter < TimeZoomOut)
        {
            tCounter += Time.deltaTime;
            // Vector3.Lerp clamps t at 1, so the last frame lands exactly on toScale even when
            // tCounter overshoots.
            transform.localScale = Vector3.Lerp(fromScale, toScale, tCounter / TimeZoomOut);
            yield return null;
        }
    }

    IEnumerator StartExit()
    {
        float tCounter = 0;
        while (tCounter < TimeZoomIn)
        {
            tCounter += Time.deltaTime;
            transform.localScale = Vector3.Lerp(toScale, fromScale, tCounter / TimeZoomIn);
            yield return null;
        }
    }
}
