// The resources, prefabs and scenes that Unity would load from its files, built in code as the
// plainest object graph that the game's scripts look up (shared/scenes.md lays them out). Art and
// sound are blank placeholders: a Sprite or AudioClip with a name and nothing else.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Register must run before Engine.Start: it adds the Load, Menu and Game builders that Engine
/// looks up by name, and it fills the prefab fields that Game hands to GameController.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The order fixes the LevelLogo sprite array built in ResultImage: two sprites per mode, plain
	/// then -record, so mode m's pair sits at 2m and 2m+1 (flash at 4 and 5, refresh at 6 and 7).
	/// </summary>
	static readonly string[] modeNames = { "classic", "arcade", "flash", "refresh" };
	static GameObject blockPrefab;
	static GameObject smallBlockPrefab;
	static GameObject defeatParticlePrefab;

	public static void Register()
	{
		// Everything made inside this callback is built while Engine is in asset mode, so it stays
		// an unawakened original; Resources.Register replaces any asset already at a path, so
		// calling Register twice still leaves one asset per path.
		Engine.Assets(() =>
		{
			for (int value = 1; value <= 15; value++)
			{
				Resources.Register("sprite/" + value, new Sprite(value.ToString()));
			}
			for (int i = 0; i < 4; i++)
			{
				// The four fragment prefabs sit under the lowercase path fragement/0 to
				// fragement/3, while their objects are named Fragement0 to Fragement3; each has an
				// Image and a Fragment script.
				Resources.Register("fragement/" + i, Picture<Fragment>("Fragement" + i, null).gameObject);
			}
			for (int n = 2; n <= 18; n++)
			{
				// The "00" format pads to two digits, so the paths run audio/02 to audio/18,
				// seventeen clips, each clip named by its own path.
				string path = "audio/" + n.ToString("00");
				Resources.Register(path, new AudioClip(path));
			}
			Resources.Register("prefab/PauseImage", PauseImage());
			Resources.Register("prefab/DefeatImage", ResultImage("DefeatImage"));
			Resources.Register("prefab/WinImage", ResultImage("WinImage"));
			Resources.Register("prefab/ElevenImage", ElevenImage());
			// Both shop popups take the PropertyImage clip names, so their animators hold
			// PropertyImageDown and PropertyImageUp; only the first gets a RateGameButton.
			Resources.Register("prefab/PropertyImage", PropertyImage("PropertyImage", true));
			Resources.Register("prefab/DummyPropertyImage", PropertyImage("DummyPropertyImage", false));
			Resources.Register("prefab/GuideConfirmImage", GuideConfirmImage());
			Resources.Register("prefab/ModeSelectImage", ModeSelectImage());
			Resources.Register("prefab/SettingImage", SettingImage());
			blockPrefab = BlockPrefab();
			// The small block is held in a field, not in Resources, with a 0.5 lifeTime and
			// moveSpeed 3; the defeat particle below is a bare object whose only script is
			// ParticleAutoDestroy with totalLife 2.
			SmallBlock smallBlock = Picture<SmallBlock>("SmallBlock", null);
			smallBlock.lifeTime = 0.5f;
			smallBlock.moveSpeed = 3;
			smallBlockPrefab = smallBlock.gameObject;
			defeatParticlePrefab = Node("DefeatParticle", null);
			defeatParticlePrefab.AddComponent<ParticleAutoDestroy>().totalLife = 2;
		});
		Engine.AddScene("Load", Load);
		Engine.AddScene("Menu", Menu);
		Engine.AddScene("Game", Game);
	}

	/// <summary>
	/// Parented with worldPositionStays false, so a local position or scale set afterwards is taken
	/// as given relative to the parent.
	/// </summary>
	static GameObject Node(string name, GameObject parent)
	{
		var node = new GameObject(name);
		if (parent != null)
		{
			node.transform.SetParent(parent.transform, false);
		}
		return node;
	}

	static GameObject Canvas(string name)
	{
		GameObject canvas = Node(name, null);
		canvas.transform.localScale = 0.01f * Vector3.one;
		return canvas;
	}

	static Image Picture(GameObject node)
	{
		return node.AddComponent<Image>();
	}

	// An object with a picture and script T.
	static T Picture<T>(string name, GameObject parent) where T : MonoBehaviour, new()
	{
		GameObject node = Node(name, parent);
		Picture(node);
		return node.AddComponent<T>();
	}

	/// <summary>
	/// Stores the target script and the handler's name, a plain string, on a new Button; the host's
	/// click command reaches the handler through Button.Press.
	/// </summary>
	static void Click(GameObject node, MonoBehaviour target, string method)
	{
		var button = node.AddComponent<Button>();
		button.target = target;
		button.method = method;
	}

	// An object with script T whose Button click calls method on it.
	static T Button<T>(string name, GameObject parent, string method) where T : MonoBehaviour, new()
	{
		GameObject node = Node(name, parent);
		var script = node.AddComponent<T>();
		Click(node, script, method);
		return script;
	}

	static Animator Clips(GameObject node, params AnimationClip[] clips)
	{
		var animator = node.AddComponent<Animator>();
		foreach (AnimationClip clip in clips)
		{
			animator.AddClip(clip);
		}
		return animator;
	}

	// A secondary menu: its …Down clip ends in SecondaryMenuDownEnd, its …Up clip in CancleSecondaryMenu.
	static GameObject Popup(string name, string clips = null)
	{
		// The popup is a root with no Image; the host's screen listing still shows it because it
		// carries SecondaryMenu. The clips argument lets a popup take another's clip names, as
		// DummyPropertyImage does.
		GameObject popup = Node(name, null);
		popup.AddComponent<SecondaryMenu>();
		Clips(popup, new AnimationClip((clips ?? name) + "Down", "SecondaryMenuDownEnd"), new AnimationClip((clips ?? name) + "Up", "CancleSecondaryMenu"));
		return popup;
	}

	static void VoiceButtons(GameObject parent)
	{
		// Sound and music toggles get an Animator with no clips and no Image, so the host lists
		// them as buttons while they are active, and a click needs only that they be interactable.
		GameObject sound = Node("SoundButton", parent);
		sound.AddComponent<Animator>();
		Click(sound, sound.AddComponent<SoundButton>(), "SoundButtonClick");
		GameObject music = Node("MusicButton", parent);
		music.AddComponent<Animator>();
		Click(music, music.AddComponent<MusicButton>(), "MusicButtonClick");
	}

	static GameObject PauseImage()
	{
		GameObject pause = Popup("PauseImage");
		Button<ResumeButton>("ResumeButton", pause, "ResumeButtonClick");
		Button<RestartButton>("RestartButton", pause, "RestartButtonClick");
		Button<MenuButton>("MenuButton", pause, "MenuButtonClick");
		VoiceButtons(pause);
		return pause;
	}

	static GameObject ResultImage(string name)
	{
		GameObject result = Popup(name);
		// Only the two result popups name their Down clip as the animator entry, DefeatImageDown
		// or WinImageDown; the other popups leave entry unset.
		result.GetComponent<Animator>().entry = name + "Down";
		// Eight sprites in order: classic, classic-record, arcade, arcade-record, flash,
		// flash-record, refresh, refresh-record.
		Picture<LevelLogo>("LevelLogo", result).LogoSprites = modeNames.SelectMany(mode => new[] { new Sprite(mode), new Sprite(mode + "-record") }).ToArray();
		Picture<LightImage>("LightImage", result);
		Button<PlayAgainButton>("PlayAgainButton", result, "PlayAgainButtonClick");
		Button<EndMenuButton>("EndMenuButton", result, "EndMenuButtonClick");
		Button<ShareButton>("ShareButton", result, "ShareButtonClick");
		Button<RankButton>("RankButton", result, "RankButtonClick");
		return result;
	}

	static GameObject ElevenImage()
	{
		// Not a popup: a plain root with an Image and no SecondaryMenu or clips, so the screen
		// lists it by its Image while that Image is enabled.
		GameObject eleven = Node("ElevenImage", null);
		Picture(eleven);
		Picture<GoalNumImage>("GoalNumImage", eleven);
		Button<OkButton>("OkButton", eleven, "OkButtonClick");
		Button<NewGoalButton>("NewGoalButton", eleven, "NewGoalButtonClick");
		return eleven;
	}

	static GameObject PropertyImage(string name, bool rate)
	{
		GameObject shop = Popup(name, "PropertyImage");
		GameObject background = Node("PropertyBackground", shop);
		background.AddComponent<PropertyBackground>();
		Button<CheapBuyButton>("CheapBuyButton", background, "CheapBuyButtonClick");
		Button<BuyButton>("BuyButton", background, "BuyButtonClick");
		Button<CanclePropertyPanel>("CanclePropertyPanel", shop, "ExitPropertyInterface");
		// Both picture and button, clicked through Month_ActionPointsRewardedImageClick; it starts
		// inactive, so the screen listing skips it and its children while it stays inactive.
		var rewarded = Picture<ActionPointsRewardedImage>("ActionPointsRewardedImage", shop);
		Click(rewarded.gameObject, rewarded, "Month_ActionPointsRewardedImageClick");
		rewarded.gameObject.SetActive(false);
		Button<ShareLinkButton>("ShareLinkButton", shop, "ShareLinkButtonClick");
		Button<ViewVideoButton>("ViewVideoButton", shop, "ViewVideoButtonClick");
		if (rate)
		{
			Button<RateGameButton>("RateGameButton", shop, "RateGameButtonClick");
		}
		return shop;
	}

	static GameObject GuideConfirmImage()
	{
		GameObject confirm = Popup("GuideConfirmImage");
		Button<GuideConfirmYesButton>("GuideConfirmYesButton", confirm, "GuideConfirmYesButtonClick");
		Button<GuideConfirmNoButton>("GuideConfirmNoButton", confirm, "GuideConfirmNoButtonClick");
		return confirm;
	}

	static GameObject ModeSelectImage()
	{
		GameObject modes = Popup("ModeSelectImage");
		MonoBehaviour[] modeButtons =
		{
			Button<ArcadeButton>("ArcadeButton", modes, "Month_ArcadeButtonClick"),
			Button<FlashButton>("FlashButton", modes, "FlashButtonClick"),
			Button<RefreshButton>("RefreshButton", modes, "RefreshButtonClick")
		};
		foreach (MonoBehaviour modeButton in modeButtons)
		{
			// Each of the three mode buttons gets a LockImage child scaled to 0.53; since its
			// parent has a Button, the screen lists it under a joined name such as
			// ArcadeButton/LockImage.
			Picture(Node("LockImage", modeButton.gameObject)).transform.localScale = 0.53f * Vector3.one;
		}
		Button<ModeBackButton>("ModeBackButton", modes, "ModeBackButtonClick");
		GameObject mask = Node("ModeMask", modes);
		mask.AddComponent<Mask>();
		mask.AddComponent<ModeMask>();
		return modes;
	}

	static GameObject SettingImage()
	{
		GameObject settings = Popup("SettingImage");
		VoiceButtons(settings);
		Button<CommentButton>("CommentButton", settings, "CommentButtonClick");
		Button<EmailButton>("EmailButton", settings, "EmailButtonClick");
		Button<FacebookButton>("FacebookButton", settings, "FacebookButtonClick");
		Button<TwitterButton>("TwitterButton", settings, "TwitterButtonClick");
		Button<MoreGameButton>("MoreGameButton", settings, "MoreGameButtonClick");
		Button<BackButton>("BackButton", settings, "Month_BackButtonClick");
		return settings;
	}

	static GameObject BlockPrefab()
	{
		// The block prefab: Image, Animator and Block with mSelectedRotateAngleSpeed 720, then
		// Shadow and Face pictures; the host's screen skips any object carrying Block and reads
		// only its mBlockValue for the board.
		GameObject block = Node("Block", null);
		Picture(block);
		block.AddComponent<Animator>();
		block.AddComponent<Block>().mSelectedRotateAngleSpeed = 720;
		Picture(Node("Shadow", block));
		Picture(Node("Face", block));
		string[] sides = { "Up", "Down", "Left", "Right" };
		// Each edge gets moveDirection equal to its index in sides, so Up is 0, Down 1, Left 2 and
		// Right 3, all with moveSpeed 700.
		for (int side = 0; side < sides.Length; side++)
		{
			GameObject pure = Node(sides[side], block);
			pure.AddComponent<SpriteRenderer>();
			var extensible = pure.AddComponent<ExtensiblePureBlock>();
			extensible.moveDirection = side;
			extensible.moveSpeed = 700;
		}
		return block;
	}

	static void Load()
	{
		// The Load scene holds three roots and no canvas: the autosave controller, an effects
		// player with an empty AudioSource, and a music player whose source holds the clip named
		// music.
		Node("AutoSave", null).AddComponent<AutoSaveController>();
		GameObject effects = Node("BackGroundPlayer", null);
		effects.AddComponent<AudioSource>();
		effects.AddComponent<BackGroundPlayer>();
		GameObject music = Node("BackGroundPlayer1", null);
		music.AddComponent<AudioSource>().clip = new AudioClip("music");
		music.AddComponent<BackGroundPlayer>();
	}

	static void Menu()
	{
		Node("MenuData", null).AddComponent<MenuDataController>();
		GameObject canvas = Canvas("MenuCanvas");
		Picture<FragementRefresh>("BackgroundImage", canvas);
		LogoImage logo = Picture<LogoImage>("LogoImage", canvas);
		logo.rotateAngleSpeed = 30;
		logo.transform.localPosition = new Vector3(0, 400, 0);
		Node("LogoPivot", logo.gameObject).transform.localPosition = new Vector3(0, -60, 0);
		Picture<LogoTextImage>("LogoTextImage", canvas);
		Picture<MaskOneImage>("MaskOneImage", canvas);
		Button<StartButton>("StartButton", canvas, "StartButtonClick");
		Button<ModeButton>("ModeButton", canvas, "ModeButtonClick");
		Button<SettingButton>("SettingButton", canvas, "SettingButtonClick");
	}

	static void Game()
	{
		GameObject gameNode = Node("GameController", null);
		var game = gameNode.AddComponent<GameController>();
		gameNode.AddComponent<SaveController>();
		game.mBlockPrefab = blockPrefab;
		game.mSmallBlockPrefab = smallBlockPrefab;
		game.mDefeatParticlePrefab = defeatParticlePrefab;
		// Sixteen colours, one per index 0 to 15: index v gets red v/15, green 1 − v/15 and blue
		// 0.5, so 0 is (0, 1, 0.5), 3 is (0.2, 0.8, 0.5) and 15 is (1, 0, 0.5).
		game.mBlockColor = Enumerable.Range(0, 16).Select(value => new Color(value / 15f, 1 - value / 15f, 0.5f)).ToArray();
		game.mBaseBlockPosition = new Vector3(-280, -280, 0);
		// An empty UI_Canvas with only its 0.01 scale; every game widget below goes on a second
		// canvas named MenuCanvas.
		Canvas("UI_Canvas");
		var interfaceToIos = Node("InterfaceToIos", null).AddComponent<InterfaceToIos>();

		GameObject canvas = Canvas("MenuCanvas");
		var guideEnd = new AnimationClip("GuideAnimStep7", "GuideEnd");
		// The canvas animator holds guide steps 0, 2, 4, 5 and 6, each ending in
		// GuidePanelClickActive, then step 7 ending in GuideEnd: six clips in all.
		Clips(canvas, new[] { 0, 2, 4, 5, 6 }.Select(step => new AnimationClip("GuideAnimStep" + step, "GuidePanelClickActive")).Append(guideEnd).ToArray());
		canvas.AddComponent<GuideAnimController>();

		game.mScoreText = Node("ScoreText", canvas);
		game.mScoreText.AddComponent<Text>();
		game.mScoreText.AddComponent<ScoreText>();

		// The clock starts inactive with Minutes and Seconds text children; its script holds a
		// playing and a defeat sprite, as the goal and flash panels below do.
		var clock = Picture<ClockImage>("ClockImage", canvas);
		game.mClockImage = clock.gameObject;
		clock.playingSprite = new Sprite("clock");
		clock.defeatSprite = new Sprite("clock-defeat");
		Node("Minutes", game.mClockImage).AddComponent<Text>();
		Node("Seconds", game.mClockImage).AddComponent<Text>();
		game.mClockImage.SetActive(false);

		var information = Picture<TextInformationImage1>("TextInformationImage", canvas);
		game.mTextInformationImage = information.gameObject;
		information.playingSprite = new Sprite("goal");
		information.defeatSprite = new Sprite("goal-defeat");
		Picture<SecondGoalNumImage>("SecondGoalNumImage", game.mTextInformationImage);
		Picture<BlockValueImage>("BlockValueImage", game.mTextInformationImage);

		// The flash panel has a timeout and a defeat sprite; its slider field is the
		// FlashTimeSlider child's own Image, and the panel starts inactive.
		var flash = Picture<FlashInterfaceImage>("FlashInterfaceImage", canvas);
		game.mFlashInterfaceImage = flash.gameObject;
		flash.playingSprite = new Sprite("flash");
		flash.defeatSprite0 = new Sprite("flash-timeout");
		flash.defeatSprite1 = new Sprite("flash-defeat");
		flash.flashTimeSliderFillArea = Picture<FlashTimeSlider>("FlashTimeSlider", game.mFlashInterfaceImage).GetComponent<Image>();
		game.mFlashInterfaceImage.SetActive(false);

		game.mGuideInformationImage = Picture<GuideInformationImage>("GuideInformationImage", canvas).gameObject;
		game.mGuideInformationImage.SetActive(false);

		// The guide panel is clickable but has no Image, so while active it counts as a button on
		// screen; it starts inactive.
		game.mGuidePanel = Node("GuidePanel", canvas);
		Click(game.mGuidePanel, game.mGuidePanel.AddComponent<GuidePanel>(), "GuidePanelClick");
		game.mGuidePanel.SetActive(false);

		GameObject guideImage = Node("GuideImage", canvas);
		Picture(guideImage);
		// GuideImage's clips end in the same events as a popup's, but its closing clip is
		// GuideImageExit, and GuideImageDown is its entry.
		Clips(guideImage, new AnimationClip("GuideImageDown", "SecondaryMenuDownEnd"), new AnimationClip("GuideImageExit", "CancleSecondaryMenu")).entry = "GuideImageDown";
		guideImage.AddComponent<SecondaryMenu>();
		Click(guideImage, guideImage.AddComponent<GuideImage>(), "GuideImageClick");
		guideImage.SetActive(false);
		// Set only here, after GuideImage exists, since the GuideEnd clip was made before it.
		guideEnd.shows = new[] { guideImage };

		game.mRefreshInformationImage = Picture<RefreshInformationImage>("RefreshInformationImage", canvas).gameObject;
		game.mRefreshInformationImage.SetActive(false);

		Button<PauseButton>("PauseButton", canvas, "PauseButtonClick");
		Button<GuideButton>("GuideButton", canvas, "GuideButtonClick");

		GameObject points = Picture<PropertyPointImage>("PropertyPointImage", canvas).gameObject;
		var shop = points.AddComponent<PropertyInterface>();
		Click(points, shop, "DisplayPropertyInterface");
		game.mPropertyPointText = Node("PropertyPointText", points).AddComponent<Text>();

		PropertyButton exchange = PropertyButton("Exchange", 0, canvas, shop, out ExchangePropertyEnableButton exchangeEnable);
		PropertyButton elimination = PropertyButton("Elimination", 1, canvas, shop, out EliminationPropertyEnableButton eliminationEnable);
		PropertyButton random = PropertyButton("Random", 2, canvas, shop, out RandomPropertyEnableButton randomEnable);
		// Each chain sets one PropertyButton into the matching field of all three enable scripts
		// and of InterfaceToIos, so each of the four holds references to all three buttons.
		exchangeEnable.mExchangePropertyButton = eliminationEnable.mExchangePropertyButton = randomEnable.ExchangePropertyButton = interfaceToIos.ExchangePropertyButton = exchange;
		exchangeEnable.mEliminationPropertyButton = eliminationEnable.mEliminationPropertyButton = randomEnable.EliminationPropertyButton = interfaceToIos.EliminationPropertyButton = elimination;
		exchangeEnable.mRandomPropertyButton = eliminationEnable.mRandomPropertyButton = randomEnable.RandomPropertyButton = interfaceToIos.RandomPropertyButton = random;
	}

	// A property button: child 0 uses the power-up, child 1 opens the shop when the points are short.
	static PropertyButton PropertyButton<T>(string kind, int index, GameObject canvas, PropertyInterface shop, out T enable) where T : MonoBehaviour, new()
	{
		GameObject node = Node(kind + "PropertyButton", canvas);
		var property = node.AddComponent<PropertyButton>();
		property.propertyIndex = index;
		// The handler name comes from kind, as ExchangePropertyEnableButtonClick; once the Image
		// added next is disabled, the host neither lists this button nor lets a click reach it.
		enable = Button<T>(kind + "PropertyEnableButton", node, kind + "PropertyEnableButtonClick");
		Picture(enable.gameObject);
		GameObject shopButton = Node(kind + "PropertyShopButton", node);
		Picture(shopButton);
		Click(shopButton, shop, "DisplayPropertyInterface");
		return property;
	}
}
