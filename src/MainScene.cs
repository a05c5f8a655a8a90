/*
 * Drives the game scene as a four-state machine (home, playing, pause, game over) that forwards
 * per-frame updates to GamePlay and opens menus from button handlers. Retry and Home both reload
 * scene 0. The static Config.StartGame flag outlives that reload and decides whether Start shows
 * the home menu or goes straight into Config.gameMode. Start must run before Update, since it
 * obtains and prepares GamePlay.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class MainScene : MonoBehaviour {
    private enum State {
        GAME_HOME,
        GAME_PLAYING,
        GAME_PAUSE,
        GAME_OVER
    }

    State state;
    public MenuHomeCtrl menuHome;
    public MenuGameOverCtrl menuGameOver;
    public MenuShopCtrl menuShop;
    public About about;

    GamePlay gamePlay;

    void LoadTheme ()
    {
        // Applies the colours currently active in the shop to sky, board and touch, then the style
        // texture with white as its colour.
        gamePlay.ChangeTheme(ItemShopCtrl.ItemType.SKY, menuShop.GetActiveColor(ItemShopCtrl.ItemType.SKY), null);
        gamePlay.ChangeTheme(ItemShopCtrl.ItemType.BOARD, menuShop.GetActiveColor(ItemShopCtrl.ItemType.BOARD), null);
        gamePlay.ChangeTheme(ItemShopCtrl.ItemType.TOUCH, menuShop.GetActiveColor(ItemShopCtrl.ItemType.TOUCH), null);
        gamePlay.ChangeTheme(ItemShopCtrl.ItemType.STYLE, Color.white, menuShop.GetActiveStyleTexture());
    }

    // Use this for initialization
    void Start () {
        GooglePlayGames.PlayGamesPlatform.Activate();
        GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;

        if (!Social.localUser.authenticated)
        {
            // Sign-in is tried on each scene load while unauthenticated; its result is ignored,
            // and the achievements and leaderboard buttons do nothing until it has succeeded.
            Social.localUser.Authenticate((bool success) =>
            {
            });
        }

        Application.targetFrameRate = 60;
        menuGameOver.Hide();
        GoogleMobileAdsDemoScript.Instance.RequestBanner();
        GoogleMobileAdsDemoScript.Instance.RequestInterstitial();
        gamePlay = GetComponent<GamePlay>();
        gamePlay.Prepare();
        LoadTheme();
        // First load, or a load after Home cleared the flag: show the menu and set the flag, so a
        // later Retry reload skips the menu and replays the last mode.
        if (!Config.StartGame)
        {
            state = State.GAME_HOME;
            Config.StartGame = true;
            menuHome.Show();
            GameSound.PlayAudio(SoundManager.Instance.homemusic);
        } else
        {
            StartGame(Config.gameMode);
        }
    }
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
        switch(state)
        {
            case State.GAME_HOME:
                break;

            case State.GAME_PLAYING:
                gamePlay.UpdateGamePlay();
                // Checked right after the update, so the frame that ends the round switches to
                // GAME_OVER and GamePlay gets no further updates.
                if (gamePlay.IsGameOver)
                {
                    GameOver();
                }              
                break;

            case State.GAME_PAUSE:
                break;

            case State.GAME_OVER:
                if (Input.GetMouseButtonDown(0))
                {
                    // Passes the first touch's fingerId when touches exist, or -1 for the mouse,
                    // so a tap on a game-over button is left to that button and only taps
                    // elsewhere restart.
                    if (!EventSystem.current.IsPointerOverGameObject(Input.touchCount > 0 ? Input.GetTouch(0).fingerId : -1))
                    {                      
                        OnTouch_btnRetry();
                    }
                    
                }
                break;
        }
	}

    void StartGame(Config.GameMode mode, bool showHowTo = false)
    {
        state = State.GAME_PLAYING;
        GameSound.StopAudio(SoundManager.Instance.homemusic);
        Config.gameMode = mode;
        menuHome.Hide();
        menuGameOver.Hide();
        gamePlay.StartGame();
    }

    void GameOver()
    {
        state = State.GAME_OVER;
        GameSound.PlayAudio(SoundManager.Instance.gameover);
        menuGameOver.Show(gamePlay.IsDoneAllLevel);
    }

    public void OnTouch_btnLine()
    {
        StartGame(Config.GameMode.LINE, true);
    }
    public void OnTouch_btn2Line()
    {
        StartGame(Config.GameMode.FORWARD, true);
    }
    public void OnTouch_btnNumber()
    {
        StartGame(Config.GameMode.NUMBER, true);
    }

    public void OnTouch_btnColor()
    {
        StartGame(Config.GameMode.COLOR, true);
    }

    public void OnTouch_btnHelp ()
    {
        gamePlay.ShowHelp();
    }

    public void OnTouch_btnHelpGold()
    {
        gamePlay.ShowHelpGold();
    }

    public void OnTouch_btnHome ()
    {
        // Clearing the flag before the reload makes the next Start show the home menu instead of
        // restarting the round.
        Config.StartGame = false;
        OnTouch_btnRetry();
    }

    public void OnTouch_btnRetry ()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }

    public void OnTouch_btnSound ()
    {
        menuHome.ChangeSoundState();
    }

    public void OnTouch_btnShop ()
    {
        menuShop.Show();
    }

    public void OnTouch_btnRate ()
    {
        
        Application.OpenURL("market://details?id=com.example.brainup/");
    }


    public void OnTouch_btnShare ()
    {
        menuShop.Show();
    }

    public void OnTouch_btnAchie()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowAchievementsUI();
        }
    }

    public void OnTouch_btnLeader()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowLeaderboardUI();
        } 
    }

    public void OnTouch_btnAbout ()
    {
        about.Show();
    }
}
