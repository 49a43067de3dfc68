/*
 * Builds the fixed in-app store catalogue, with each call to Setup returning a new 44-slot array
 * of bit packs, bundles, skins, undo upgrades and level gates. The payload in Tag depends on the
 * IAPType, so code reading Tag must branch on the type: PriceData for bit packs, BundlePackage for
 * bundles, an int or nothing for skins, and one shared string for gate products. FREE_SKINS
 * separately maps skin IDs to an int value.
 */
using System.Collections.Generic;

public class IAPs {
    /// <summary>
    /// Decides how a product's Tag and Upgrade values are read; GateAndUndoUpgrade is used by the
    /// single product that combines a gate with an undo upgrade.
    /// </summary>
    public enum IAPType {
        Bundle,
        UndoUpgrade,
        BitsPack,
        Skin,
        Gate,
        GateAndUndoUpgrade
    }

    public const string CURRENCY_BIT_ITEM_ID = "currency_bit";

    public const string SKIN_DEFAULT_ITEM_ID = "skin_default";

    /// <summary>
    /// Keyed by skin product ID, it covers all 27 skin products in Setup except
    /// SKIN_DEFAULT_ITEM_ID, with values of either 30 or 5; being static and not readonly, any code
    /// can replace or change it.
    /// </summary>
    public static Dictionary<string, int> FREE_SKINS = new Dictionary<string, int>
    {
        {"skin_default_glasses",30},
        {"skin_default_party",30},
        {"skin_default_sport",30},
        {"skin_default_sport1",30},
        {"skin_pr8_blue",30},
        {"skin_pr8_green",30},
        {"skin_pr8_white",30},
        {"skin_antiball",5},
        {"skin_rote",5},
        {"skin_rayoflight",5},
        {"skin_hippie",30},
        {"skin_clean",5},
        {"skin_pr5",5},
        {"skin_pr5_crashed",5},
        {"skin_adam",5},
        {"skin_fr8_red",5},
        {"skin_mr8_black",5},
        {"skin_panda",5},
        {"skin_bear",5},
        {"skin_fox",5},
        {"skin_pr7_blue",5},
        {"skin_pr7_clean",5},
        {"skin_pr7_green",5},
        {"skin_pr7_white",5},
        {"skin_qa1_black",5},
        {"skin_qa1_red",5},
        {"skin_qa1_white",5},
    };

