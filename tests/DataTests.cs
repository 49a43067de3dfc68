/*
 * Xunit tests that build levels and data-table lookups and assert on what they hold.
 * DataTests.Standard is also how the rule and scene tests get their levels. The tests write static
 * state such as SharedData.gameMode, so the assembly-wide attribute runs them one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Google2u;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataTests {
	/// <summary>
	/// Builds a plain LevelType.Level with id LID1 in which only the map, mask, collectibles and
	/// padding vary. Null lists become empty lists, so callers can leave out whichever they do not
	/// need.
	/// </summary>
	public static Level Standard(string map, string mask = "", List<string> collectibles = null, List<float> padding = null) {
		return new Level(LevelType.Level, "LID1", "Test", "Space", map, mask, new List<string>(), collectibles ?? new List<string>(),
			new List<string>(), new List<string>(), "", false, false, false, false, false, 0, 0, 0, padding ?? new List<float>(),
			null, false, "", new List<int>(), "");
	}

	[Fact]
	public void AreaLoadsIntoLevel() {
		var scene = Scene.Build("SID0");
		var level = scene.world.level;
		Assert.Equal(LevelType.LevelSelector, level.type);
		// The SID0 map sets the shared grid size to 17 by 7.
		Assert.Equal(new[] { 17, 7 }, new[] { SharedData.width, SharedData.height });
		// No start point, and the first link's letter A is not on the map: the player stands on V.
		Assert.Equal(new Vector2(16, 5), scene.player.position);
		Assert.Equal("SID2", level.GetLink('V').linkTo);
		Assert.Equal(new Vector2(-1, -1), level.GetLink('A').coords);
		// A cell can map to a level info name and a level name separately; (5,5) and (5,6) both
		// resolve to LID6.
		Assert.Equal("LID0", level.GetLevelInfoName(2, 1));
		Assert.Equal("LID6", level.GetLevelInfoName(5, 5));
		Assert.Equal("LID6", level.GetLevelName(5, 6));
		// Door key costs come from the scene's own row, here SID8.
		Assert.Equal(new List<int> { 1, 2, 2, 4 }, Scene.Build("SID8").world.level.doorKeyCosts);
	}

	[Fact]
	public void StandardLevelCollectiblesMaskAndPadding() {
		SharedData.gameMode = GameMode.Adventure;
		// Rows split on '\n', so the '>' in the second row gives endPoint (2,1). Collectible
		// entries read as "x:y", so "1:0" becomes (1,0). Only the '#' block lies under the mask.
		// The fourth padding entry ends up as the left padding.
		var level = Standard("¤.#\n..>", "..#\n%..", new List<string> { "1:0", "0:1" }, new List<float> { 1, 2, 3, 4 });
		Assert.Equal(new[] { new Vector2(1, 0), new Vector2(0, 1) }, level.collectibles.Select(c => c.coords));
		Assert.Equal(new Vector2(2, 1), level.endPoint);
		Assert.Equal(new[] { '#' }, level.blocksWithMask.Select(b => b.type));
		Assert.Equal(4, level.padding.left);
		SharedData.gameMode = GameMode.TimeAttack;
		// In TimeAttack the '~' tile at (2,0) is the collectible. A one-entry padding list still
		// yields a top padding of 15.
		level = Standard("¤.~", padding: new List<float> { 1 });
		Assert.Equal(new[] { new Vector2(2, 0) }, level.collectibles.Select(c => c.coords));
		Assert.Equal(15, level.padding.top);
		// An empty mask string leaves hasMask false.
		Assert.False(level.hasMask);
		// Restores the default mode so later tests start in Adventure.
		SharedData.gameMode = GameMode.Adventure;
	}

	[Fact]
	public void TablesLookUpByIdAndName() {
		Assert.Equal("China", LevelSelectorDatas.Instance.GetRow(LevelSelectorDatas.rowIds.SID23)._theme);
		Assert.Equal("Aquarium", LevelSelectorDatas.Instance.GetRow("SID23")._scene);
		// An unknown id gives null instead of throwing.
		Assert.Null(LevelSelectorDatas.Instance.GetRow("SID99"));
		Assert.Equal(80, RewardsData.Instance.GetRow("TID3")._collectibles);
		Assert.Equal("50-70", RewardsData.Instance.GetRow(RewardsData.rowIds.TID4)._ForLevel);
		Assert.Null(RewardsData.Instance.GetGenRow("TID99"));
		Assert.Equal("AntiPlayer", SkinsDatas.Instance.GetRow("KID45")._prefab);
		Assert.Equal("Ufo", SkinsDatas.Instance.GetRow(SkinsDatas.rowIds.KID29)._name);
		// Lookup is by row id only; a display name such as "Ufo" finds nothing.
		Assert.Null(SkinsDatas.Instance.GetRow("Ufo"));
	}

	[Fact]
	public void StoreCatalogue() {
		var products = IAPs.Setup();
		// The catalogue holds 44 products, and none of its slots is left null.
		Assert.Equal(44, products.Length);
		Assert.DoesNotContain(null, products);
		var skins = products.Where(p => p.type == IAPs.IAPType.Skin).Select(p => p.id).ToList();
		// Each bundle's Tag is a BundlePackage, and every skin it lists must also be sold as its
		// own skin product.
		foreach (var bundle in products.Where(p => p.type == IAPs.IAPType.Bundle))
			Assert.All(((BundlePackage)bundle.Tag).skinPack, skin => Assert.Contains(skin, skins));
		// Every free skin must also be a catalogue skin.
		Assert.All(IAPs.FREE_SKINS.Keys, skin => Assert.Contains(skin, skins));
	}

	[Fact]
	public void MoveHistoryClampsAboveUp() {
		// UP is kept as given, while NONE is stored as DOWN.
		Assert.Equal(Directions.UP, new MoveHistory(Vector2.zero, Directions.UP, new int[0]).dir);
		Assert.Equal(Directions.DOWN, new MoveHistory(Vector2.zero, Directions.NONE, new int[0]).dir);
	}

	[Fact]
	public void TuplePairEqualityAndHash() {
		// This Tuple's == and hash compare by value. A null item still hashes and compares
		// consistently, and comparing against null gives false unless both sides are null.
		var a = new Tuple<int, string>(1, "a");
		Assert.True(a == new Tuple<int, string>(1, "a"));
		Assert.Equal(a.GetHashCode(), new Tuple<int, string>(1, "a").GetHashCode());
		Assert.True(a != new Tuple<int, string>(1, "b"));
		Assert.False(a.Equals(null));
		Assert.True((Tuple<int, string>)null == null);
		Assert.False(a == null);
		var n = new Tuple<string, string>(null, "a");
		Assert.Equal(n.GetHashCode(), new Tuple<string, string>(null, "a").GetHashCode());
		Assert.True(n == new Tuple<string, string>(null, "a"));
		Assert.False(n == new Tuple<string, string>("b", "a"));
	}
}
