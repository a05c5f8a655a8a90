/*
 * Runs a memory game on a grid of BoardItem tiles in four modes: a pattern is shown, hidden after
 * a delay, and the player then drags across tiles to reproduce it. Prepare measures the board's
 * screen rectangle and builds the tiles. StartGame picks one random pattern per level and calls
 * LevelUp or LevelUpColor. UpdateGamePlay, called from outside, passes pointer positions inside
 * the board to CheckTouch, which collects touched tiles into listPointTouching. On release, a
 * mode-specific checker compares them with dataCurrent and either advances the level or ends the
 * game. Theme events recolour or retexture every tile, and hints spend StoreInfo hints to reveal
 * pattern tiles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Actions;
using BaseFunc;

/// <summary>
/// Prepare must run before StartGame or any theme change, because both read listBoardItem, which
/// only CreateBoard fills; an unfilled slot is null and throws on access.
/// </summary>
public class GamePlay : MonoBehaviour
{
    public GameObject boardItem;
    public GameObject hintBtn;
    public Text hintText;
    public GameObject hintBtnGold;
    public Text hintTextGold;
    public Text levelText;
    public Text txtHowToPlay, txtHowToPlay2, txtHowToColor, txtHowToChar, txtHowToNumber;

    private LevelData.Level[] levelData;
    private SecondLevelData.Level[] secondLevelData;
    /// <summary>
    /// Tiles the player still has to hit in the current level. The LINE, NUMBER and FORWARD
    /// checkers remove matched entries from it, so after a failed check it holds exactly the missed
    /// tiles shown as MISS.
    /// </summary>
    private List<ItemIndex> dataCurrent = new List<ItemIndex>();
    /// <summary>
    /// Indexed [row, col]; CreateBoard fills every slot once and the tiles are reused for all
    /// levels.
    /// </summary>
    private BoardItem[,] listBoardItem = new BoardItem[Config.BOARD_ROW, Config.BOARD_COL];
    /// <summary>
    /// Tiles touched in the current stroke, in touch order. A tile is added only while its touched
    /// flag is false, and the list is cleared at each level change.
    /// </summary>
    private List<ItemIndex> listPointTouching = new List<ItemIndex>();
    /// <summary>
    /// Zero-based index into levelData (or secondLevelData in COLOR mode); the number shown to the
    /// player is levelValue + 1.
    /// </summary>
    private int levelValue;
    /// <summary>
    /// Screen-space pixels, computed in Prepare and used by UpdateGamePlay to ignore pointer
    /// positions off the board.
    /// </summary>
    private Rect rectBoard;
    /// <summary>
    /// Set to 1 by LoadData in FORWARD and COLOR modes; the comment there lists what it switches
    /// on.
    /// </summary>
    public int h;
    private int answerSlot;
    /// <summary>
    /// Decoy colours shown in the current COLOR level, each held once; RandomDecoyColor draws the
    /// wrong choices from it.
    /// </summary>
    private List<Color> decoyColors = new List<Color>();
    /// <summary>
    /// Picked each COLOR level from the eight colours and removed from the pool before the pattern
    /// is coloured, so no pattern tile ever shows it.
    /// </summary>
    private Color answerColor;
    /// <summary>
    /// touching is true between mouse press and release. retouch is set when a NUMBER-mode stroke
    /// returns to an already touched tile, and makes the release end the game at once.
    /// </summary>
    private bool touching, retouch;
    private int touchCount;
    /// <summary>
    /// Last tile entered in the stroke; reset to (-1, -1) on press so the first tile always counts
    /// as new.
    /// </summary>
    private ItemIndex lastTouch;
    public bool IsGameOver { get; private set; }
    public bool IsDoneAllLevel { get; private set; }

    void Awake()
    {
        // Awake runs before OnEnable on the same object, so EventManager is set up before the
        // theme listener is added.
        EventManager.Initialize();
    }

    void OnEnable()
    {
        // Paired with StopListening in OnDisable, so a disabled object does not receive theme
        // changes.
        EventManager.StartListening(EventManager.ON_CHANGE_THEME, OnChangeTheme);
    }

    void OnDisable()
    {
        EventManager.StopListening(EventManager.ON_CHANGE_THEME, OnChangeTheme);
    }

    void OnChangeTheme(EventManager.EventParams param)
    {
        // The cast assumes every ON_CHANGE_THEME event carries EventChangeTheme; any other params
        // type throws InvalidCastException here.
        EventChangeTheme myParam = (EventChangeTheme)param;
        ChangeTheme(myParam.itemType, myParam.color, myParam.texture);
    }

    /// <summary>
    /// Applies a shop item to the scene. SKY changes only the camera background; BOARD, STYLE and
    /// TOUCH walk all BOARD_ROW × BOARD_COL tiles. Renderer.material gives each tile its own
    /// material instance, so the change touches only these renderers.
    /// </summary>
    public void ChangeTheme(ItemShopCtrl.ItemType type, Color color, Texture tex)
    {
        switch (type)
        {
            case ItemShopCtrl.ItemType.SKY:
                Camera.main.backgroundColor = color;
                break;
            case ItemShopCtrl.ItemType.BOARD:
                for (int i = 0; i < Config.BOARD_ROW; i++)
                {
                    for (int j = 0; j < Config.BOARD_COL; j++)
                    {
                        // Both the tile's background material and its renderer material get the
                        // colour, so they stay in step.
                        listBoardItem[i, j].matBackground.color = color;
                        listBoardItem[i, j].GetComponent<Renderer>().material.color = color;
                    }
                }
                break;
            case ItemShopCtrl.ItemType.STYLE:
                for (int i = 0; i < Config.BOARD_ROW; i++)
                {
                    for (int j = 0; j < Config.BOARD_COL; j++)
                    {
                        // The texture goes on the renderer's main texture slot and to the tile
                        // itself through SetTexture.
                        listBoardItem[i, j].GetComponent<Renderer>().material.SetTexture("_MainTex", tex);
                        listBoardItem[i, j].SetTexture(tex);
                    }
                }
                break;

            case ItemShopCtrl.ItemType.TOUCH:
                for (int i = 0; i < Config.BOARD_ROW; i++)
                {
                    for (int j = 0; j < Config.BOARD_COL; j++)
                    {
                        // Touch and data highlights share one colour, so a tile looks the same
                        // when shown as pattern and when touched.
                        listBoardItem[i, j].matTouch.color = color;
                        listBoardItem[i, j].matData.color = color;
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Hides every in-game label and button, measures the board and builds the tiles; StartGame
    /// turns the labels back on.
    /// </summary>
    public void Prepare()
    {
        touching = false;
        hintBtn.SetActive(false);
        hintBtnGold.SetActive(false);
        txtHowToPlay.gameObject.SetActive(false);
        txtHowToPlay2.gameObject.SetActive(false);
        levelText.gameObject.SetActive(false);
        // Finds the object named BgBoard and projects its world bounds to screen pixels. If min
        // projects to (100, 200) and max to (900, 1000), rectBoard starts at (100, 200) with size
        // 800 × 800.
        Bounds bounds = GameObject.Find("BgBoard").GetComponent<Renderer>().bounds;
        Vector3 min = Camera.main.WorldToScreenPoint(bounds.min);
        Vector3 max = Camera.main.WorldToScreenPoint(bounds.max);
        rectBoard = new Rect(min, max - min);
        // Creates the tile objects once; later levels only change how they are shown.
        CreateBoard();
    }

    /// <summary>
    /// Chooses the level lists for the current mode, then draws one random variant for each level,
    /// so every game gets its own set of patterns.
    /// </summary>
    private void LoadData()
    {
        // levels starts as the LINE set and keeps it in COLOR mode and in any unlisted mode.
        List<LevelData.Level[]> levels = new LevelData().levelLine;
        List<SecondLevelData.Level[]> secondLevels = new SecondLevelData().levelBack;
        switch (Config.gameMode)
        {
            case Config.GameMode.LINE:
                levels = new LevelData().levelLine;
                ShowHowToPlay();
                break;
            case Config.GameMode.NUMBER:
                levels = new LevelData().levelNumber;
                ShowHowToNumber();
                break;
            case Config.GameMode.FORWARD:
                levels = new LevelData().levelForward;
                secondLevels = new SecondLevelData().levelBack;
                // h == 1 turns on the second pattern (secondLevelData): it is loaded here, shown
                // and cleared with each level, and gives the longer 3 s display.
                h = 1;
                ShowHowToChar();
                break;
            case Config.GameMode.COLOR:
                secondLevels = new SecondLevelData().levelColor;
                h = 1;
                break;
            default:
                break;
        }

        levelData = new LevelData.Level[levels.Count];
        for (int i = 0; i < levels.Count; i++)
        {
            // For level i, UMathsRan.Num is given the range 0 to the last variant index; with
            // three variants it is called with (0, 2).
            levelData[i] = levels[i][UMathsRan.Num(0, levels[i].Length - 1)];
        }
        // secondLevelData is filled only when h == 1. Code that reads secondLevelData must check h
        // first.
        if (h == 1)
        {
            secondLevelData = new SecondLevelData.Level[secondLevels.Count];
            for (int i = 0; i < secondLevels.Count; i++)
            {
                secondLevelData[i] = secondLevels[i][UMathsRan.Num(0, secondLevels[i].Length - 1)];
            }
        }
    }

    /// <summary>
    /// LoadData must run before levelValue is reset and the first LevelUp, because LevelUp reads
    /// levelData and secondLevelData.
    /// </summary>
    public void StartGame()
    {
        levelText.gameObject.SetActive(true);
        // Shows the hint button with the stored hint count; LevelUp sets the button's visibility
        // again for each level.
        if (StoreInfo.HintTotal >= 0)
        {
            hintBtn.SetActive(true);
            hintText.text = StoreInfo.HintTotal.ToString();
        }
        LoadData();
        // Starts at -1 so the first LevelUp or LevelUpColor lands on index 0 and skips the clearing
        // of a previous level.
        levelValue = -1;
        IsGameOver = false;
        IsDoneAllLevel = false;
        if (Config.gameMode == Config.GameMode.COLOR)
        { LevelUpColor(); }
        else { LevelUp(); }
    }

    /// <summary>
    /// Input.mousePosition is read each call. A release made while the pointer is off the board is
    /// not passed to CheckTouch, so the stroke stays open until CheckTouch runs again.
    /// </summary>
    public void UpdateGamePlay()
    {
        Vector2 touch = Input.mousePosition;
        if (rectBoard.Contains(touch))
        {
            CheckTouch(touch);
        }
    }

    /// <summary>
    /// Spends one hint, updates both counters, and offers the gold hint for a fuller reveal. The
    /// hinted tiles are shown as MISS, which needs no extra state.
    /// </summary>
    public void ShowHelp()
    {
        if (StoreInfo.HintTotal >= 1)
        {
            StoreInfo.SetHintTotal(StoreInfo.HintTotal - 1);
            hintText.text = StoreInfo.HintTotal.ToString();
            hintBtnGold.SetActive(true);
            hintTextGold.text = StoreInfo.HintTotal.ToString();
            if (StoreInfo.HintTotal == 0)
            {
                hintBtn.SetActive(false);
            }
            // Index 7 to 10 (levels 8 to 11) reveals the first seven points and later levels the
            // first ten; those patterns need at least that many points or the index throws.
            // Earlier levels reveal only the first and last point.
            if (levelValue > 6 && levelValue <= 10)
            {
                ShowItem(new List<ItemIndex>() {
                    levelData[levelValue].point[0],
                    levelData[levelValue].point[1],
                    levelData[levelValue].point[2],
                    levelData[levelValue].point[3],
                    levelData[levelValue].point[4],
                    levelData[levelValue].point[5],
                    levelData[levelValue].point[6] }, BoardItem.ShowType.MISS);
            }
            else if (levelValue > 10)
            {
                ShowItem(new List<ItemIndex>() {
                    levelData[levelValue].point[0],
                    levelData[levelValue].point[1],
                    levelData[levelValue].point[2],
                    levelData[levelValue].point[3],
                    levelData[levelValue].point[4],
                    levelData[levelValue].point[5],
                    levelData[levelValue].point[6],
                    levelData[levelValue].point[7],
                    levelData[levelValue].point[8],
                    levelData[levelValue].point[9], }, BoardItem.ShowType.MISS);
            }
            else
            {
                ShowItem(levelData[levelValue].point[0], BoardItem.ShowType.MISS);
                ShowItem(levelData[levelValue].point[levelData[levelValue].point.Length - 1], BoardItem.ShowType.MISS);
            }
            // Hidden after use, so one basic hint per level; LevelUp shows it again.
            hintBtn.SetActive(false);
        }
    }


    /// <summary>
    /// Reveals every point of the current pattern; the gold button stays visible while hints
    /// remain.
    /// </summary>
    public void ShowHelpGold()
    {
        if (StoreInfo.HintTotal >= 1)
        {
            StoreInfo.SetHintTotal(StoreInfo.HintTotal - 1);
            hintTextGold.text = StoreInfo.HintTotal.ToString();
            hintText.text = StoreInfo.HintTotal.ToString();
            if (StoreInfo.HintTotal == 0)
            {
                hintBtnGold.SetActive(false);
            }
            // Uses levelData, so in COLOR mode it reveals a levelData pattern, not the colour
            // pattern.
            ShowItem(levelData[levelValue].point, BoardItem.ShowType.MISS);
        }
    }

    /// <summary>
    /// Each ShowHowTo method starts the text at scale (0, 1, 0), flat on two axes, and grows it to
    /// full size over 0.1 s.
    /// </summary>
    void ShowHowToPlay()
    {
        txtHowToPlay.gameObject.SetActive(true);
        txtHowToPlay.transform.localScale = Vector3.up;
        StartCoroutine(Run.RunAction(new ScaleTo(txtHowToPlay.transform, Vector3.one, 0.1f)));
    }

    void ShowHowToPlay2()
    {
        txtHowToPlay2.gameObject.SetActive(true);
        txtHowToPlay2.transform.localScale = Vector3.up;
        StartCoroutine(Run.RunAction(new ScaleTo(txtHowToPlay2.transform, Vector3.one, 0.1f)));
    }

    void ShowHowToNumber()
    {
        txtHowToNumber.gameObject.SetActive(true);
        txtHowToNumber.transform.localScale = Vector3.up;
        StartCoroutine(Run.RunAction(new ScaleTo(txtHowToNumber.transform, Vector3.one, 0.1f)));
    }

    void ShowHowToChar()
    {
        txtHowToChar.gameObject.SetActive(true);
        txtHowToChar.transform.localScale = Vector3.up;
        StartCoroutine(Run.RunAction(new ScaleTo(txtHowToChar.transform, Vector3.one, 0.1f)));
    }

    void ShowHowToColor()
    {
        txtHowToColor.gameObject.SetActive(true);
        txtHowToColor.transform.localScale = Vector3.up;
        StartCoroutine(Run.RunAction(new ScaleTo(txtHowToColor.transform, Vector3.one, 0.1f)));
    }

    /// <summary>
    /// Each HideHowTo method acts only on an active text: Run.Sequence shrinks it to zero over 0.1
    /// s, then the matching Remove method deactivates it.
    /// </summary>
    void HideHowToPlay()
    {
        if (txtHowToPlay.gameObject.activeSelf)
            StartCoroutine(Run.Sequence(new ScaleTo(txtHowToPlay.transform, Vector3.zero, 0.1f), new Function(RemoveHowToPlay)));
    }

    void HideHowToPlay2()
    {
        if (txtHowToPlay2.gameObject.activeSelf)
            StartCoroutine(Run.Sequence(new ScaleTo(txtHowToPlay2.transform, Vector3.zero, 0.1f), new Function(RemoveHowToPlay2)));
    }

    void HideHowToNumber()
    {
        if (txtHowToNumber.gameObject.activeSelf)
            StartCoroutine(Run.Sequence(new ScaleTo(txtHowToNumber.transform, Vector3.zero, 0.1f), new Function(RemoveHowToNumber)));
    }

    void HideHowToChar()
    {
        if (txtHowToChar.gameObject.activeSelf)
            StartCoroutine(Run.Sequence(new ScaleTo(txtHowToChar.transform, Vector3.zero, 0.1f), new Function(RemoveHowToChar)));
    }

    void HideHowToColor()
    {
        if (txtHowToColor.gameObject.activeSelf)
            StartCoroutine(Run.Sequence(new ScaleTo(txtHowToColor.transform, Vector3.zero, 0.1f), new Function(RemoveHowToColor)));
    }

    /// <summary>
    /// The Remove methods run as the last step of the Hide sequences, after the shrink has
    /// finished.
    /// </summary>
    void RemoveHowToPlay()
    {
        txtHowToPlay.gameObject.SetActive(false);
    }

    void RemoveHowToPlay2()
    {
        txtHowToPlay2.gameObject.SetActive(false);
    }


    void RemoveHowToNumber()
    {
        txtHowToNumber.gameObject.SetActive(false);
    }


    void RemoveHowToChar()
    {
        txtHowToChar.gameObject.SetActive(false);
    }

    void RemoveHowToColor()
    {
        txtHowToColor.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the previous level, builds dataCurrent for the next one and schedules its display.
    /// Past the last level it ends the game and sets IsDoneAllLevel.
    /// </summary>
    private void LevelUp()
    {
        hintBtnGold.SetActive(false);
        // The basic hint button is shown at every level, whatever the stored hint count.
        hintBtn.SetActive(true);
        touchCount = 0;
        levelValue++;
        if (levelValue < levelData.Length)
        {
            levelText.text = (levelValue + 1).ToString();
            // Delay before the next pattern appears: 0.2 s plus 0.1 s per unit of wait. Level 1
            // uses wait = 1, so 0.3 s. If the previous pattern had 6 points and 6 tiles were
            // touched, wait = 12 and the delay is 1.4 s.
            int wait = 1;
            if (levelValue > 0)
            {
                GameSound.PlayAudio(SoundManager.Instance.levelup);
                // The old pattern, the touched tiles and, when h == 1, the second pattern are all
                // cleared, so no tile carries state into the new level.
                ShowItem(levelData[levelValue - 1].point, BoardItem.ShowType.REMOVE);
                ShowItem(listPointTouching, BoardItem.ShowType.REMOVE);
                if (h == 1)
                {
                    ShowItem(secondLevelData[levelValue - 1].point, BoardItem.ShowType.REMOVE);
                }
                // Reads listPointTouching.Count before it is cleared below; moving the clear up
                // would shorten the delay.
                wait = levelData[levelValue - 1].point.Length + listPointTouching.Count;
            }
            dataCurrent.Clear();
            foreach (ItemIndex item in levelData[levelValue].point)
            {
                // A tile listed twice can be touched only once, so it is wanted once.
                if (!dataCurrent.Contains(item))
                    dataCurrent.Add(item);
            }
            // ShowFirstToHide reads levelValue when it fires, so levelValue must not change during
            // the delay.
            StartCoroutine(Run.Sequence(new DelayTime(0.2f + 0.1f * wait), new Function(ShowFirstToHide)));

        }
        else
        {
            GameOver();
            IsDoneAllLevel = true;
        }
        // Runs on both paths, so a finished game also drops its last stroke.
        listPointTouching.Clear();
        // At index 6 (level 7) the first how-to text is swapped for the second.
        if (levelValue == 6)
        {
            txtHowToPlay.gameObject.SetActive(false);
            ShowHowToPlay2();
        }
    }

    /// <summary>
    /// COLOR mode levels. The four answer tiles at row 4, columns 0, 2, 5 and 7 and the previous
    /// pattern are cleared and the colour pool is emptied before the next pattern.
    /// </summary>
    private void LevelUpColor()
    {
        hintBtnGold.SetActive(false);
        // COLOR mode shows no basic hint button, since ShowHelp reveals levelData tiles.
        hintBtn.SetActive(false);
        touchCount = 0;
        levelValue++;
        if (levelValue < secondLevelData.Length)
        {
            levelText.text = (levelValue + 1).ToString();
            int wait = 1;
            if (levelValue > 0)
            {
                GameSound.PlayAudio(SoundManager.Instance.levelup);
                decoyColors.Clear();
                listBoardItem[4, 0].ShowItem(BoardItem.ShowType.REMOVE);
                listBoardItem[4, 2].ShowItem(BoardItem.ShowType.REMOVE);
                listBoardItem[4, 5].ShowItem(BoardItem.ShowType.REMOVE);
                listBoardItem[4, 7].ShowItem(BoardItem.ShowType.REMOVE);
                // After REMOVE, each answer tile is also hidden after 0.1 s.
                listBoardItem[4, 0].WaitToHide(.1f);
                listBoardItem[4, 2].WaitToHide(.1f);
                listBoardItem[4, 5].WaitToHide(.1f);
                listBoardItem[4, 7].WaitToHide(.1f);
                // The previous pattern's colour labels go too, or a reused tile shows its old colour.
                ShowItem(secondLevelData[levelValue - 1].point, BoardItem.ShowType.REMOVE);
                HideHowToColor();
                // The delay counts only the pattern points: with 5 points, wait = 5 and the delay
                // is 0.7 s.
                wait = secondLevelData[levelValue - 1].point.Length;
            }
            dataCurrent.Clear();
            foreach (ItemIndex item in secondLevelData[levelValue].point)
            {
                // Duplicates are kept here; ContainsColor judges only the first touched tile and
                // never reads dataCurrent.
                dataCurrent.Add(item);
            }
            StartCoroutine(Run.Sequence(new DelayTime(0.2f + 0.1f * wait), new Function(ShowFirstToHideColor)));

        }
        else
        {
            HideHowToColor();
            GameOver();
            IsDoneAllLevel = true;
        }
        listPointTouching.Clear();
    }


    /// <summary>
    /// Removes the banner, shows the interstitial ad and sets IsGameOver, which the caller reads to
    /// stop sending input.
    /// </summary>
    private void GameOver()
    {
        GoogleMobileAdsDemoScript.Instance.DeleteBanner();
        GoogleMobileAdsDemoScript.Instance.ShowInterstitial();
        IsGameOver = true;
        hintBtn.SetActive(false);
    }

    /// <summary>
    /// A two-state handler. While idle, a press starts a stroke. While touching, each call adds the
    /// tile under the pointer, and on release the stroke is judged by the checker for
    /// Config.gameMode.
    /// </summary>
    private void CheckTouch(Vector2 touch)
    {

        if (touching)
        {
            for (int i = 0; i < Config.BOARD_ROW; i++)
            {
                for (int j = 0; j < Config.BOARD_COL; j++)
                {
                    BoardItem boardItem = listBoardItem[i, j];
                    // Uses each tile's own rectangle against screen coordinates; every tile is
                    // tested each call.
                    if (boardItem.rectTransform.Contains(touch))
                    {
                        // Skips the tile added last, so holding the pointer still over a tile does
                        // not count it again.
                        if (listPointTouching.Count == 0 || i != lastTouch.row || j != lastTouch.col)
                        {
                            lastTouch = boardItem.index;
                            // A touched tile is ignored in LINE, FORWARD and COLOR modes; in
                            // NUMBER mode it is shown as WRONG and the stroke is marked to fail.
                            if (boardItem.touched)
                            {
                                if (Config.gameMode == Config.GameMode.NUMBER)
                                {
                                    retouch = true;
                                    boardItem.ShowItem(BoardItem.ShowType.WRONG);
                                }
                            }
                            else
                            {
                                listPointTouching.Add(boardItem.index);
                                boardItem.ShowItem(BoardItem.ShowType.TOUCHING);
                                GameSound.PlayAudio(SoundManager.Instance.select);
                            }
                            // Leaves only the column loop; the remaining rows are still tested.
                            break;
                        }
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                if (retouch)
                {
                    // A retouched stroke ends the game without running the checker, and touching
                    // stays true.
                    GameOver();
                }
                else
                {
                    touching = false;
                    // touchCount counts completed strokes in this level. LevelUp and LevelUpColor
                    // reset it to 0.
                    touchCount++;
                    switch (Config.gameMode)
                    {
                        case Config.GameMode.LINE:
                            CheckTouchWithDataLine(ref dataCurrent);
                            break;
                        case Config.GameMode.NUMBER:
                            CheckTouchWithDataNumber(dataCurrent);
                            break;
                        case Config.GameMode.FORWARD:
                            CheckTouchWithDataForward(dataCurrent);
                            break;
                        case Config.GameMode.COLOR:
                            CheckTouchWithDataColor(dataCurrent);
                            break;
                        default:
                            break;
                    }
                }

            }
        }
        else
        {
            // Press starts a stroke: retouch and lastTouch are reset and the how-to texts are
            // hidden. The colour text is hidden only at the next level or at game over.
            if (Input.GetMouseButtonDown(0))
            {
                touching = true;
                retouch = false;
                lastTouch.row = -1;
                lastTouch.col = -1;
                HideHowToPlay();
                HideHowToPlay2();
                HideHowToNumber();
                HideHowToChar();
            }
        }
    }

    /// <summary>
    /// Returns true when the tile at touch's row and column is already in listPointTouching,
    /// comparing by row and column.
    /// </summary>
    private bool ReTouch(ItemIndex touch)
    {
        for (int i = 0; i < listPointTouching.Count; i++)
        {
            if (touch.row == listPointTouching[i].row)
            {
                if (touch.col == listPointTouching[i].col)
                {
                    return true;
                }
            }
        }
        return false;

    }


    /// <summary>
    /// LINE check, order-free. Each ContainsLine call removes one matching pair, and the loop
    /// repeats until no pair is left. Touching A, B, C against pattern A, B, D leaves [C] touched
    /// and [D] pattern, so the stroke fails.
    /// </summary>
    private void CheckTouchWithDataLine(ref List<ItemIndex> listdata)
    {
        while (ContainsLine(ref listPointTouching, ref listdata)) ;
        // Despite its name, levelup is true when something is left over, meaning the stroke did
        // not pass.
        bool levelup = listPointTouching.Count != 0 || listdata.Count != 0;
        if (!levelup)
        {
            LevelUp();
        }
        else
        {
            // From index 5 on, an incomplete stroke returns without penalty until touchCount
            // reaches TOUCH_COUNT_MAX. Matched tiles stay removed from dataCurrent, so later
            // strokes only need the remaining tiles; leftover touched tiles remain in
            // listPointTouching.
            if (levelValue > 4 && touchCount < Config.TOUCH_COUNT_MAX)
                return;
            for (int i = 0; i < listPointTouching.Count; i++)
            {
                ShowItem(listPointTouching[i], BoardItem.ShowType.WRONG);
            }
            for (int i = 0; i < listdata.Count; i++)
            {
                ShowItem(listdata[i], BoardItem.ShowType.MISS);
            }
            GameOver();
        }
    }

    /// <summary>
    /// Finds the first touched tile that equals any pattern tile, removes both and returns true. It
    /// returns right after RemoveAt, so the loops never continue over a changed list.
    /// </summary>
    private bool ContainsLine(ref List<ItemIndex> listTouch, ref List<ItemIndex> listdata)
    {
        for (int i = 0; i < listTouch.Count; i++)
        {
            ItemIndex touch = listTouch[i];
            for (int j = 0; j < listdata.Count; j++)
            {
                ItemIndex data = listdata[j];
                if (touch.row == data.row && touch.col == data.col)
                {
                    listTouch.RemoveAt(i);
                    listdata.RemoveAt(j);
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// NUMBER check: on failure, ContainsNumber's wrong tiles are shown as WRONG and the unmatched
    /// pattern tiles left in listdata as MISS, then the game ends.
    /// </summary>
    private void CheckTouchWithDataNumber(List<ItemIndex> listdata)
    {
        List<ItemIndex> listWrong = new List<ItemIndex>();
        if (ContainsNumber(listPointTouching, listdata, ref listWrong))
        {
            LevelUp();
        }
        else
        {
            for (int i = 0; i < listWrong.Count; i++)
            {
                ShowItem(listWrong[i], BoardItem.ShowType.WRONG);
            }
            for (int i = 0; i < listdata.Count; i++)
            {
                ShowItem(listdata[i], BoardItem.ShowType.MISS);
            }
            GameOver();
        }
    }

    /// <summary>
    /// Passes only when the touches follow the tiles in rising Number order. Each matched tile is
    /// removed from the caller's list, and whatever is left afterwards is what the caller shows as
    /// MISS.
    /// </summary>
    bool ContainsNumber(List<ItemIndex> listTouch, List<ItemIndex> listdata, ref List<ItemIndex> listWrong)
    {
        // maxValue is the Number of the last matched tile. A pattern tile matches only if its
        // Number is higher, so an out-of-order touch is not matched, which leaves listdata
        // non-empty.
        int maxValue = 0;
        for (int i = 0; i < listTouch.Count; i++)
        {
            // More touches than remaining pattern tiles: every touch from here on is counted as
            // wrong.
            if (listdata.Count == 0)
            {
                for (int j = i; j < listTouch.Count; j++)
                {
                    listWrong.Add(listTouch[j]);
                }
                return false;
            }
            ItemIndex touch = listTouch[i];
            for (int j = 0; j < listdata.Count; j++)
            {
                ItemIndex data = listdata[j];
                bool skip = false;
                // Only for the first touch and first pattern tile. If they differ, each touch
                // before the one on the first pattern tile is counted as wrong. With pattern
                // [A(1), B(2), C(3)] and touches [X, A, B, C], X is wrong and A, B, C then match,
                // so the result is false.
                if (i == 0 && j == 0)
                {
                    if (touch.row != data.row || touch.col != data.col)
                    {
                        skip = true;
                        for (int k = 0; k < listTouch.Count; k++)
                        {
                            touch = listTouch[k];
                            if (touch.row == data.row && touch.col == data.col)
                                break;
                            listWrong.Add(listTouch[k]);
                        }
                    }
                }

                if (!skip)
                {
                    // Number is read from the tile itself, so it must have been set when the
                    // pattern was shown.
                    if (listBoardItem[data.row, data.col].Number > maxValue)
                    {
                        if (touch.row == data.row && touch.col == data.col)
                        {
                            maxValue = listBoardItem[data.row, data.col].Number;
                            listdata.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
        }
        // Passes only when every pattern tile was matched and no touch was counted as wrong.
        if (listdata.Count > 0 || listWrong.Count > 0)
            return false;

        return true;
    }

    /// <summary>
    /// FORWARD check: success advances with LevelUp; otherwise wrong and missed tiles are shown and
    /// the game ends.
    /// </summary>
    private void CheckTouchWithDataForward(List<ItemIndex> listdata)
    {
        List<ItemIndex> listWrong = new List<ItemIndex>();
        if (ContainsForward(listPointTouching, listdata, ref listWrong))
        {
            LevelUp();
        }
        else
        {
            for (int i = 0; i < listWrong.Count; i++)
            {
                ShowItem(listWrong[i], BoardItem.ShowType.WRONG);
            }
            for (int i = 0; i < listdata.Count; i++)
            {
                ShowItem(listdata[i], BoardItem.ShowType.MISS);
            }
            GameOver();
        }
    }

    /// <summary>
    /// Order-free. Touching a tile of the second pattern makes it wrong; touching a path tile
    /// removes it from listdata; other tiles are ignored. With path {A, B} and second {C}, touches
    /// A, X, B pass, while A, B, C fail on C.
    /// </summary>
    bool ContainsForward(List<ItemIndex> listTouch, List<ItemIndex> listdata, ref List<ItemIndex> listWrong)
    {
        for (int i = 0; i < listTouch.Count; i++)
        {
            ItemIndex touch = listTouch[i];
            foreach (ItemIndex data in secondLevelData[levelValue].point)
            {
                if (touch.row == data.row && touch.col == data.col)
                {
                    listWrong.Add(data);
                    break;
                }
            }
            // Matched path tiles are removed from the caller's list.
            for (int j = 0; j < listdata.Count; j++)
            {
                ItemIndex data = listdata[j];
                if (touch.row == data.row && touch.col == data.col)
                {
                    listdata.RemoveAt(j);
                    break;
                }
            }
        }
        if (listdata.Count > 0 || listWrong.Count > 0)
            return false;

        return true;
    }

    /// <summary>
    /// COLOR check: a correct first pick advances with LevelUpColor. Otherwise the colour how-to
    /// text is hidden and the game ends, on both branches below.
    /// </summary>
    void CheckTouchWithDataColor(List<ItemIndex> listdata)
    {
        List<ItemIndex> listWrong = new List<ItemIndex>();
        if (ContainsColor(listPointTouching, ref listWrong))
        {
            LevelUpColor();
        }
        else
        {
            if (levelValue > 500 && touchCount < Config.TOUCH_COUNT_MAX)
            {
                HideHowToColor();
                GameOver();
                return;
            }
            HideHowToColor();
            GameOver();
        }
    }

    /// <summary>
    /// Only the first touched tile is judged. answerSlot (0 to 3) says which of the row-4 tiles at
    /// columns 0, 2, 5 or 7 holds the answer colour.
    /// </summary>
    bool ContainsColor(List<ItemIndex> listTouch, ref List<ItemIndex> listWrong)
    {
        // The loop returns during its first pass. With no touched tile it is skipped, and since
        // nothing adds to listWrong the method returns true.
        for (int i = 0; i < listTouch.Count; i++)
        {
            ItemIndex touch = listTouch[i];
            switch (answerSlot)
            {
                case 0:
                    if (touch.col == 0 && touch.row == 4)
                    { return true; }
                    else
                    {
                        return false;
                    }

                case 1:
                    if (touch.col == 2 && touch.row == 4)
                    { return true; }
                    else
                    {
                        return false;
                    }

                case 2:
                    if (touch.col == 5 && touch.row == 4)
                    { return true; }
                    else
                    { return false; }

                case 3:
                    if (touch.col == 7 && touch.row == 4)
                    { return true; }
                    else
                    {
                        return false;
                    }

                default:
                    return false;
            }
        }

        if (listWrong.Count > 0)
            return false;

        return true;
    }

    /// <summary>
    /// Tile (row i, column j) is centred at world (j + 0.5, i + 0.5): columns run along x and rows
    /// along y, so (4, 7) sits at (7.5, 4.5).
    /// </summary>
    void CreateBoard()
    {
        Vector3 spawnPointItem = new Vector3(0.5f, 0.5f, 0);
        for (int i = 0; i < Config.BOARD_ROW; i++)
        {
            spawnPointItem.y = i + 0.5f;
            for (int j = 0; j < Config.BOARD_COL; j++)
            {
                spawnPointItem.x = j + 0.5f;
                GameObject itemObj = Instantiate(boardItem);
                itemObj.transform.position = spawnPointItem;
                // SetIndex gives the tile its row and column, which CheckTouch reads back as
                // boardItem.index.
                itemObj.GetComponent<BoardItem>().SetIndex(i, j);
                listBoardItem[i, j] = itemObj.GetComponent<BoardItem>();
            }
        }
    }

    /// <summary>
    /// Runs after the LevelUp delay. Each pattern tile is shown as DATA and hidden after a timer.
    /// NUMBER tiles are labelled 1 to n in pattern order and FORWARD tiles get "&gt;".
    /// </summary>
    private void ShowFirstToHide()
    {
        ItemIndex[] point = levelData[levelValue].point;
        for (int i = 0; i < point.Length; i++)
        {
            BoardItem item = listBoardItem[point[i].row, point[i].col];
            switch (Config.gameMode)
            {
                case Config.GameMode.NUMBER:
                    item.AddNumberText(i + 1);
                    break;
                case Config.GameMode.FORWARD:
                    item.AddStringText(">");
                    break;
                default:
                    break;
            }
            item.ShowItem(BoardItem.ShowType.DATA);
            // With h == 1 both patterns stay up for 3 s; otherwise Config.DATA_SHOW_TIME is used.
            if (h == 1)
            {
                item.WaitToHide(3f);
            }
            else
            {
                item.WaitToHide(Config.DATA_SHOW_TIME);
            }
        }

        // The second pattern, marked "<" in FORWARD mode, is shown at the same time as the first.
        if (h == 1)
        {
            ItemIndex[] point2 = secondLevelData[levelValue].point;
            for (int i = 0; i < point2.Length; i++)
            {
                BoardItem item = listBoardItem[point2[i].row, point2[i].col];
                switch (Config.gameMode)
                {
                    case Config.GameMode.FORWARD:
                        item.AddStringText("<");
                        break;
                    default:
                        break;
                }
                item.ShowItem(BoardItem.ShowType.DATA);
                item.WaitToHide(3f);
            }
        }
    }

    /// <summary>
    /// Picks answerColor from eight fixed colours and removes it from the pool. Each pattern tile
    /// then gets a random remaining colour, so the answer is the one colour not shown. decoyColors
    /// gathers the shown colours for the choices.
    /// </summary>
    private void ShowFirstToHideColor()
    {

        List<Color> colors = new List<Color>();
        colors.Clear();
        colors.Add(Color.black);
        colors.Add(Color.blue);
        colors.Add(Color.cyan);
        colors.Add(Color.gray);
        colors.Add(Color.green);
        colors.Add(Color.magenta);
        colors.Add(Color.red);
        colors.Add(Color.yellow);
        decoyColors.Clear();

        int answerIndex = Random.Range(0, colors.Count);
        answerColor = colors[answerIndex];
        // The eight colours are distinct, so Remove takes out exactly the answer colour.
        colors.Remove(colors[answerIndex]);

        ItemIndex[] point2 = secondLevelData[levelValue].point;
        for (int i = 0; i < point2.Length; i++)
        {
            BoardItem item = listBoardItem[point2[i].row, point2[i].col];
            int colorIndex = Random.Range(0, colors.Count);
            // Clearing the touch colour lets the tile's added colour show.
            item.matTouch.color = Color.clear;
            item.AddColor(colors[colorIndex]);
            // decoyColors keeps each decoy colour that was shown, once. The wrong choices in
            // ShowChoices are drawn from it.
            if (!decoyColors.Contains(colors[colorIndex]))
            { decoyColors.Add(colors[colorIndex]); }
            item.ShowItem(BoardItem.ShowType.DATA);
            // Both this hide timer and ShowChoicesLater use 4 s, so the choices appear as the
            // pattern disappears; the two values must change together.
            item.WaitToHide(4.0f);
        }
        StartCoroutine(ShowChoicesLater());
    }

    /// <summary>
    /// Waits the same 4 s as the pattern's hide timer, then places the choices.
    /// </summary>
    IEnumerator ShowChoicesLater()
    {
        yield return new WaitForSeconds(4.0f);
        ShowChoices();

    }


    /// <summary>
    /// Fills the four answer tiles in row 4, at columns 0, 2, 5 and 7, with the answer colour in
    /// slot answerSlot and decoys in the others, in column order. With answerSlot = 2, column 5
    /// gets the answer and columns 0, 2 and 7 get decoys 1, 2 and 3.
    /// </summary>
    void ShowChoices()
    {
        Color decoyColor1 = RandomDecoyColor();
        Color decoyColor2 = RandomDecoyColor();
        Color decoyColor3 = RandomDecoyColor();

        // Random.Range with integers excludes the upper bound, so answerSlot is 0, 1, 2 or 3. This
        // is the column slot of the correct colour.
        answerSlot = Random.Range(0, 4);
        // Shown with the choices; LevelUpColor or CheckTouchWithDataColor hides it.
        ShowHowToColor();

        if (answerSlot==0)
        {
            listBoardItem[4, 0].AddColor(answerColor);
            listBoardItem[4, 2].AddColor(decoyColor1);
            listBoardItem[4, 5].AddColor(decoyColor2);
            listBoardItem[4, 7].AddColor(decoyColor3);
            
                }
        else if (answerSlot == 1)
        {
            listBoardItem[4, 0].AddColor(decoyColor1);
            listBoardItem[4, 2].AddColor(answerColor);
            listBoardItem[4, 5].AddColor(decoyColor2);
            listBoardItem[4, 7].AddColor(decoyColor3);
        }
        else if (answerSlot == 2)
        {
            listBoardItem[4, 0].AddColor(decoyColor1);
            listBoardItem[4, 2].AddColor(decoyColor2);
            listBoardItem[4, 5].AddColor(answerColor);
            listBoardItem[4, 7].AddColor(decoyColor3);
        }
        else if (answerSlot == 3)
        {
            listBoardItem[4, 0].AddColor(decoyColor1);
            listBoardItem[4, 2].AddColor(decoyColor2);
            listBoardItem[4, 5].AddColor(decoyColor3);
            listBoardItem[4, 7].AddColor(answerColor);
        }
        // The four tiles are shown as DATA with no hide timer; LevelUpColor removes them at the
        // next level.
        listBoardItem[4, 0].ShowItem(BoardItem.ShowType.DATA);
        listBoardItem[4, 2].ShowItem(BoardItem.ShowType.DATA);
        listBoardItem[4, 5].ShowItem(BoardItem.ShowType.DATA);
        listBoardItem[4, 7].ShowItem(BoardItem.ShowType.DATA);
    }

    /// <summary>
    /// Draws a shown decoy colour at random. Repeats are allowed, so two wrong choices can match.
    /// decoyColors must not be empty, which means the level needs at least one pattern tile.
    /// </summary>
    private Color RandomDecoyColor()
    {
        return decoyColors[Random.Range(0, decoyColors.Count)];
    }

    /// <summary>
    /// The three ShowItem overloads all reduce to one BoardItem.ShowItem call per index; the array
    /// and list forms show the same tile twice if it is listed twice.
    /// </summary>
    private void ShowItem(ItemIndex[] data, BoardItem.ShowType showtype)
    {
        for (int i = 0; i < data.Length; i++)
        {
            ShowItem(data[i], showtype);
        }
    }

    private void ShowItem(List<ItemIndex> data, BoardItem.ShowType showtype)
    {
        for (int i = 0; i < data.Count; i++)
        {
            ShowItem(data[i], showtype);
        }
    }

    private void ShowItem(ItemIndex item, BoardItem.ShowType showtype)
    {
        // Indexes [row, col] directly, so every index passed in must lie within BOARD_ROW ×
        // BOARD_COL.
        listBoardItem[item.row, item.col].ShowItem(showtype);
    }

}