    /// <summary>
    /// The array length is fixed, so adding a product means raising the size as well as assigning
    /// the new index, or any unassigned slot stays null.
    /// </summary>
    public static StoreProduct[] Setup()
    {
        StoreProduct[] products = new StoreProduct[44];
        // Bit packs are the only consumable products, and each carries a PriceData whose first
        // value matches the amount in its display name.
        products[0] = new StoreProduct("bits_a", IAPType.BitsPack, "150 Bits", 0.99m)
        {
            Consumable = true,
            Tag = new PriceData(150, false),
        };
        products[1] = new StoreProduct("bits_b", IAPType.BitsPack, "750 Bits", 2.99m)
        {
            Consumable = true,
            Tag = new PriceData(750, false),
        };
        // In each promotional pack the third PriceData value equals the extra bits over the
        // non-promotional pack at the same price: 1050 - 750 = 300 at 2.99, 1950 - 1500 = 450 at
        // 5.99, 9750 - 7500 = 2250 at 19.99.
        products[2] = new StoreProduct("bits_c", IAPType.BitsPack, "1050 Bits", 2.99m)
        {
            Consumable = true,
            Tag = new PriceData(1050, true, 300),
        };
        products[3] = new StoreProduct("bits_d", IAPType.BitsPack, "1500 Bits", 5.99m)
        {
            Consumable = true,
            Tag = new PriceData(1500, false),
        };
        products[4] = new StoreProduct("bits_e", IAPType.BitsPack, "1950 Bits", 5.99m)
        {
            Consumable = true,
            Tag = new PriceData(1950, true, 450),
        };
        products[5] = new StoreProduct("bits_f", IAPType.BitsPack, "3000 Bits", 9.99m)
        {
            Consumable = true,
            Tag = new PriceData(3000, false),
        };
        products[6] = new StoreProduct("bits_g", IAPType.BitsPack, "7500 Bits", 19.99m)
        {
            Consumable = true,
            Tag = new PriceData(7500, false),
        };
        products[7] = new StoreProduct("bits_h", IAPType.BitsPack, "9750 Bits", 19.99m)
        {
            Consumable = true,
            Tag = new PriceData(9750, true, 2250),
        };
        // Each skin ID listed in a bundle matches a Skin product defined further down; bundle_3's
        // four IDs are the four PR7 skins.
        products[8] = new StoreProduct("bundle_3", IAPType.Bundle, "Bundle 3", 5.99m)
        {
            Tag = new BundlePackage("bundle_3_offer",
                new List<string>
            {
                "skin_pr7_blue",
                "skin_pr7_clean",
                "skin_pr7_white",
                "skin_pr7_green",
            }, 1050),
        };
        products[9] = new StoreProduct("bundle_1", IAPType.Bundle, "Bundle 1", 7.99m)
        {
            Tag = new BundlePackage("bundle_1_offer",
                new List<string>
            {
                "skin_qa1_red",
                "skin_qa1_white",
                "skin_qa1_black",
                }, 2100),
        };
        products[10] = new StoreProduct("bundle_2", IAPType.Bundle, "Bundle 2", 11.99m)
        {
            Tag = new BundlePackage("bundle_2_offer",
                new List<string>
            {
                "skin_mr8_black",
                "skin_fr8_red",
                "skin_pr8_white",
                "skin_pr8_blue",
                "skin_pr8_green",
                "skin_clean",
                "skin_default_glasses",
                "skin_default_party",
                "skin_default_sport",
                "skin_default_sport1",
                "skin_hippie"
            }, 3000),
        };
        // The only product with AlwaysOwned set, and its Tag of 1 differs from the 1000 given to
        // the other tagged skins.
        products[11] = new StoreProduct(SKIN_DEFAULT_ITEM_ID, IAPType.Skin, "PR8", 0.99m)
        {
            Tag = 1,
            AlwaysOwned = true
        };
        products[12] = new StoreProduct("skin_default_glasses", IAPType.Skin, "Hipster PR8", 0.99m)
        {
            Tag = 1000
        };
        products[13] = new StoreProduct("skin_default_party", IAPType.Skin, "Party PR8", 0.99m)
        {
            Tag = 1000
        };
        products[14] = new StoreProduct("skin_default_sport", IAPType.Skin, "PR8 Sport", 0.99m)
        {
            Tag = 1000
        };
        products[15] = new StoreProduct("skin_default_sport1", IAPType.Skin, "PR8 Yo", 0.99m)
        {
            Tag = 1000
        };
        products[16] = new StoreProduct("skin_hippie", IAPType.Skin, "Hippie PR8", 0.99m)
        {
            Tag = 1000
        };
        products[17] = new StoreProduct("skin_clean", IAPType.Skin, "Clean PR8", 0.99m)
        {
            Tag = 1000
        };
        products[18] = new StoreProduct("skin_pr8_blue", IAPType.Skin, "PR8 FastFood bot", 0.99m)
        {
            Tag = 1000
        };
        products[19] = new StoreProduct("skin_pr8_green", IAPType.Skin, "PR8 Garden Gardian", 0.99m)
        {
            Tag = 1000
        };
        products[20] = new StoreProduct("skin_pr8_white", IAPType.Skin, "PR8 Antartica", 0.99m)
        {
            Tag = 1000
        };
        // Skins from here to index 38 set no Tag, so Tag keeps whatever default StoreProduct gives
        // it.
        products[21] = new StoreProduct("skin_pr5", IAPType.Skin, "PR5 New", 0.99m);
        products[22] = new StoreProduct("skin_pr5_crashed", IAPType.Skin, "PR5 Crashed", 0.99m);
        products[23] = new StoreProduct("skin_adam", IAPType.Skin, "Adam", 1.99m);
        products[24] = new StoreProduct("skin_fr8_red", IAPType.Skin, "FR8 Firefighter", 0.99m);
        products[25] = new StoreProduct("skin_mr8_black", IAPType.Skin, "MR8 Lava Bot", 0.99m);
        products[26] = new StoreProduct("skin_panda", IAPType.Skin, "Robot Panda", 1.99m);
        products[27] = new StoreProduct("skin_bear", IAPType.Skin, "Robot Bear", 1.99m);
        products[28] = new StoreProduct("skin_fox", IAPType.Skin, "Robot Fox", 1.99m);
        products[29] = new StoreProduct("skin_pr7_blue", IAPType.Skin, "PR7 FastFood bot", 0.99m);
        products[30] = new StoreProduct("skin_pr7_clean", IAPType.Skin, "PR7 Regular bot", 0.99m);
        products[31] = new StoreProduct("skin_pr7_green", IAPType.Skin, "PR7 Garden Gardian", 0.99m);
        products[32] = new StoreProduct("skin_pr7_white", IAPType.Skin, "PR7 Antartica", 0.99m);
        products[33] = new StoreProduct("skin_qa1_black", IAPType.Skin, "QA1 Black", 1.99m);
        products[34] = new StoreProduct("skin_qa1_red", IAPType.Skin, "QA1 Red", 1.99m);
        products[35] = new StoreProduct("skin_qa1_white", IAPType.Skin, "QA1 Antartica", 1.99m);
        products[36] = new StoreProduct("skin_rayoflight", IAPType.Skin, "Abraham lights", 3.99m);
        products[37] = new StoreProduct("skin_antiball", IAPType.Skin, "Dark Mater", 0.99m);
        products[38] = new StoreProduct("skin_rote", IAPType.Skin, "Rote", 2.99m);

        // The two undo upgrades are told apart by Upgrade rather than Tag, 1 for the first tier
        // and 2 for the second.
        products[39] = new StoreProduct("undo_limit", IAPType.UndoUpgrade, "Undo Max Upgrade 1", 1.99m)
        {
            Upgrade = 1
        };

        products[40] = new StoreProduct("undo_limit_2", IAPType.UndoUpgrade, "Undo Max Upgrade 2", 3.99m)
        {
            Upgrade = 2
        };

        // All three gate-related products carry the same Tag string, so a lookup by Tag alone
        // cannot tell them apart.
        products[41] = new StoreProduct("premium_door_1", IAPType.Gate, "Extra levels (pack 1)", 2.99m)
        {
            Tag = "SID9d0",
        };

        // Differs from premium_door_1 only in ID and price, 1.99 against 2.99.
        products[42] = new StoreProduct("premium_door_1a", IAPType.Gate, "Extra levels (pack 1)", 1.99m)
        {
            Tag = "SID9d0",
        };

        products[43] = new StoreProduct("premium_door_1_and_undo_limit_2", IAPType.GateAndUndoUpgrade, "Extra levels (pack 1) + Time Coins Unlimited + No Ads", 4.99m)
        {
            Tag = "SID9d0",
        };

        return products;
    }
}

/// <summary>
/// Payload kept in a Bundle product's Tag: the listed skin IDs, a promo text key such as
/// bundle_3_offer, and a bit count.
/// </summary>
class BundlePackage
{
    public List<string> skinPack;
    public string promoText;
    public int bits;

    /// <summary>
    /// Stores the list reference it is given rather than a copy, so later changes to that list show
    /// up in the package.
    /// </summary>
    public BundlePackage(string _promoText, List<string> _skinPack, int _bits)
    {
        promoText = _promoText;
        skinPack = _skinPack;
        bits = _bits;
    }
}

/// <summary>
/// Payload kept in a bit pack's Tag; promotion is true for three packs in Setup, and only those
/// pass a third value.
/// </summary>
class PriceData
{
    public int price;
    public bool promotion;
    public int regularPrice;

    public PriceData(int _price, bool _promotion, int _regularPrice = 0)
    {
        price = _price;
        promotion = _promotion;
        regularPrice = _regularPrice;
    }
}
