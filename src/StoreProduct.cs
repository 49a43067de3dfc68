/// <summary>
/// One product of the store catalogue built by IAPs.Setup.
/// </summary>
public class StoreProduct {
	public string id;
	public IAPs.IAPType type;
	public string name;
	public decimal price;

	public bool Consumable;
	/// <summary>
	/// Kind-specific data: PriceData for bits packs, BundlePackage for bundles, the content id for
	/// gates; unset on some skins.
	/// </summary>
	public object Tag;
	public bool AlwaysOwned;
	public int Upgrade;

	public StoreProduct(string _id, IAPs.IAPType _type, string _name, decimal _price) {
		id = _id;
		type = _type;
		name = _name;
		price = _price;
	}
}
