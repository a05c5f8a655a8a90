/*
 * Represents one cell of the game board: it holds its row and column, an optional hidden label
 * (number, text or colour) taken from a pool as its first child, and a display state that picks
 * one of five materials for the renderer. ShowItem is the single entry point for state changes.
 * The two timed coroutines end by calling it again with HIDE or DATA, and each call first stops
 * running coroutines, so only the latest delay survives. A static removal delay is shared by all
 * cells so that consecutive removals hide one after another.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BoardItem : MonoBehaviour
{
    public enum ItemType { LINE, NUMBER, _SIZE };
    public enum ShowType
    {
        HIDE,TOUCHING, DATA, WRONG, MISS, REMOVE,
    }
    

    public Material matBackground;
    public Material matTouch;
    public Material matData;
    public Material matLed;
    public Material matWrong;
    public ItemIndex index;

    const float delayDelta = 0.05f;
    /// <summary>
    /// Shared by every BoardItem: a TOUCHING call resets it to 0.2, and each REMOVE adds delayDelta
    /// before using it, so three removals after a touch hide after 0.25, 0.3 and 0.35 seconds.
    /// </summary>
    static float delayRemove = 0.1f;
    public ItemType itemType { get; private set; }
    public ShowType showType { get; private set; }
    public Rect rectTransform { get; private set; }

    public bool touched { get; private set; }

    void Start ()
    {
        // Projects the renderer's world bounds to screen pixels, giving the item's on-screen
        // rectangle from lower-left to upper-right; Camera.main must exist when Start runs.
        Bounds bounds = GetComponent<Renderer>().bounds;
        Vector2 leftBottom = Camera.main.WorldToScreenPoint(bounds.min);
        Vector2 rightTop = Camera.main.WorldToScreenPoint(bounds.max);
        this.rectTransform = new Rect(leftBottom, rightTop - leftBottom);
        touched = false;
    }

    public void SetTexture (Texture tex)
    {
        matBackground.SetTexture("_MainTex", tex);
        matTouch.SetTexture("_MainTex", tex);
        matData.SetTexture("_MainTex", tex);
        matLed.SetTexture("_MainTex", tex);
        matWrong.SetTexture("_MainTex", tex);
    }

    public void SetIndex (int r, int c)
    {
        this.index.row = r;
        this.index.col = c;
    }

    public int Number
    {
        get; private set;
    }
    public string Symbol { get; private set; }
    public Color color { get; private set; }

    /// <summary>
    ///  text be hide, show when touch
    /// </summary>
    public void AddNumberText(int number)
    {
        // The label starts inactive, one unit back along z; SetNumberActive later reveals it as
        // child 0, so it relies on being the item's first child.
        GameObject label = PoolCtrl.Instance.GetObject(EntityType.Number);
        label.transform.SetParent(this.transform);
        label.transform.position = transform.position + Vector3.back;
        label.GetComponent<TextMesh>().text = number.ToString();
        label.SetActive(false);
        this.Number = number;
    }
    public void AddStringText(string text)
    {
        GameObject label = PoolCtrl.Instance.GetObject(EntityType.Number);
        label.transform.SetParent(this.transform);
        label.transform.position = transform.position + Vector3.back;
        label.GetComponent<TextMesh>().text = text;
        label.SetActive(false);
        this.Symbol = text;
    }
    public void AddColor(Color color)
    {
        GameObject label = PoolCtrl.Instance.GetObject(EntityType._Size);
        label.transform.SetParent(this.transform);
        label.transform.position = transform.position + Vector3.back;
        label.GetComponent<TextMesh>().color = color;
        label.SetActive(false);
        this.color = color;
    }

    void SetNumberActive(bool active)
    {
        if (this.transform.childCount > 0)
        {
            transform.GetChild(0).gameObject.SetActive(active);
        }
    }
    void RemoveChild()
    {
        if (transform.childCount > 0)
        {
            Destroy(transform.GetChild(0).gameObject);
            transform.DetachChildren();
        }
    }

    /// <summary>
    /// call event after touched or start data game
    /// </summary>
    public void ShowItem(ShowType showtype)
    {       
        ShowType previous = this.showType;
        // Once an item is WRONG, every later call is ignored, including HIDE from a pending
        // coroutine, so the wrong mark stays.
        if (previous != ShowType.WRONG)
        {
            this.showType = showtype;
            // A new state cancels any pending Hide or Show started by an earlier call.
            StopAllCoroutines();
            switch (showtype)
            {
                case ShowType.HIDE:
                    touched = false;
                    GetComponent<Renderer>().material = matBackground;
                    SetNumberActive(false);
                    break;
                case ShowType.TOUCHING:
                    delayRemove = 0.2f;
                    touched = true;
                    GetComponent<Renderer>().material = matTouch;
                    SetNumberActive(true);
                    break;
                case ShowType.DATA:
                    // After TOUCHING the renderer already uses matTouch, so it is only assigned
                    // here when coming from another state.
                    if(previous != ShowType.TOUCHING)
                    {
                        GetComponent<Renderer>().material = matTouch;
                    }                   
                    SetNumberActive(true);
                    break;
                case ShowType.MISS:
                    // A cell the player touched keeps matTouch; only untouched cells switch to
                    // matLed.
                    if (previous != ShowType.TOUCHING)
                    {
                        GetComponent<Renderer>().material = matLed;
                    }                   
                    SetNumberActive(true);
                    break;
                case ShowType.WRONG:
                    GetComponent<Renderer>().material = matWrong;
                    break;
                case ShowType.REMOVE:
                    touched = false;
                    GetComponent<Renderer>().material = this.matLed;
                    delayRemove += delayDelta;
                    // Started after StopAllCoroutines above, so this hide survives the call and
                    // later returns the cell to HIDE.
                    WaitToHide(delayRemove);
                    RemoveChild();
                    break;
            }
        }
    }

    public void WaitToHide(float time)
    {
        StartCoroutine(Hide(time));
    }

    IEnumerator Hide(float delaytime)
    {
        float t = 0;
        // With delaytime zero or less the loop is skipped and the state changes at once; otherwise
        // it ends on the first frame where the summed frame times reach delaytime.
        while(t < delaytime)
        {
            t += Time.deltaTime;
            yield return null;
        }
        ShowItem(ShowType.HIDE);
    }

    public void WaitToShow (float time)
    {
        StartCoroutine(Show(time));
    }

    IEnumerator Show(float delaytime)
    {
        float t = 0;
        while (t < delaytime)
        {
            t += Time.deltaTime;
            yield return null;
        }
        ShowItem(ShowType.DATA);
    }
}
