using System;
using System.Collections.Generic;
using Ixmefen.Inputs;

/// <summary>
/// State shared by the scene's scripts; each scene object puts itself here in its Awake.
/// </summary>
public static class SharedData {
	/// <summary>
	/// False while a camera sequence holds the input.
	/// </summary>
	public static bool isEnabled = true;

	public static MainPlayer player;
	public static InputsController inputs;
	public static Gameplay gameplay;
	public static TabMenu tabMenu;
	public static WorldManager worldManager;
	public static Origin origin;

	/// <summary>
	/// Size in cells of the loaded map.
	/// </summary>
	public static int width;
	public static int height;

	public static GameMode gameMode;

	/// <summary>
	/// One counter per AnalyticsData member, all starting at 0.
	/// </summary>
	public static Dictionary<AnalyticsData, long> analytics = NewAnalytics();

	public static bool useRemote;
	public static bool hasTouch;
	public static bool isOnInfoLevel;

	public static string popupLink;
	public static bool isVersionLocked;

	public static Dictionary<AnalyticsData, long> NewAnalytics() {
		var counters = new Dictionary<AnalyticsData, long>();
		foreach (AnalyticsData data in Enum.GetValues(typeof(AnalyticsData)))
			counters[data] = 0;
		return counters;
	}
}
