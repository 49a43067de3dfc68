// The host's part: builds the scene as a Unity scene would, from the game's real classes and the stand-ins'
// objects, wires each script's fields, wakes it all at once and loads a world-map area.
using Ixmefen.Inputs;
using Rewired.Integration.UnityUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public class Scene {
	/// <summary>
	/// The length of every engine step, used by Wait and by the host loop.
	/// </summary>
	public const float frame = 1 / 60f;
	public GameObject root, resolutionTarget, cloudButton, dragView, markers;
	public CameraHandler cameraHandler;
	public Camera camera;
	public WorldManager world;
	public MainPlayer player;
	public Animator playerAnimator;
	public Gameplay gameplay;
	public InputsController inputs;
	public TabMenu tabMenu;
	public MenuElement menuElement;
	public Button focusBottom;
	public Text credits;
	public IxmefenCrossPromotion promotion;
	public ChangeTheme theme;

	/// <summary>
	/// Without a parent the object goes under root, so it stays inactive with root until Build
	/// activates it.
	/// </summary>
	GameObject Add(string name, GameObject parent = null) {
		var go = new GameObject(name);
		go.transform.SetParent((parent ?? root).transform);
		return go;
	}

	public static Scene Build(string areaId = "SID23") {
		Engine.Clear();
		Screen.SetResolution(1920, 1080, true);
		// These statics are set before root is activated, so the scripts' Awake and Start already
		// see them; isEnabled lets MainPlayer.MoveCommand accept steps.
		SharedData.isEnabled = true;
		SharedData.analytics = SharedData.NewAnalytics();
		SharedData.popupLink = "http://localhost/cross-promotion";
		SharedData.isVersionLocked = true;
		var s = new Scene();
		s.root = new GameObject("Scene");
		// Components added below an inactive root do not wake yet, so every field wired in Build
		// is in place when root is activated at the end.
		s.root.SetActive(false);

		var rig = s.Add("CameraRig");
		// The rig is tilted 50 degrees about x, and the camera sits 20 units back along the rig's
		// local -z, so it looks down on the ground plane at a slant.
		rig.transform.localRotation = Quaternion.Euler(new Vector3(50, 0, 0));
		s.cameraHandler = rig.AddComponent<CameraHandler>();
		var cam = s.Add("Camera", rig);
		cam.transform.localPosition = new Vector3(0, 0, -20);
		s.camera = s.cameraHandler.cam = cam.AddComponent<Camera>();
		s.cameraHandler.rewind = cam.AddComponent<Rewind>();
		// Rewind stays off until Gameplay.UndoMove turns it on and StopUndoMove turns it off
		// again.
		s.cameraHandler.rewind.enabled = false;

		var worldObject = s.Add("World");
		worldObject.AddComponent<Origin>();
		s.world = worldObject.AddComponent<WorldManager>();
		s.world.cameraHandler = s.cameraHandler;

		var playerObject = s.Add("Player");
		s.playerAnimator = playerObject.AddComponent<Animator>();
		// MainPlayer finds its skin with GetComponent on this object, and the skin reads the
		// Animator added just above.
		playerObject.AddComponent<PlayerSkin>();
		s.player = playerObject.AddComponent<MainPlayer>();

		// The chained assignment gives the camera handler and the scene the same Gameplay.
		s.gameplay = s.cameraHandler.gameplay = s.Add("Gameplay").AddComponent<Gameplay>();
		s.gameplay.cameraHandler = s.cameraHandler;

		var eventSystem = s.Add("EventSystem");
		eventSystem.AddComponent<EventSystem>();
		// The one input module is shared by InputsController and KeyController.
		var module = eventSystem.AddComponent<RewiredStandaloneInputModule>();

		var input = s.Add("Input");
		s.inputs = input.AddComponent<InputsController>();
		s.inputs.inputModule = module;
		s.inputs.gameplay = s.gameplay;
		input.AddComponent<KeyController>().rewired = module;
		var touch = input.AddComponent<TouchController>();
		touch.dragView = s.dragView = s.Add("DragView", input);
		// InputsController.MovePathfind finds this group through TouchController and puts its
		// target marker here.
		touch.markeurGroup = s.markers = s.Add("Markers", input);

		var menu = s.Add("Menu");
		s.tabMenu = menu.AddComponent<TabMenu>();
		s.tabMenu.updateAvailableUi = s.Add("UpdateNotice", menu);
		// An object set inactive here stays inactive when root is activated, because its own
		// active flag is false.
		s.tabMenu.updateAvailableUi.SetActive(false);
		var element = s.Add("MenuElement", menu);
		s.menuElement = s.tabMenu.currentElement = element.AddComponent<MenuElement>();
		s.menuElement.btnFocusTop = s.Add("Play", element).AddComponent<Button>();
		s.menuElement.btnFocusBottom = s.Add("Settings", element).AddComponent<Button>();
		var focus = element.AddComponent<FocusToMenuElement>();
		focus.menuElement = s.menuElement;
		focus.button = s.focusBottom = s.menuElement.btnFocusBottom;

		s.credits = s.Add("Credits", menu).AddComponent<Text>();
		// The second "Credits" object holds the component that writes into the Text of the first.
		s.Add("Credits", menu).AddComponent<CredtsTextCompile>().text = s.credits;
		s.cloudButton = s.Add("CloudSave", menu);
		s.cloudButton.AddComponent<Button>();
		s.cloudButton.AddComponent<DisableIfNoCloud>();

		var panel = s.Add("CrossPromotion", menu);
		panel.SetActive(false);
		s.promotion = panel.AddComponent<IxmefenCrossPromotion>();
		s.promotion.img = panel.AddComponent<Image>();
		s.promotion.element = panel.AddComponent<Button>();
		s.promotion.melement = panel.AddComponent<MenuElement>();
		// Both focus buttons of the panel's menu element are its own single button.
		s.promotion.melement.btnFocusTop = s.promotion.melement.btnFocusBottom = s.promotion.element;

		s.Add("Social").AddComponent<InitalizeSocial>();
		s.theme = s.Add("Theme").AddComponent<ChangeTheme>();
		s.resolutionTarget = s.Add("Game");
		s.resolutionTarget.SetActive(false);
		s.Add("Resolution").AddComponent<ChangeResolution>().activateScene = s.resolutionTarget;

		s.root.SetActive(true);
		// The area is loaded only after activation, so the scripts have woken and put themselves
		// into SharedData.
		s.world.LoadLevel(areaId);
		return s;
	}

	/// <summary>Runs frames of 1/60 s for that many seconds, at least one.</summary>
	public void Wait(float seconds) {
		// The count is rounded and kept at one or more: 0.5 s gives 30 frames, and 0.001 s rounds
		// to 0 and runs 1.
		int frames = System.Math.Max(1, (int)System.Math.Round(seconds / frame));
		for (int i = 0; i < frames; i++) Engine.Step(frame);
	}

	public string Status() {
		// The selected object comes from the event system, and "none" is shown when nothing is
		// selected.
		var selected = EventSystem.current.currentSelectedGameObject;
		return "player " + player.position + (player.isMoving ? " moving" : " still") +
			" | camera " + cameraHandler.transform.position +
			" | pages [" + string.Join(", ", tabMenu.pages) + "]" +
			" | bits " + tabMenu.bits +
			" | selected " + (selected != null ? selected.name : "none");
	}
}
