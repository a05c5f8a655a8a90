// Scene 0, built in code from the game's own classes (there is no scene file here). Art is a blank
// placeholder: plain colours and named blank textures. Every UI object stands at y >= 9, off the
// 8x8 board, so a tap never reaches the board.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Build is the builder that the console player registers for scene 0, so every load of that
    /// scene runs it again from the start.
    /// </summary>
    public static class Scene
    {
        /// <summary>The name of the object that holds all the UI.</summary>
        public const string UIRoot = "Canvas";

        /// <summary>
        /// Holds the x that the next Node takes. Every UI node gets its own column at y = 10, so no
        /// two share a position, and Tap moves the pointer to the position of the object it names.
        /// </summary>
        static float nextX;

        public static void Build()
        {
            // The counter is static, so it is reset here. Without the reset, a reload of the scene
            // would go on counting from the last build, and every node would stand at a different
            // x than before.
            nextX = 0;
            // The sky starts black; Screen.Print reports this background colour on its first line.
            new GameObject("Main Camera").AddComponent<Camera>().backgroundColor = Color.black;

            // The board background is centred at 4,4 and scaled to 8 by 8, so it spans the 8x8
            // board area.
            GameObject bgBoard = Place(new GameObject("BgBoard"), null, 4, 4);
            bgBoard.transform.localScale = new Vector3(8, 8, 1);
            bgBoard.AddComponent<Renderer>().material = new Material("BgBoard") { color = new Color(0.2f, 0.2f, 0.2f) };

            // Prefabs are kept under an inactive holder, so they are not in play.
            var prefabs = new GameObject("Prefabs");
            // The holder is made inactive before any prefab is parented under it. That leaves
            // every prefab inactive in the hierarchy, so LoadScene's enable pass, Tap and
            // Screen.Print all pass over them.
            prefabs.SetActive(false);
            // The board tile prefab; GamePlay receives it as its boardItem below.
            GameObject boardItem = BoardItemPrefab(prefabs.transform);
            // NumberLabel starts with empty text and ColorLabel with "*". Screen.Cell appends the
            // text of each active TextMesh child of a tile, so a tile carrying a ColorLabel prints
            // with a "*".
            GameObject numberLabel = Place(new GameObject("NumberLabel"), prefabs.transform, 0, 0);
            numberLabel.AddComponent<TextMesh>();
            GameObject colorLabel = Place(new GameObject("ColorLabel"), prefabs.transform, 0, 0);
            colorLabel.AddComponent<TextMesh>().text = "*";

            // Each AudioSource is a child of the SoundManager, named after the field it fills.
            var sound = new GameObject("SoundManager").AddComponent<SoundManager>();
            sound.backgroundmusic = Audio("backgroundmusic", sound.transform);
            sound.homemusic = Audio("homemusic", sound.transform);
            sound.button = Audio("button", sound.transform);
            sound.select = Audio("select", sound.transform);
            sound.levelup = Audio("levelup", sound.transform);
            sound.gameover = Audio("gameover", sound.transform);

            // Each pool entry makes 10 of its prefab up front: NumberLabel for EntityType.Number
            // and ColorLabel for EntityType._Size.
            new GameObject("PoolCtrl").AddComponent<PoolCtrl>().poolDataArray = new[]
            {
                new PoolData { entityType = EntityType.Number, prefObject = numberLabel, initCount = 10 },
                new PoolData { entityType = EntityType._Size, prefObject = colorLabel, initCount = 10 },
            };
            // BrainUPIAP sets its static Instance in Awake, which runs in the enable pass after
            // this builder returns.
            new GameObject("BrainUPIAP").AddComponent<BrainUPIAP>();

            var mainObject = new GameObject("Main");
            // MainScene and GamePlay share one object, so the buttons built below can bind
            // MainScene's handlers and fill GamePlay's fields.
            MainScene main = mainObject.AddComponent<MainScene>();
            GamePlay play = mainObject.AddComponent<GamePlay>();
            play.boardItem = boardItem;

            // The UI root sits at y = 9. Program.UnderUI walks up the parents to this name, so
            // only objects below it can be tapped.
            Transform ui = Place(new GameObject(UIRoot), null, 0, 9).transform;
            BuildHud(ui, main, play);
            main.menuHome = BuildHome(ui, main);
            // This must come after BuildHud, since it reads play.levelText, which BuildHud sets.
            // Run in the other order it would receive null, and the game-over menu would not share
            // the HUD's level text.
            main.menuGameOver = BuildGameOver(ui, main, play.levelText);
            // Of the four menus, only the shop and About are made inactive by their builders; home
            // and game-over are left active.
            main.menuShop = BuildShop(ui);
            main.about = BuildAbout(ui);
        }

        static GameObject BoardItemPrefab(Transform holder)
        {
            GameObject prefab = Place(new GameObject("BoardItem"), holder, 0, 0);
            BoardItem item = prefab.AddComponent<BoardItem>();
            // Screen prints each tile by the first letter of its material: Background as B, Touch
            // as T, Data as D, Led as L and Wrong as W. Touch and Data are both green, so only the
            // letter tells them apart.
            item.matBackground = new Material("Background") { color = new Color(0.9f, 0.9f, 0.9f) };
            item.matTouch = new Material("Touch") { color = Color.green };
            item.matData = new Material("Data") { color = Color.green };
            item.matLed = new Material("Led") { color = Color.yellow };
            item.matWrong = new Material("Wrong") { color = Color.red };
            // The tile's renderer starts with the background material.
            prefab.AddComponent<Renderer>().material = item.matBackground;
            return prefab;
        }

        static void BuildHud(Transform ui, MainScene main, GamePlay play)
        {
            Transform hud = Node("HUD", ui).transform;
            play.levelText = TextNode("levelText", hud, "1");
            play.hintBtn = Button("hintBtn", hud, main.OnTouch_btnHelp);
            // Each hint text is a child of its button, so Tap on the button's name reaches the
            // button and not the text.
            play.hintText = TextNode("hintText", play.hintBtn.transform, "");
            play.hintBtnGold = Button("hintBtnGold", hud, main.OnTouch_btnHelpGold);
            play.hintTextGold = TextNode("hintTextGold", play.hintBtnGold.transform, "");
            play.txtHowToPlay = TextNode("txtHowToPlay", hud, "Draw the pattern again");
            play.txtHowToPlay2 = TextNode("txtHowToPlay2", hud, "Two strokes may be used");
            play.txtHowToColor = TextNode("txtHowToColor", hud, "Touch the colour that was not shown");
            play.txtHowToChar = TextNode("txtHowToChar", hud, "Touch every > and no <");
            play.txtHowToNumber = TextNode("txtHowToNumber", hud, "Touch the numbers in rising order");
            // Only the colour, character and number instructions start hidden; txtHowToPlay and
            // txtHowToPlay2 stay shown.
            foreach (Text howTo in new[] { play.txtHowToColor, play.txtHowToChar, play.txtHowToNumber }) howTo.gameObject.SetActive(false);
        }

        static MenuHomeCtrl BuildHome(Transform ui, MainScene main)
        {
            MenuHomeCtrl home = Node("MenuHome", ui).AddComponent<MenuHomeCtrl>();
            home.btnLine = Button("btnLine", home.transform, main.OnTouch_btnLine);
            home.btnNumber = Button("btnNumber", home.transform, main.OnTouch_btnNumber);
            // btnForward is bound to OnTouch_btn2Line.
            home.btnForward = Button("btnForward", home.transform, main.OnTouch_btn2Line);
            home.btnColor = Button("btnColor", home.transform, main.OnTouch_btnColor);
            home.bottomPanel = Node("bottomPanel", home.transform);
            Transform panel = home.bottomPanel.transform;
            home.sSoundOn = new Sprite("soundOn", new Texture("soundOn"));
            home.sSoundOff = new Sprite("soundOff", new Texture("soundOff"));
            // The Image is added to the button object itself. It starts with the soundOn sprite,
            // which PrintUI shows as [soundOn].
            home.btnSound = Button("btnSound", panel, main.OnTouch_btnSound).AddComponent<Image>();
            home.btnSound.sprite = home.sSoundOn;
            // The other bottom-panel buttons are kept in no field; they are reached only by name
            // and through their click listener.
            Button("btnShop", panel, main.OnTouch_btnShop);
            Button("btnShare", panel, main.OnTouch_btnShare);
            Button("btnRate", panel, main.OnTouch_btnRate);
            Button("btnAchie", panel, main.OnTouch_btnAchie);
            Button("btnLeader", panel, main.OnTouch_btnLeader);
            Button("btnAbout", panel, main.OnTouch_btnAbout);
            return home;
        }

        static MenuGameOverCtrl BuildGameOver(Transform ui, MainScene main, Text levelText)
        {
            MenuGameOverCtrl over = Node("MenuGameOver", ui).AddComponent<MenuGameOverCtrl>();
            over.levelText = levelText;
            over.levelBestText = TextNode("levelBestText", over.transform, "BEST: 0");
            over.doneAllLevels = TextNode("doneAllLevels", over.transform, "ALL LEVELS DONE");
            // The all-levels text is built but starts hidden.
            over.doneAllLevels.gameObject.SetActive(false);
            over.bottomPanel = Node("bottomPanel", over.transform);
            Button("btnHome", over.bottomPanel.transform, main.OnTouch_btnHome);
            Button("btnRetry", over.bottomPanel.transform, main.OnTouch_btnRetry);
            over.taptoreplay = TextNode("taptoreplay", over.transform, "TAP TO REPLAY").gameObject;
            return over;
        }

        static MenuShopCtrl BuildShop(Transform ui)
        {
            GameObject shopObject = Node("MenuShop", ui);
            MenuShopCtrl shop = shopObject.AddComponent<MenuShopCtrl>();
            shop.hintTotalText = TextNode("hintTotalText", shop.transform, "");
            shop.hintBuyText = TextNode("hintBuyText", shop.transform, "");
            shop.hintBuyPrice = TextNode("hintBuyPrice", shop.transform, "");
            Button("btnHintPlus", shop.transform, shop.OnTouch_btnHintPlus);
            Button("btnHintSub", shop.transform, shop.OnTouch_btnHintSub);
            Button("btnHintBuy", shop.transform, shop.OnTouch_btnHintBuy);
            Button("btnBack", shop.transform, shop.OnTouch_btnBack);
            shop.listSky = Items(shop.transform, "Sky", ItemShopCtrl.ItemType.SKY,
                new Color(0.2f, 0.6f, 1f), new Color(0.1f, 0.1f, 0.3f), new Color(1f, 0.6f, 0.4f), new Color(0.4f, 0.8f, 0.6f));
            shop.listBoard = Items(shop.transform, "Board", ItemShopCtrl.ItemType.BOARD,
                new Color(0.9f, 0.9f, 0.9f), new Color(0.6f, 0.6f, 0.7f), new Color(0.9f, 0.8f, 0.6f), new Color(0.5f, 0.7f, 0.9f));
            shop.listTouch = Items(shop.transform, "Touch", ItemShopCtrl.ItemType.TOUCH,
                Color.green, Color.cyan, Color.magenta, new Color(1f, 0.5f, 0f));
            shop.listStyle = Items(shop.transform, "Style", ItemShopCtrl.ItemType.STYLE,
                Color.white, Color.white, Color.white, Color.white);
            // The shop is made inactive only after all its children exist. While a scene is built
            // no messages are sent anyway, so the order of these steps sends nothing early.
            shopObject.SetActive(false);
            return shop;
        }

        /// <summary>Four shop items of one kind: an Image with its colour and sprite, a price and an
        /// active marker.</summary>
        static ItemShopCtrl[] Items(Transform shop, string kind, ItemShopCtrl.ItemType type, params Color[] colors)
        {
            var items = new List<ItemShopCtrl>();
            for (int i = 0; i < colors.Length; i++)
            {
                // The id is the kind and a number from 1, for example "Sky3" for i = 2. That is
                // the same string BrainUPIAP.BuySky3 unlocks.
                string id = kind + (i + 1);
                GameObject itemObject = Node(id, shop);
                Image image = itemObject.AddComponent<Image>();
                image.color = colors[i];
                image.sprite = new Sprite(id, new Texture(id));
                ItemShopCtrl item = itemObject.AddComponent<ItemShopCtrl>();
                item.itemType = type;
                item.id = id;
                // Each item gets a price text and an active marker with a tick sprite. Both are
                // children of the item, so both are printed only while they are active.
                item.price = TextNode("price", itemObject.transform, "0.99$").gameObject;
                item.active = Node("active", itemObject.transform);
                item.active.AddComponent<Image>().sprite = new Sprite("tick", new Texture("tick"));
                // The item object is made clickable directly, since it was already built with Node
                // and does not go through Button.
                Clickable(itemObject, item.OnTouchItem);
                items.Add(item);
            }
            return items.ToArray();
        }

        static About BuildAbout(Transform ui)
        {
            About about = Node("About", ui).AddComponent<About>();
            about.aboutText = TextNode("aboutText", about.transform, "");
            about.gameObject.SetActive(false);
            return about;
        }

        /// <summary>
        /// Audio sources go through Place at 0,0 and not through Node, so they use no column of
        /// nextX.
        /// </summary>
        static AudioSource Audio(string name, Transform parent) => Place(new GameObject(name), parent, 0, 0).AddComponent<AudioSource>();

        /// <summary>
        /// For example, after the reset BuildHud's first nodes land at HUD (0,10), levelText
        /// (1,10), hintBtn (2,10) and hintText (3,10).
        /// </summary>
        static GameObject Node(string name, Transform parent) => Place(new GameObject(name), parent, nextX++, 10);

        static Text TextNode(string name, Transform parent, string text)
        {
            Text label = Node(name, parent).AddComponent<Text>();
            label.text = text;
            return label;
        }

        static GameObject Button(string name, Transform parent, UnityAction onClick)
        {
            GameObject button = Node(name, parent);
            Clickable(button, onClick);
            return button;
        }

        static void Clickable(GameObject button, UnityAction onClick)
        {
            // The click goes to a new UnityEvent held by a PointerEventCtrl on the object, with
            // onClick as its only listener.
            PointerEventCtrl pointer = button.AddComponent<PointerEventCtrl>();
            pointer.clickAction = new UnityEvent();
            pointer.clickAction.AddListener(onClick);
        }

        static GameObject Place(GameObject obj, Transform parent, float x, float y)
        {
            // The position is set first and the parent second. The object is returned so that
            // calls can chain an AddComponent.
            obj.transform.position = new Vector3(x, y, 0);
            obj.transform.SetParent(parent);
            return obj;
        }
    }
}
