// Stand-ins for the outside services the scripts call: Unity Ads, Unity IAP (answers unpaid),
// Social with Google Play Games (a local player), StartApp ads, the GUI Animator asset and the
// Android Java bridge used for sharing. Each prints what it is asked to do.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    /// <summary>Shows an ad at once and reports it finished.</summary>
    public static class Advertisement
    {
        public static void Show(string placementId = "video", ShowOptions options = null)
        {
            Engine.Print("ad shown: " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable }
    public enum PurchaseProcessingResult { Complete }
    public enum PurchaseFailureReason { PaymentDeclined }
    public enum InitializationFailureReason { PurchasingUnavailable }

    public class ProductDefinition
    {
        public string id;
        public ProductType type;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public interface IExtensionProvider
    {
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition { id = id, type = type });
            return this;
        }
    }

    /// <summary>The store: it knows the products it was given and answers every purchase unpaid.</summary>
    public static class UnityPurchasing
    {
        /// <summary>Whether the buyer paid for a product; the store stand-in always answers no.</summary>
        public static Func<Product, bool> Paid = product => false;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder) =>
            listener.OnInitialized(new Store(listener, builder.products), new Extensions());

        class Extensions : IExtensionProvider
        {
        }

        class Store : IStoreController
        {
            readonly IStoreListener listener;
            readonly List<ProductDefinition> products;

            public Store(IStoreListener listener, List<ProductDefinition> products) { this.listener = listener; this.products = products; }

            public void InitiatePurchase(string productId)
            {
                var product = new Product { definition = products.FirstOrDefault(p => p.id == productId) ?? new ProductDefinition { id = productId } };
                Engine.Print("store: purchase of " + productId + " asked");
                if (Paid(product)) listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}

namespace UnityEngine.Purchasing.Security
{
    /// <summary>The receipt validation namespace that InAppPurchageManager names; it calls none of it.</summary>
    public static class ReceiptValidation
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    /// <summary>The platform's social API with one local player: it keeps the scores and achievements reported while signed in.</summary>
    public static class Social
    {
        internal static readonly LocalUser user = new LocalUser();
        static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        static readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
        static readonly Dictionary<string, string> printed = new Dictionary<string, string>();

        public static ILocalUser localUser => user;

        /// <summary>The player's answer when asked to sign in; the host's `signin yes|no` sets it.</summary>
        public static bool SignInAccepted = true;

        internal class LocalUser : ILocalUser
        {
            public bool authenticated { get; internal set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = SignInAccepted;
                Engine.Print(authenticated ? "Play Games: signed in" : "Play Games: sign-in cancelled");
                callback(authenticated);
            }
        }

        /// <summary>Prints a report unless it repeats the last one about the same thing.</summary>
        static bool Report(string about, string what, Action<bool> callback)
        {
            var line = "Play Games: " + what + (user.authenticated ? "" : " refused, not signed in");
            if (!printed.TryGetValue(about, out var last) || last != line) Engine.Print(printed[about] = line);
            callback(user.authenticated);
            return user.authenticated;
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (Report(board, "score " + score + " to " + board, callback)) scores[board] = score;
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (Report(achievementID, "achievement " + achievementID + " at " + progress, callback)) achievements[achievementID] = progress;
        }

        public static void ShowLeaderboardUI() =>
            Engine.Print("Play Games leaderboard: " + string.Join(", ", scores.Select(s => s.Key + " " + s.Value)));

        public static void ShowAchievementsUI() =>
            Engine.Print("Play Games achievements: " + string.Join(", ", achievements.Select(a => a.Key + " " + a.Value)));
    }

    /// <summary>Android's Java objects: an intent keeps its action, type and extras; startActivity prints what is shared.</summary>
    public class AndroidJavaObject
    {
        readonly string className;
        readonly List<string> parts = new List<string>();

        public AndroidJavaObject(string className, params object[] args) { this.className = className; }

        public T GetStatic<T>(string fieldName) =>
            typeof(T) == typeof(string) ? (T)(object)(className + "." + fieldName) : (T)(object)new AndroidJavaObject(className + "." + fieldName);

        public T Call<T>(string methodName, params object[] args)
        {
            parts.Add(methodName + "(" + string.Join(", ", args) + ")");
            return (T)(object)this;
        }

        public void Call(string methodName, params object[] args) =>
            Engine.Print(className + " " + methodName + ": " + string.Join(" ", args.Select(a => a is AndroidJavaObject o ? o.ToString() : "" + a)));

        public override string ToString() => className + " " + string.Join(" ", parts);
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace GooglePlayGames
{
    using UnityEngine;

    /// <summary>Google Play Games as the active social platform; signing out signs the local player out.</summary>
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public static PlayGamesPlatform Activate()
        {
            Engine.Print("Play Games: activated");
            return Instance;
        }

        public void SignOut()
        {
            Social.user.authenticated = false;
            Engine.Print("Play Games: signed out");
        }
    }
}

namespace StartApp
{
    using UnityEngine;

    public static class StartAppWrapper
    {
        public static void init() => Engine.Print("StartApp: init");
        public static void loadAd() => Engine.Print("StartApp: loadAd");
        public static void showAd() => Engine.Print("StartApp: showAd");
    }
}

namespace GUIAnimator
{
    /// <summary>The GUI Animator asset's namespace that the scripts name; they call none of it.</summary>
    public static class GUIAnimatorAsset
    {
    }
}
