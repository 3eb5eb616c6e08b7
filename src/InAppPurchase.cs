/*
 * Registers twelve products with Unity IAP and starts a purchase from each public buy method,
 * which passes one of the id constants to the stored controller. ProcessPurchase later maps the
 * confirmed id to PlayerPrefs writes: single flags for ads-free and the all-weapon and all-level
 * unlocks, LevelComplete keys for the level-range packs, and TotalScore additions for the coin
 * packs. The controller is static and set only in OnInitialized, so it is shared by every copy of
 * the component in every scene. A buy method can only start a purchase after that callback has
 * stored the controller.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Buys the store's products through Unity IAP. A purchase the store confirms is granted through
/// the PlayerPrefs keys the other screens read; a failed one grants nothing.
/// </summary>
public class InAppPurchase : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened copy; SplashScreen, SelectWeapon
    /// and SelectLevel each build their own.
    /// </summary>
    public static InAppPurchase Instance;

    /// <summary>
    /// Static, so it outlives a scene change, and Start initialises only while it is still null;
    /// later copies of this component reuse the controller the first initialisation produced.
    /// </summary>
    static IStoreController m_StoreController;

    /// <summary>
    /// Each id is used twice: once when it is registered with AddProduct, and once when
    /// ProcessPurchase compares against it, so renaming a constant changes both places at once.
    /// </summary>
    public const string kProductAdsFree = "ads_free";
    public const string kProductUnlockAllWeapons = "unlock_all_weapons";
    public const string kProductUnlockAllLevels = "unlock_all_levels";
    public const string kProductUnlockLevel6to10 = "unlock_level_6_to_10";
    public const string kProductUnlockLevel11to20 = "unlock_level_11_to_20";
    public const string kProductUnlockLevel21to30 = "unlock_level_21_to_30";
    public const string kProduct20000Coins = "coins_20000";
    public const string kProduct50000Coins = "coins_50000";
    public const string kProduct75000Coins = "coins_75000";
    public const string kProduct100000Coins = "coins_100000";
    public const string kProduct150000Coins = "coins_150000";
    public const string kProduct300000Coins = "coins_300000";

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        if (m_StoreController == null)
        {
            // Unlocks and ads-free are NonConsumable, so they are one-time purchases; coin packs
            // are Consumable and can be bought again and again, each purchase adding its coins.
            ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
            builder.AddProduct(kProductAdsFree, ProductType.NonConsumable);
            builder.AddProduct(kProductUnlockAllWeapons, ProductType.NonConsumable);
            builder.AddProduct(kProductUnlockAllLevels, ProductType.NonConsumable);
            builder.AddProduct(kProductUnlockLevel6to10, ProductType.NonConsumable);
            builder.AddProduct(kProductUnlockLevel11to20, ProductType.NonConsumable);
            builder.AddProduct(kProductUnlockLevel21to30, ProductType.NonConsumable);
            builder.AddProduct(kProduct20000Coins, ProductType.Consumable);
            builder.AddProduct(kProduct50000Coins, ProductType.Consumable);
            builder.AddProduct(kProduct75000Coins, ProductType.Consumable);
            builder.AddProduct(kProduct100000Coins, ProductType.Consumable);
            builder.AddProduct(kProduct150000Coins, ProductType.Consumable);
            builder.AddProduct(kProduct300000Coins, ProductType.Consumable);
            // Initialisation finishes later, and the result arrives in OnInitialized or in
            // OnInitializeFailed, not during Start.
            UnityPurchasing.Initialize(this, builder);
        }
    }

    public void AdsFree() { BuyProductID(kProductAdsFree); }
    public void UnlockAllWeapons() { BuyProductID(kProductUnlockAllWeapons); }
    public void UnlockAllLevels() { BuyProductID(kProductUnlockAllLevels); }
    public void UnlockLevel6to10() { BuyProductID(kProductUnlockLevel6to10); }
    public void UnlockLevel11to20() { BuyProductID(kProductUnlockLevel11to20); }
    public void UnlockLevel21to30() { BuyProductID(kProductUnlockLevel21to30); }
    public void Buy20000Coins() { BuyProductID(kProduct20000Coins); }
    public void Buy50000Coins() { BuyProductID(kProduct50000Coins); }
    public void Buy75000Coins() { BuyProductID(kProduct75000Coins); }
    public void Buy100000Coins() { BuyProductID(kProduct100000Coins); }
    public void Buy150000Coins() { BuyProductID(kProduct150000Coins); }
    public void Buy300000Coins() { BuyProductID(kProduct300000Coins); }

    void BuyProductID(string productId)
    {
        // This needs m_StoreController to be set, which happens only in OnInitialized; if the
        // store has not initialised, the controller is still null here.
        m_StoreController.InitiatePurchase(productId);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        m_StoreController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("The store failed to initialize: " + error);
    }

    /// <summary>
    /// Level N is unlocked by the key LevelComplete(N-1), as SelectLevelManager reads it, so levels
    /// 6 to 10 are LevelComplete5 to LevelComplete9.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        string id = args.purchasedProduct.definition.id;
        // String.Equals on two strings compares them ordinally and is case-sensitive. An id that
        // matches none of the twelve products falls through every branch, grants nothing, and is
        // still logged and completed.
        if (String.Equals(id, kProductAdsFree)) { PlayerPrefs.SetInt("AdsFree", 1); }
        else if (String.Equals(id, kProductUnlockAllWeapons)) { PlayerPrefs.SetInt("UnlockAllWeapon", 1); }
        else if (String.Equals(id, kProductUnlockAllLevels)) { PlayerPrefs.SetInt("UnlockAllLevels", 1); }
        else if (String.Equals(id, kProductUnlockLevel6to10)) { UnlockLevels("UnlockLevel6to10", 6, 10); }
        else if (String.Equals(id, kProductUnlockLevel11to20)) { UnlockLevels("UnlockLevel11to20", 11, 20); }
        else if (String.Equals(id, kProductUnlockLevel21to30)) { UnlockLevels("UnlockLevel21to30", 21, 30); }
        else if (String.Equals(id, kProduct20000Coins)) { AddCoins(20000); }
        else if (String.Equals(id, kProduct50000Coins)) { AddCoins(50000); }
        else if (String.Equals(id, kProduct75000Coins)) { AddCoins(75000); }
        else if (String.Equals(id, kProduct100000Coins)) { AddCoins(100000); }
        else if (String.Equals(id, kProduct150000Coins)) { AddCoins(150000); }
        else if (String.Equals(id, kProduct300000Coins)) { AddCoins(300000); }
        Debug.Log("Purchased " + id);
        // Complete tells Unity IAP that the grant is finished, so the purchase is not delivered to
        // ProcessPurchase again.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log("Purchase of " + product.definition.id + " failed: " + failureReason + ", nothing granted.");
    }

    void UnlockLevels(string key, int firstLevel, int lastLevel)
    {
        // The flag records that the pack was bought. Separately, the loop marks the levels in the
        // range as reachable.
        PlayerPrefs.SetInt(key, 1);
        // The range is inclusive: 6 to 10 sets five keys, and 11 to 20 sets ten. A key that is
        // already 1 is simply written again.
        for (int level = firstLevel; level <= lastLevel; level++)
        {
            PlayerPrefs.SetInt("LevelComplete" + (level - 1), 1);
        }
    }

    void AddCoins(int coins)
    {
        // GetInt gives 0 for a missing key, so a first purchase with no saved score stores exactly
        // the pack's coins; with 1200 saved, the 20000 pack leaves 21200.
        PlayerPrefs.SetInt("TotalScore", PlayerPrefs.GetInt("TotalScore") + coins);
    }
}
