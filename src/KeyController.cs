/*
 * Turns Rewired input into menu, player and gameplay actions, once per Rewired input update.
 * OnEnable applies platform overrides and then subscribes OnInputUpdate to
 * ReInput.InputSourceUpdateEvent, and the isOn flag keeps that subscription to one. Each update
 * goes through fixed stages: Android TV submit emulation, menu selection repair, button-down
 * actions, button-up handling, a swap between the "Default" and "DefaultReverse" controller maps,
 * and finally stick movement. SetInputTypeSource runs in several of these stages and reports the
 * last active controller to the InputsController as a keyboard, joystick, remote or mouse source.
 */
using Rewired;
using UnityEngine;
using Ixmefen.Inputs;
using Rewired.Integration.UnityUI;
using UnityEngine.UI;
using Ixmefen.Utils;

public class KeyController : MonoBehaviour {
	InputsController inputs;

	private float lastPressedButton;

	private bool isOn;
	private CustomController customController;

	public bool useCustomController;

	public RewiredStandaloneInputModule rewired;

	private string lastControllerName;
	private bool customButtonSubmit;

	/// <summary>
	/// Compared with the squared stick length, not the length itself. At 0.5 the stick must pass
	/// about 0.707 to count as a move. tvOS lowers it to 0.2, which is about 0.447.
	/// </summary>
	float magnitude = 0.5f;
	/// <summary>
	/// Set when Menu or AutoExit on an info level has already issued a move down. It makes the
	/// update return before the map swap and the stick movement, and it is cleared at the start of
	/// every update.
	/// </summary>
	bool byPassMove = false;

	public bool reverseEnabled = false;
	public Text RotationText;

	/// <summary>
	/// The platform overrides come before SubscribeEvent because SubscribeEvent reads
	/// useCustomController to decide whether to look up the custom controller.
	/// </summary>
	void OnEnable() {
		if (Tools.IsAndroidTV)
			useCustomController = true;
		if (Tools.IsTvOS)
			magnitude = 0.2f;

		SubscribeEvent();
	}

	void OnDisable() {
		UnsubscribeEvent();
	}

	void OnDestroy() {
		UnsubscribeEvent();
	}

	/// <summary>
	/// The custom controller is fetched only here, from player 0 by the tag "RemoteController". A
	/// later change to useCustomController has no effect until the component is disabled and
	/// enabled again.
	/// </summary>
	void SubscribeEvent() {
		if (isOn)
			return;

		isOn = true;
		inputs = GetComponent<InputsController>();
		ReInput.InputSourceUpdateEvent += OnInputUpdate;

		if (useCustomController) {
			customController = (CustomController)ReInput.players.GetPlayer(0).controllers.GetControllerWithTag(ControllerType.Custom, "RemoteController");
		}
	}

	/// <summary>
	/// Called from both OnDisable and OnDestroy. Removing a handler that is not subscribed does
	/// nothing in C#. Clearing isOn lets the next OnEnable subscribe again.
	/// </summary>
	void UnsubscribeEvent() {
		ReInput.InputSourceUpdateEvent -= OnInputUpdate;
		isOn = false;
	}

	void SetInputTypeSource() {
		var controller = ReInput.controllers.GetLastActiveController();
		if (controller == null)
			return;

		// The name is lowercased so the "remote" and "tv" checks ignore case. useRemote is
		// recomputed only when the active controller's name changes.
		var controllerName = controller.name.ToLower();
		if (lastControllerName != controllerName) {
			SharedData.useRemote = (controllerName.Contains("remote") || controllerName.Contains("tv"));
			lastControllerName = controllerName;
		}

		switch (controller.type) {
			case ControllerType.Keyboard:
				inputs.ChangeInputType(InputType.Keyboard);
				break;
			case ControllerType.Joystick:
				// A joystick whose name contains "remote" or "tv" is reported as Remote.
				// Controller types not listed here leave the input type unchanged.
				if (SharedData.useRemote)
					inputs.ChangeInputType(InputType.Remote);
				else
					inputs.ChangeInputType(InputType.Joystick);
				break;
			case ControllerType.Custom:
				inputs.ChangeInputType(InputType.Remote);
				break;
			case ControllerType.Mouse:
				inputs.ChangeInputType(InputType.Mouse);
				break;
		}
	}

