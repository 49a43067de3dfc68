/*
 * Checks block walkability, push directions and the player's refusal cases on small Standard
 * levels. xunit builds a new class instance for each test, so the scene field gives every test its
 * own Scene, with the player starting at (0,5) in the default level.
 */
using UnityEngine;
using Xunit;

public class RulesTests {
	Scene scene = Scene.Build();

	[Fact]
	public void BlocksWalkabilityAndPushDirections() {
		// Walls and all pushable or static blocks stop the player.
		foreach (var c in "█▪□=≈¦ƒîâŝ%#$●")
			Assert.False(new BlockData(c, -1, 0, 0, null).walkable);
		// Player, start, exit and the other listed tiles can be walked on.
		foreach (var c in "♠♦¤>W!")
			Assert.True(new BlockData(c, -1, 0, 0, null).walkable);
		// Each pair lists block characters and the initials of the Directions they may be pushed
		// in; an empty string means never. The loop also covers NONE and BLOCKED, which must
		// always refuse because only directions up to UP can move.
		var cases = new[] { ("%±+", "LDRU"), ("#§↔", "LR"), ("$£↕", "DU"), ("←", "L"), ("→", "R"), ("↑", "U"), ("↓", "D"), ("●©◊█=", "") };
		foreach (var (blocks, ways) in cases)
			foreach (var c in blocks)
				for (var dir = Directions.LEFT; dir <= Directions.BLOCKED; dir++)
					Assert.Equal(ways.Contains(dir.ToString()[0]) && dir <= Directions.UP, new BlockData(c, -1, 0, 0, null).CanMove(dir));
	}

	[Fact]
	public void PushIntoWallOrBlockOrWithoutPushRefused() {
		// Block against wall, block against block, and push turned off with room to move: each
		// must leave the player and block in place, play CannotMove and record no history.
		foreach (var (map, push) in new[] { ("¤%█", true), ("¤%%.", true), ("¤%..", false) }) {
			scene.world.Load(DataTests.Standard(map));
			// Waits one frame after Load before the move is issued.
			scene.Wait(Scene.frame);
			scene.player.MoveCommand(Directions.RIGHT, push);
			scene.Wait(0.3f);
			Assert.Equal(Vector2.zero, scene.player.position);
			Assert.Equal('%', scene.world.getTile(new Vector2(1, 0)).type);
			Assert.Equal("CannotMove", scene.playerAnimator.triggers[scene.playerAnimator.triggers.Count - 1]);
			Assert.Empty(scene.gameplay.history);
		}
	}

	[Fact]
	public void PathToUnreachableCellQueuesNothing() {
		scene.world.Load(DataTests.Standard("¤.█."));
		// The wall at (2,0) cuts (3,0) off, so no path is queued and nothing moves.
		scene.inputs.MovePathfind(SharedData.origin.ToWorld(3, 0));
		scene.Wait(0.5f);
		Assert.Equal(Vector2.zero, scene.player.position);
		Assert.Empty(scene.gameplay.history);
	}

	[Fact]
	public void UndoWithNothingToUndoDoesNothing() {
		scene.gameplay.UndoMove();
		scene.Wait(0.5f);
		Assert.False(scene.cameraHandler.rewind.enabled);
		Assert.Equal(0, SharedData.analytics[AnalyticsData.UseUndo]);
		Assert.Equal(new Vector2(0, 5), scene.player.position);
	}

	[Fact]
	public void CancelKeyBypassedOnce() {
		int called = 0;
		scene.inputs.onKeyCancelPressed = () => called++;
		// With the bypass flag set, the first Cancel only calls the handler and clears the flag,
		// leaving the menu closed. The second press opens the menu, and the handler is counted
		// both times.
		scene.inputs.bypassCancelKey = true;
		var key = Rewired.ReInput.controllers.Keyboard;
		for (int i = 0; i < 2; i++) {
			key.SetAction("Cancel", 1);
			scene.Wait(Scene.frame);
			key.SetAction("Cancel", 0);
			scene.Wait(Scene.frame);
			Assert.Equal(i == 0 ? MenuStatus.Closed : MenuStatus.Open, scene.tabMenu.menuStatus);
		}
		Assert.Equal(2, called);
		Assert.False(scene.inputs.bypassCancelKey);
	}
}
