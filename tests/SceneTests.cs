/*
 * Drives a whole Scene through simulated time: Wait advances frames, Rewired controllers set
 * action values, and EasyTouch fakes finger events. The tests check camera rigs, sequences, menus,
 * input modes, social rewards and touch movement. Press, Load, ScreenOf and Touch wrap the common
 * steps, and a new Scene is built for each test.
 */
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using Google2u;
using Ixmefen.Utils;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class SceneTests {
	Scene scene = Scene.Build();
	/// <summary>
	/// Default controller for Press.
	/// </summary>
	Controller key = ReInput.controllers.Keyboard;

	/// <summary>
	/// Holds the action for one frame, then releases it for one frame, so exactly one press and one
	/// release are seen.
	/// </summary>
	void Press(string action, Controller controller = null) {
		(controller ?? key).SetAction(action, 1);
		scene.Wait(Scene.frame);
		(controller ?? key).SetAction(action, 0);
		scene.Wait(Scene.frame);
	}

	/// <summary>Loads a standard level of these rows, the player on ¤, and lets the camera settle.</summary>
	void Load(params string[] rows) {
		// Rows are joined with newlines, so the row index becomes y; "█..>" as the second row puts
		// the exit at (3,1).
		scene.world.Load(DataTests.Standard(string.Join("\n", rows)));
		scene.Wait(2.1f);
	}

	/// <summary>
	/// Converts a grid cell to screen pixels through the level origin and the camera.
	/// </summary>
	Vector2 ScreenOf(float x, float y) {
		return scene.camera.WorldToScreenPoint(SharedData.origin.ToWorld(x, y));
	}

	/// <summary>
	/// Puts the finger down on the first point, moves through the rest one frame apart, and lifts
	/// it on the last point. A single point makes a tap.
	/// </summary>
	void Touch(params Vector2[] path) {
		EasyTouch.FingerDown(path[0]);
		foreach (var p in path.Skip(1)) {
			EasyTouch.FingerMove(p);
			scene.Wait(Scene.frame);
		}
		EasyTouch.FingerUp(path.Last());
	}

	[Fact]
	public void AdjustScreenCentresRigAndPullsCameraBack() {
		// At rest the camera z is -6 - zoom * 2.5; SID2 has zoom 5, giving -6 - 12.5 = -18.5.
		scene.Wait(2.1f);
		Assert.Equal(15, scene.cameraHandler.transform.position.x, 1);
		Assert.InRange(scene.cameraHandler.transform.position.z, -6, 0);
		Assert.Equal(-6 - scene.cameraHandler.zoom * 2.5f, scene.camera.transform.localPosition.z, 2);
		scene = Scene.Build("SID2");
		scene.Wait(2.1f);
		Assert.Equal(5, scene.cameraHandler.zoom);
		Assert.Equal(-18.5f, scene.camera.transform.localPosition.z, 2);
	}

	[Fact]
	public void FollowEasesRigTowardPlayer() {
		scene.Wait(2.1f);
		// Distance from the rig to the player, offset by 2 on z. It holds still until
		// Follow(true), then shrinks by more than 1 within half a second.
		System.Func<float> gap = () => (scene.cameraHandler.transform.position - scene.player.transform.position - new Vector3(0, 0, 2)).magnitude;
		float still = gap();
		scene.Wait(0.5f);
		Assert.Equal(still, gap(), 3);
		scene.cameraHandler.Follow(true);
		scene.Wait(0.5f);
		Assert.True(gap() < still - 1);
	}

	[Fact]
	public void CameraSequencesHoldInputUntilTheyEnd() {
		scene.Wait(2.1f);
		var rig = scene.cameraHandler.transform.position;
		var door = new GameObject("Door").AddComponent<Animator>();
		// The door sequence turns input off. A WinItem sequence started during it does not yet set
		// the WinItem bool. The door gets Open before 5.9 s, and input and rig are restored by 6.1
		// s.
		scene.cameraHandler.PlayerOpenDoorSequence(door.gameObject);
		Assert.False(SharedData.isEnabled);
		scene.cameraHandler.PlayerWinItemSequence();
		Assert.False(scene.playerAnimator.bools.ContainsKey("WinItem"));
		scene.Wait(5.9f);
		Assert.False(SharedData.isEnabled);
		Assert.Contains("Open", door.triggers);
		scene.Wait(0.2f);
		Assert.True(SharedData.isEnabled);
		Assert.Equal(rig, scene.cameraHandler.transform.position);
		scene.cameraHandler.PlayerWinItemSequence();
		Assert.True(scene.playerAnimator.bools["WinItem"]);
		scene.Wait(4.1f);
		Assert.True(SharedData.isEnabled);
		Assert.False(scene.playerAnimator.bools["WinItem"]);
		// Stuck sequence from (1,4): the player moves to (1,5) at once, and input stays off until
		// the sequence ends.
		scene.player.WarpTo(new Vector2(1, 4));
		scene.cameraHandler.PlayerStuckSequence(1f);
		Assert.False(SharedData.isEnabled);
		Assert.True(scene.player.isMoving);
		Assert.Equal(new Vector2(1, 5), scene.player.position);
		scene.Wait(2.1f);
		Assert.True(SharedData.isEnabled);
		Assert.Equal(rig, scene.cameraHandler.transform.position);
		scene = Scene.Build();
		scene.Wait(0.3f);
		// WinItem without its flag must still leave the camera at its resting z.
		scene.cameraHandler.PlayerWinItemSequence(false);
		scene.Wait(6f);
		Assert.Equal(-6 - scene.cameraHandler.zoom * 2.5f, scene.camera.transform.localPosition.z, 2);
	}

	[Fact]
	public void GizmosLeaveCameraWhereItWas() {
		scene.Wait(1f);
		var rig = scene.cameraHandler.transform.localPosition;
		var cam = scene.camera.transform.localPosition;
		// Drawing gizmos must put the rig and camera back where they were.
		scene.cameraHandler.OnDrawGizmosSelected();
		Assert.Equal(rig, scene.cameraHandler.transform.localPosition);
		Assert.Equal(cam, scene.camera.transform.localPosition);
	}

	[Fact]
	public void ResolutionPickedAndObjectActivatedAfterASecond() {
		// The window is 1280 by 720, and the target turns on between 0.9 s and 1.1 s.
		Assert.Equal(new[] { 1280, 720 }, new[] { Screen.width, Screen.height });
		scene.Wait(0.9f);
		Assert.False(scene.resolutionTarget.activeSelf);
		scene.Wait(0.2f);
		Assert.True(scene.resolutionTarget.activeSelf);
	}

	[Fact]
	public void ThemeAppliedOnlyWhenRowIdChanges() {
		scene.Wait(1.1f);
		var china = ThemeData.Instance.GetRow("China")._backgroundColor;
		Assert.Equal(china, scene.camera.backgroundColor);
		scene.theme.rowId = ThemeData.rowIds.Forest;
		scene.Wait(Scene.frame);
		Assert.Equal(ThemeData.Instance.GetRow(ThemeData.rowIds.Forest)._backgroundColor, scene.camera.backgroundColor);
		// A manual colour change survives, because theme colours are reapplied only when rowId
		// changes.
		scene.camera.backgroundColor = china;
		scene.Wait(Scene.frame);
		Assert.Equal(china, scene.camera.backgroundColor);
	}

	[Fact]
	public void CreditsTextComesFromTheTermsFile() {
		Assert.StartsWith("Design, code and art", scene.credits.text);
	}

	[Fact]
	public void CloudButtonShownOnlyWithBothFlags() {
		// The button needs both enableCloudSave and genuine prefs; DeleteAll keeps later tests
		// clean.
		Assert.False(scene.cloudButton.activeSelf);
		PlayerPrefs.SetInt("enableCloudSave", 1);
		Assert.False(Scene.Build().cloudButton.activeSelf);
		PlayerPrefs.SetInt("genuine", 1);
		Assert.True(Scene.Build().cloudButton.activeSelf);
		PlayerPrefs.DeleteAll();
	}

	[Fact]
	public void FocusPointsBothButtonsAtItsButton() {
		Assert.Same(scene.focusBottom, scene.menuElement.btnFocusTop);
		Assert.Same(scene.focusBottom, scene.menuElement.btnFocusBottom);
	}

	[Fact]
	public void FirstInviteRewardedAndFailedShareAlerts() {
		// Without social_rewards an invite pays nothing. With it, the first invite on each network
		// adds inviteBitsGain and shows RecivedBits, while a repeat on the same network adds
		// nothing. A share with empty text raises an error alert and is not counted.
		scene.Wait(Scene.frame);
		SocialManager.Instance.Invite(SocialManager.SocialNetwork.Facebook, "join");
		Assert.Equal(0, scene.tabMenu.bits);
		scene = Scene.Build();
		PlayerPrefs.SetInt("social_rewards", 1);
		SocialManager.Instance.Invite(SocialManager.SocialNetwork.Twitter, "join");
		SocialManager.Instance.Invite(SocialManager.SocialNetwork.Facebook, "join");
		Assert.Equal(InitalizeSocial.inviteBitsGain * 2, scene.tabMenu.bits);
		Assert.Equal(PopupName.RecivedBits, scene.tabMenu.pages.Last());
		SocialManager.Instance.Invite(SocialManager.SocialNetwork.Facebook, "join");
		Assert.Equal(InitalizeSocial.inviteBitsGain * 2, scene.tabMenu.bits);
		Assert.Equal(2, SharedData.analytics[AnalyticsData.InviteFriends]);
		SocialManager.Instance.Share(SocialManager.SocialNetwork.Facebook, "");
		Assert.Equal(PopupName.Alert, scene.tabMenu.pages.Last());
		Assert.Equal(AlertType.Error, scene.tabMenu.alertType);
		Assert.Equal(0, SharedData.analytics[AnalyticsData.ShareFacebook]);
		PlayerPrefs.DeleteAll();
	}

	[Fact]
	public void CrossPromotionFocusesClicksAndCloses() {
		var panel = scene.promotion.gameObject;
		panel.SetActive(true);
		// The panel takes selection only after about a second. Closing shows the update UI only
		// while the version is locked.
		scene.Wait(0.9f);
		Assert.Null(EventSystem.current.currentSelectedGameObject);
		scene.Wait(0.2f);
		Assert.Same(panel, EventSystem.current.currentSelectedGameObject);
		Assert.Same(scene.promotion.melement, scene.tabMenu.currentElement);
		scene.promotion.Click();
		Assert.Equal(SharedData.popupLink, Application.openedURLs.Last());
		SharedData.isVersionLocked = false;
		scene.promotion.Close();
		Assert.False(scene.tabMenu.updateAvailableUi.activeSelf);
		SharedData.isVersionLocked = true;
		scene.promotion.Close();
		Assert.True(scene.tabMenu.updateAvailableUi.activeSelf);
	}

	[Fact]
	public void KeysReachTheMenu() {
		// Menu opens the CurrentLevel tab in Menu mode. Cancel pops pages, and Cancel on an empty
		// stack keeps the menu open. QuitGame then Submit requests quit.
		Application.quitRequested = false;
		Press("Menu");
		Assert.Equal(new System.Enum[] { TabName.CurrentLevel }, scene.tabMenu.pages);
		Assert.Equal(InputsMode.Menu, scene.inputs.inputsMode);
		Assert.Same(scene.focusBottom.gameObject, EventSystem.current.currentSelectedGameObject);
		Press("Cancel");
		Assert.Empty(scene.tabMenu.pages);
		Press("Cancel");
		Assert.Equal(MenuStatus.Open, scene.tabMenu.menuStatus);
		Press("CloseMenu");
		Assert.Equal(MenuStatus.Closed, scene.tabMenu.menuStatus);
		Press("TitleScreen");
		Press("Cancel");
		Assert.Empty(scene.tabMenu.pages);
		Press("QuitGame");
		Assert.Equal(PopupName.QuitGamePrompt, scene.tabMenu.pages.Last());
		Press("Submit");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void HeldStickWalksAndHeldRewindUndoesUntilReleased() {
		// Holding right for 0.5 s walks two cells to (2,5). Holding Rewind undoes one step at once
		// and another after 0.3 s, and releasing it turns the rewind effect off, with two undos
		// counted.
		key.SetAction("Horizontal", 1);
		scene.Wait(0.5f);
		key.SetAction("Horizontal", 0);
		scene.Wait(0.3f);
		Assert.Equal(new Vector2(2, 5), scene.player.position);
		Assert.Equal(InputType.Keyboard, scene.inputs.lastInputType);
		key.SetAction("Rewind", 1);
		scene.Wait(Scene.frame);
		Assert.Equal(new Vector2(1, 5), scene.player.position);
		Assert.True(scene.cameraHandler.rewind.enabled);
		scene.Wait(0.3f);
		Assert.Equal(new Vector2(0, 5), scene.player.position);
		key.SetAction("Rewind", 0);
		scene.Wait(Scene.frame);
		Assert.False(scene.cameraHandler.rewind.enabled);
		Assert.Equal(2, SharedData.analytics[AnalyticsData.UseUndo]);
	}

	[Fact]
	public void AutoExitWalksToTheExit() {
		Load("¤..█", "█..>");
		// AutoExit paths around the walls to the exit at (3,1).
		Press("AutoExit");
		scene.Wait(1f);
		Assert.Equal(new Vector2(3, 1), scene.player.position);
	}

	[Fact]
	public void LastControllerSetsInputType() {
		var pad = ReInput.controllers.Joystick;
		Press("Click", pad);
		Assert.Equal(InputType.Joystick, scene.inputs.lastInputType);
		// A joystick with this name counts as a remote. The name is reset so later presses read as
		// a plain pad.
		pad.name = "Android TV Remote";
		Press("Click", pad);
		Assert.Equal(InputType.Remote, scene.inputs.lastInputType);
		Assert.True(SharedData.useRemote);
		pad.name = "Gamepad";
		Press("Click", ReInput.controllers.Mouse);
		Assert.Equal(InputType.Mouse, scene.inputs.lastInputType);
	}

	[Fact]
	public void TiltSwapsDefaultAndReverseMaps() {
		var maps = scene.inputs.rewiredInput.controllers.maps.enabled;
		// Pitch 0.5 with rotate -0.5 switches to the reverse map, and centring both restores
		// Default.
		key.SetAction("PitchController", 0.5f);
		key.SetAction("RotateController", -0.5f);
		scene.Wait(Scene.frame);
		Assert.Equal(new[] { "DefaultReverse" }, maps);
		key.SetAction("PitchController", 0);
		key.SetAction("RotateController", 0);
		scene.Wait(Scene.frame);
		Assert.Equal(new[] { "Default" }, maps);
	}

	[Fact]
	public void SwipePushesOnlyAtItsStart() {
		// The block next to the start is pushed once, from (1,0) to (2,0). In the second map the
		// block is not adjacent when the swipe starts, so the player stops at (1,0) without
		// pushing it.
		Load("¤%...");
		var p = ScreenOf(0, 0);
		Touch(p, p + new Vector2(30, 0), p + new Vector2(80, 0));
		scene.Wait(0.3f);
		Assert.Equal(new Vector2(1, 0), scene.player.position);
		Assert.Equal('%', scene.world.getTile(new Vector2(2, 0)).type);
		Assert.Equal(InputType.Touch, scene.inputs.lastInputType);
		Load("¤.%..");
		Touch(p, p + new Vector2(30, 0), p + new Vector2(80, 0), p + new Vector2(120, 0));
		scene.Wait(0.5f);
		Assert.Equal(new Vector2(1, 0), scene.player.position);
		Assert.Equal('%', scene.world.getTile(new Vector2(2, 0)).type);
	}

	[Fact]
	public void TapPathfindsAndTapOnPlayerPlaysTap() {
		// The tap path bends around the walls and '#' to (4,2) and leaves one marker. Tapping the
		// player's own cell plays Tap.
		Load("¤....", "..██.", "...#.");
		var target = ScreenOf(4, 2);
		Touch(target);
		scene.Wait(2f);
		Assert.Equal(new Vector2(4, 2), scene.player.position);
		Assert.Equal(1, scene.markers.transform.childCount);
		Touch(target);
		Assert.Equal("Tap", scene.playerAnimator.triggers.Last());
	}

	[Fact]
	public void LongPressThenDragFollowsTheFinger() {
		// A 0.6 s hold opens the drag view. Dragging to (4,2) walks the player there, and lifting
		// the finger closes the view.
		Load("¤....", ".....", ".....");
		var start = ScreenOf(2, 1);
		EasyTouch.FingerDown(start);
		scene.Wait(0.6f);
		Assert.True(scene.dragView.activeSelf);
		EasyTouch.FingerMove(ScreenOf(4, 2));
		EasyTouch.FingerMove(ScreenOf(4, 2) + new Vector2(1, 0));
		scene.Wait(2f);
		Assert.Equal(new Vector2(4, 2), scene.player.position);
		EasyTouch.FingerUp(ScreenOf(4, 2));
		Assert.False(scene.dragView.activeSelf);
	}

	[Fact]
	public void UndoRestoresPlayerAndPushedBlock() {
		// Undoing the push returns the block to (1,0) and clears (2,0).
		Load("¤%..");
		scene.player.MoveCommand(Directions.RIGHT);
		scene.Wait(0.3f);
		scene.gameplay.UndoMove();
		scene.gameplay.StopUndoMove();
		Assert.Equal(new Vector2(0, 0), scene.player.position);
		Assert.Equal('%', scene.world.getTile(new Vector2(1, 0)).type);
		Assert.Null(scene.world.getTile(new Vector2(2, 0)));
	}
}