	void OnInputUpdate() {
		byPassMove = false;
		//Custom Controller - Rewired does not provide support for Custom Controllers B to work as Submit on Android TV
		if (useCustomController && (Tools.IsAndroidTV) && !inputs.rewiredInput.GetAnyButtonDown()) {
			var submit = Input.GetKeyDown(KeyCode.Backspace) || Input.GetKeyDown(KeyCode.KeypadEnter) ||
				Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyDown(KeyCode.Joystick1Button0);
			// A key press writes true to custom button 0. On the next update GetKeyDown is false,
			// which differs from customButtonSubmit, so false is written once. The button
			// therefore stays pressed for one update.
			if (submit) {					
				inputs.AllowActivationOnMobileDevice(true);
				inputs.ChangeInputType(InputType.Remote);
				customController.SetButtonValue(0, submit);
				customButtonSubmit = submit;
			} else if (submit != customButtonSubmit) {
				customController.SetButtonValue(0, submit);
				customButtonSubmit = submit;
			}
		}
		var axis = new Vector2(inputs.rewiredInput.GetAxis("Horizontal"), inputs.rewiredInput.GetAxis("Vertical"));
		if (inputs.inputsMode == InputsMode.Menu) {
			// Menu selection is repaired on any button release, or on any press or release while
			// the stick is past the threshold.
			if (inputs.rewiredInput.GetAnyNegativeButtonUp() || inputs.rewiredInput.GetAnyButtonUp() ||
				((
				inputs.rewiredInput.GetAnyButtonDown() || inputs.rewiredInput.GetAnyNegativeButtonDown() ||
				inputs.rewiredInput.GetAnyNegativeButtonUp() || inputs.rewiredInput.GetAnyButtonUp()
					) && axis.sqrMagnitude > magnitude)
			) {
				SharedData.tabMenu.FixNullSelection(axis, inputs.rewiredInput.GetButtonUp("Submit"));
			}
		}
		// GetAnyNegativeButton reports a held button, not a fresh press, so this block runs on
		// every update while a negative button is held.
		if (inputs.rewiredInput.GetAnyButtonDown() || inputs.rewiredInput.GetAnyNegativeButton()) {
			// A Click press only refreshes the input source. No other action is handled in that
			// update.
			if (inputs.rewiredInput.GetButtonDown("Click")) {
				SetInputTypeSource();
			} else {
				if (inputs.rewiredInput.GetButtonDown("Submit")) {
					SharedData.tabMenu.Submit();
				}
				if (inputs.rewiredInput.GetButtonDown("Cancel")) {
					SetInputTypeSource();
					if (inputs.onKeyCancelPressed != null)
						inputs.onKeyCancelPressed();
					//Useful for things that are centered with the popup whenem it is active, for example                       
					if (inputs.bypassCancelKey) {
						inputs.bypassCancelKey = false;
						return;
					}


					SharedData.tabMenu.ToggleMenu();
				}
				if (inputs.rewiredInput.GetButtonDown("CloseMenu")) {
					SharedData.tabMenu.RemoveAllPages();
				}

				if (inputs.rewiredInput.GetButtonDown("QuitGame"))
					SharedData.tabMenu.ShowQuitGamePrompt();

				if (inputs.rewiredInput.GetButtonDown("TitleScreen"))
					SharedData.tabMenu.ShowMainTitle();

				if (inputs.rewiredInput.GetButtonDown("TouchPr8") && !SharedData.player.isMoving && !SharedData.player.isPushing && SharedData.isEnabled) {
					// Range(0f, 100f) returns a float, so Hello plays about 60% of the time and
					// Tap the rest.
					if (UnityEngine.Random.Range(0f, 100f) < 60)
						SharedData.player.Hello();
					else
						SharedData.player.Tap();
				}
				// The menu, quit, title and tap actions above still work while controls are
				// locked. A lock ends the whole update here, skipping gameplay actions and stick
				// movement.
				if (inputs.LockControls())
					return;

				if (inputs.rewiredInput.GetButtonDown("Menu")) {
					// On an info level, Menu and AutoExit both act as a move down instead of their
					// usual action.
					if (SharedData.isOnInfoLevel) {
						inputs.Move(Directions.DOWN);
						byPassMove = true;
					} else 
					SharedData.tabMenu.ShowMenu();
				}
				if (inputs.rewiredInput.GetButtonDown("Rewind") && SharedData.inputs.lastInputType != InputType.Touch) {
					inputs.gameplay.UndoMove();
				}
				if (inputs.rewiredInput.GetButtonDown("AutoExit")) {
					if (SharedData.isOnInfoLevel) {
						inputs.Move(Directions.DOWN);
						byPassMove = true;
					} else {
						inputs.gameplay.AutoExit();
					}
				}
				inputs.NewInputEvent();
			}
		}
		// The release path ends an undo started by Rewind, refreshes the input source and reports
		// a KeyUp event at the player's position.
		if (inputs.rewiredInput.GetAnyButtonUp() || inputs.rewiredInput.GetAnyNegativeButton()) {
			if (inputs.rewiredInput.GetButtonUp("Rewind") && SharedData.inputs.lastInputType != InputType.Touch) {
				inputs.gameplay.StopUndoMove();
			}
			inputs.NewInputEvent();
			SetInputTypeSource();
			SharedData.gameplay.EventInput(InputEvent.KeyUp, SharedData.player.position);
			if (inputs.inputModule.MoveOneElementPerAxisPress)
				inputs.inputModule.MoveOneElementPerAxisPress = false;
		}
		if (byPassMove)
			return;
		var PitchCon = inputs.rewiredInput.GetAxis("PitchController");
		var RotateCon = Mathf.Abs(inputs.rewiredInput.GetAxis("RotateController"));
		// Example: a pitch of 0.6 with a rotate of -0.5 passes both checks and enables the reverse
		// maps. reverseEnabled keeps the maps from being switched again on every update.
		if (PitchCon >= 0.4f && PitchCon <= 0.9f && RotateCon > 0.4f) {
			if (!reverseEnabled) {
				inputs.rewiredInput.controllers.maps.SetMapsEnabled(false, "Default");
				inputs.rewiredInput.controllers.maps.SetMapsEnabled(true, "DefaultReverse");
				reverseEnabled = true;
			}
		} else {
			if (reverseEnabled) {
				inputs.rewiredInput.controllers.maps.SetMapsEnabled(true, "Default");
				inputs.rewiredInput.controllers.maps.SetMapsEnabled(false, "DefaultReverse");
				reverseEnabled = false;
			}
		}


		if (!SharedData.isEnabled)
			return;

		// Any change in the raw axis since the previous update stops the current move, so a new
		// direction replaces the old one.
		if (inputs.rewiredInput.GetAxisRawPrev("Horizontal") != axis.x || inputs.rewiredInput.GetAxisRawPrev("Vertical") != axis.y) {
			inputs.StopMove();
		}
		// Example: an axis of (0.6, 0.6) gives 0.72, which is above 0.5, so the player moves. An
		// axis of (0.5, 0.4) gives 0.41, so the stick counts as neutral.
		if (axis.sqrMagnitude > magnitude) {
			if (inputs.LockControls())
				return;
			inputs.axisNeutral = false;

			inputs.StopMove();

			inputs.AllowActivationOnMobileDevice(true);

			inputs.Move(inputs.GetDirection(axis.x, axis.y));

			// While the stick is held, NewInputEvent fires only on every tenth frame.
			if (Time.frameCount % 10 == 0)
				inputs.NewInputEvent();

			SetInputTypeSource();
		} else {
			inputs.axisNeutral = true;
		}


	}
}
