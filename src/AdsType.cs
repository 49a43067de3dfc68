// Onde use AdsType.[nome];

public enum AdsType {
	/// <summary>
	/// Values count from 0 in declaration order, so inserting a member renumbers the later ones.
	/// </summary>
	Rewarded,
	Interstital,
	Other
}
