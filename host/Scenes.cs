// The scenes, built in code: Unity's scene files are not written. Each builder puts the screen's
// scripts on objects named as the code finds them and fills the fields they reference with blank
// placeholder objects named after the field, carrying the components the scripts fetch from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Holds the objects of the scene being built, by name. A later Obj with the same name replaces
    /// the entry, while the earlier object stays in the scene.
    /// </summary>
    static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    /// <summary>
    /// Filled on the first Build and kept for every later scene.
    /// </summary>
    static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

    public static void Register()
    {
        Engine.Register("SplashScreen", () => Build(SplashScreen));
        Engine.Register("SelectWeapon", () => Build(SelectWeapon));
        Engine.Register("SelectLevel", () => Build(SelectLevel));
        Engine.Register("GamePlay", () => Build(GamePlay));
    }

    /// <summary>
    /// named is emptied first, so a scene never links to objects of the scene built before it.
    /// </summary>
    static void Build(Action scene)
    {
        named.Clear();
        if (prefabs.Count == 0) Prefabs();
        scene();
    }

    static void SplashScreen()
    {
        // Scripts and the scene's own objects come before Fill, so fields named like them receive
        // these objects. Within and Off come after Fill, because names such as ClaimButton exist
        // only once Fill has made placeholders for fields with those names; a name that is missing
        // throws KeyNotFoundException.
        Scripts(typeof(SplashScreenManager), typeof(DailyRewards), typeof(MultiLanguage), typeof(AchievementLeaderboard),
            typeof(InAppPurchageManager), typeof(InAppPurchase));
        Obj("AdMobAdManager", null, typeof(GoogleMobileAdsDemoScript));
        Obj("BackgroundMusicAudio", null, typeof(AudioSource), typeof(DontDestroy));
        Fill();
        Within("DailyRewardsPanel", "ClaimButton", "BackButton", "RewardCownDown", "DailyRewardsPopUp", "GreateButton");
        Within("RewardCownDown", "Hour", "Minute", "Second");
        Within("HelpPanel", "Screen1", "Screen2", "NextButton", "PrevButton");
        Off("ClaimButton", "BackButton", "DailyRewardsPopUp", "GreateButton", "HelpPanel", "Screen2", "PrevButton");
        // Fill gives RewardClaimText seven placeholders, and each one's Text starts disabled.
        foreach (var text in named["DailyRewards"].GetComponent<DailyRewards>().RewardClaimText) text.enabled = false;
    }

    static void SelectWeapon()
    {
        Scripts(typeof(WeaponManager), typeof(MultiLanguageWeapon), typeof(InAppPurchageManager), typeof(InAppPurchase));
        for (int i = 0; i < 7; i++)
        {
            // The weapons and their frames stand in pairs, 7 units apart along x: 0, 7, …, 42.
            Obj("weapon" + i, null, typeof(Animation)).transform.position = new Vector3(7 * i, 0, 0);
            Obj("Frame" + i, null, typeof(Animation)).transform.position = new Vector3(7 * i, 0, 0);
        }
        Fill();
        Store("Store_Panel");
        Off("PrevButton");
    }

    static void SelectLevel()
    {
        Scripts(typeof(SelectLevelManager), typeof(MultiLanguageLevel), typeof(InAppPurchageManager), typeof(InAppPurchase));
        Fill();
        Store("StorePanel");
        Off("LoadingPanel");
        // The level list starts on its first page, so the way back starts unusable.
        named["prevButton"].GetComponent<Button>().interactable = false;
    }

    /// <summary>A store panel, closed, with the second page and the way forward showing.</summary>
    static void Store(string panel)
    {
        Within(panel, "Screen1", "Screen2", "NextButtonStore", "PrevButtonStore");
        Off(panel, "Screen1", "PrevButtonStore");
    }

    /// <summary>The sound objects every screen shares, as prefabs are in Unity; copies of the one-shot sounds remove themselves.</summary>
    static void Prefabs()
    {
        foreach (var sound in new[] { "ButtonClickAudio", "GunShootAudio", "GlassBrokenAudio" })
            Prefab(sound, typeof(AudioSource), typeof(AudioSourceDestroy));
        Prefab("BackgroundMusicAudio", typeof(AudioSource), typeof(DontDestroy));
        GamePlayPrefabs();
    }

    /// <summary>
    /// A prefab made again under the same name replaces the earlier entry.
    /// </summary>
    static GameObject Prefab(string name, params Type[] components)
    {
        var go = new GameObject(name);
        foreach (var type in components) go.AddComponent(type);
        return prefabs[name] = Engine.MakePrefab(go);
    }

    /// <summary>
    /// A null parent leaves the object at the top level.
    /// </summary>
    static GameObject Obj(string name, GameObject parent, params Type[] components)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        foreach (var type in components) go.AddComponent(type);
        return named[name] = go;
    }

    /// <summary>Each script on an object named after it.</summary>
    static void Scripts(params Type[] scripts)
    {
        foreach (var type in scripts) Obj(type.Name, null, type);
    }

    static void Within(string parent, params string[] children)
    {
        foreach (var child in children) named[child].transform.SetParent(named[parent].transform);
    }

    static void Off(params string[] names)
    {
        foreach (var name in names) named[name].SetActive(false);
    }

    /// <summary>Fills every script's empty public fields: an object already made under the field's name, a shared prefab, or a new placeholder.</summary>
    static void Fill()
    {
        var scripts = named.Values.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s.GetType().Assembly == typeof(GameManager).Assembly);
        foreach (var script in scripts.ToList())
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = field.FieldType;
                // An array that already holds items is kept. A single field is filled only if its
                // type is GameObject or a Component and its value is null; strings, numbers and
                // structs are never set.
                if (type.IsArray && (field.GetValue(script) as Array)?.Length > 0) continue;
                if (type.IsArray)
                {
                    // The length comes from the field name; an unknown name gives an empty,
                    // non-null array. Arrays of value types keep their default items. Items get
                    // names such as Guns0 to Guns6, so objects that GamePlay made under those
                    // names are reused.
                    var items = Array.CreateInstance(type.GetElementType(), Length(field.Name));
                    for (int i = 0; i < items.Length; i++)
                        if (!type.GetElementType().IsValueType) items.SetValue(Placeholder(Item(field.Name, i), type.GetElementType()), i);
                    field.SetValue(script, items);
                }
                else if ((type == typeof(GameObject) || type.IsSubclassOf(typeof(Component))) && field.GetValue(script) == null)
                    field.SetValue(script, Placeholder(field.Name, type));
            }
    }

    /// <summary>
    /// The name is looked up in order: the scene's named objects, then, for a GameObject field
    /// only, a prefab, and only then a new object. So SplashScreen's BackgroundMusicAudio field
    /// gets the scene object and not the prefab of the same name.
    /// </summary>
    static object Placeholder(string name, Type type)
    {
        if (!named.TryGetValue(name, out var go))
        {
            if (type == typeof(GameObject) && prefabs.TryGetValue(name, out var prefab)) return prefab;
            go = Obj(name, null, Needs(name));
        }
        if (type == typeof(GameObject)) return go;
        // A Button placeholder also gets an Image.
        if (type == typeof(Button) && go.GetComponent<Image>() == null) go.AddComponent<Image>();
        // A component already on the object that fits the field type is reused; only otherwise is
        // a new one added.
        return go.GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type);
    }

    /// <summary>The components the scripts fetch from an object they reference by this name.</summary>
    static Type[] Needs(string name)
    {
        // For example, weapon3 and Frame0 get an Animation, Level12NewAnim_2 gets an Animator, and
        // LevelNoScreen3 matches because the regex allows only one digit after LevelNoScreen.
        if (Regex.IsMatch(name, "^(MainMenu|SettingPanel|StorePanel|Gun|weapon\\d+|Frame\\d+|Level_Image\\d+)$")) return new[] { typeof(Animation) };
        if (Regex.IsMatch(name, "^(LevelNoScreen\\d|Level\\d+(New)?Anim(\\d|_\\d)?)$")) return new[] { typeof(Animator) };
        if (name == "Direction_Light") return new[] { typeof(Light) };
        return new Type[0];
    }

    /// <summary>As long as the scripts index the array.</summary>
    static int Length(string field)
    {
        switch (field)
        {
            // 50 matches the 50 levels that GamePlay builds.
            case "Level": case "Levels": case "Level_Image": case "Level_Lock_Image": case "Button_Lock_Image": case "ImageGlow": case "LevelNoButton": return 50;
            case "RewardImage": case "RewardDayText": case "RewardCoinText": case "RewardClaimText": case "weapon": case "Frame": case "Guns": case "BulletFirePoint": return 7;
            case "bottleGroup1": case "bottleGroup2": case "bottleGroup3": return 6;
            case "bottle": return 3;
            default: return 0;
        }
    }

    /// <summary>
    /// LevelNoButton items count from 1, so item 0 is Button_Level1; every other field counts from
    /// 0, as in Frame0.
    /// </summary>
    static string Item(string field, int i) => field == "LevelNoButton" ? "Button_Level" + (i + 1) : field + i;
}
