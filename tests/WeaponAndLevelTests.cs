// The weapon screen (SelectWeapon) and the level screen (SelectLevel), reached from the menu.
using System;
using System.Linq;
using Xunit;

public class WeaponAndLevelTests
{
    /// <summary>
    /// First step of every scenario here: pressing PLAY on the splash screen is what leads to the
    /// weapon screen.
    /// </summary>
    static readonly string Weapons = "SplashScreenManager.PLAY";

    [Fact]
    public void NextAndPreviousSlideTheGunsSevenUnitsAStep()
    {
        // There is no wait between the two NEXT steps, and the asserts show only one step took
        // effect: weapon1 sits at the origin and weapon3 at 14 = (3 − 1) × 7, so each gun sits 7
        // units per index away from the active one.
        var game = new Game().Do(Weapons, "show PrevButton", "WeaponManager.NEXT", "WeaponManager.NEXT", "wait 1.1", "show weapon3",
            "show weapon1", "show weapon2", "show Frame1", "show PrevButton").Run();
        // Array.Find returns the earliest matching line, so this checks PrevButton as it was on
        // gun 0, before any NEXT; the later show of the same name is checked below.
        Assert.Contains("active=False", Array.Find(game.Lines, l => l.StartsWith("show PrevButton")));
        Assert.Contains("position=(14, 0, 0)", game.Show("weapon3"));
        Assert.Contains("position=(0, 0, 0) rotation=(0, 0, 0) scale=(1, 1, 1) played=GunSmallToBig", game.Show("weapon1"));
        Assert.Contains("played=GunBigToSmall", game.Show("weapon2"));
        Assert.Contains("played=FrameSmallToBig", game.Show("Frame1"));
        Assert.Contains("active=True", game.Show("PrevButton"));
        // Reuses the same game with six NEXT steps, each followed by a one-second wait so that
        // none is dropped, which lands on gun 6, the last one; NextButton must then be off and
        // weapon6 centred, and one PREVIOUS turns NextButton back on.
        game.Do(new[] { Weapons }.Concat(Enumerable.Repeat(new[] { "WeaponManager.NEXT", "wait 1" }, 6).SelectMany(s => s))
            .Concat(new[] { "show NextButton", "show weapon6", "WeaponManager.PREVIOUS", "wait 1", "show NextButton" }).ToArray()).Run();
        Assert.Contains("active=False", Array.Find(game.Lines, l => l.StartsWith("show NextButton")));
        Assert.Contains("position=(0, 0, 0)", game.Show("weapon6"));
        Assert.Contains("active=True", game.Show("NextButton"));
        // Starting from ActiveGun=6 checks that the screen opens straight on the stored gun:
        // NextButton is already off, and one PREVIOUS centres weapon5.
        game = new Game("ActiveGun=6").Do(Weapons, "show NextButton", "WeaponManager.PREVIOUS PrevButton", "wait 1", "show weapon5").Run();
        Assert.Contains("active=False", game.Show("NextButton"));
        Assert.Contains("position=(0, 0, 0)", game.Show("weapon5"));
    }

    [Fact]
    public void AnOwnedGunIsChosenAndALockedOneBoughtWithCoins()
    {
        // With 30000 coins the locked gun 1 is bought; the asserts show 25000 taken (30000 → 5000)
        // and ActiveGun set to 1. The final CONTINUE, on an owned gun, loads SelectLevel.
        var game = new Game("TotalScore=30000").Do(Weapons, "show Gun1_Price", "WeaponManager.NEXT", "WeaponManager.CONTINUE", "wait 1.5",
            "WeaponManager.CONTINUE", "show Gun1_Price_Avail", "show Gun1_Price", "WeaponManager.CONTINUE").Run();
        // The trailing space keeps this from matching the Gun1_Price_Avail lines, so it checks the
        // price label shown before buying.
        Assert.Contains("active=True", Array.Find(game.Lines, l => l.StartsWith("show Gun1_Price ")));
        Assert.Contains("active=True", game.Show("Gun1_Price_Avail"));
        Assert.Contains("active=False", game.Show("Gun1_Price"));
        Assert.True(game.Printed("scene SelectLevel"));
        Assert.Equal(5000, game.Pref("TotalScore"));
        Assert.Equal(1, game.Pref("ActiveGun"));
        // Entering the weapon screen again must open on the bought gun: weapon1 at the origin and
        // weapon0 one step left at −7.
        game.Do(Weapons, "show weapon1", "show weapon0").Run();
        Assert.Contains("position=(0, 0, 0)", game.Show("weapon1"));
        Assert.Contains("position=(-7, 0, 0)", game.Show("weapon0"));
        game.NoErrors();
    }

    [Fact]
    public void ALockedGunWithoutCoinsOpensTheStore()
    {
        // Gun 1 is already owned, so two NEXT steps reach gun 2, which is locked. CONTINUE with
        // 49999 coins must open the store rather than buy it, leaving both prefs untouched.
        var game = new Game("TotalScore=49999", "Gun1=1").Do(Weapons, "WeaponManager.NEXT", "wait 1.1", "WeaponManager.NEXT", "wait 1.1",
            "WeaponManager.CONTINUE", "show Store_Panel").Run();
        Assert.Contains("active=True", game.Show("Store_Panel"));
        Assert.Equal(0, game.Pref("Gun2"));
        Assert.Equal(49999, game.Pref("TotalScore"));
    }

    [Fact]
    public void TheWeaponStorePagesAndBack()
    {
        // Pages the weapon store forward and back, closes it with STORE_BACK, then reopens it and
        // leaves with BACK. The final BACK from the weapon screen returns to the splash scene.
        var game = new Game().Do(Weapons, "WeaponManager.STORE", "WeaponManager.STORE_NEXT", "show Screen1", "show PrevButtonStore",
            "WeaponManager.STORE_PREVIOUS", "show Screen2", "WeaponManager.STORE_BACK", "show Store_Panel", "WeaponManager.STORE",
            "WeaponManager.BACK", "show Store_Panel", "WeaponManager.BACK").Run();
        Assert.Contains("active=True", game.Show("Screen1"));
        Assert.Contains("active=True", game.Show("PrevButtonStore"));
        Assert.Contains("active=True", game.Show("Screen2"));
        // Both ways out of the store, STORE_BACK and BACK, must leave Store_Panel inactive.
        Assert.All(game.Lines.Where(l => l.StartsWith("show Store_Panel")), l => Assert.Contains("active=False", l));
        Assert.Equal("scene SplashScreen", game.Lines.Last(l => l.StartsWith("scene")));
        game.NoErrors();
    }

    /// <summary>
    /// Builds prefs marking levels 1..upto complete, e.g. Completed(3) gives LevelComplete1=1,
    /// LevelComplete2=1 and LevelComplete3=1; Completed(0) gives an empty array.
    /// </summary>
    static string[] Completed(int upto) => Enumerable.Range(1, upto).Select(i => "LevelComplete" + i + "=1").ToArray();
    /// <summary>
    /// Steps that reach the level screen: PLAY, then CONTINUE on the default owned gun.
    /// </summary>
    static readonly string[] Levels = { Weapons, "WeaponManager.CONTINUE" };

    [Fact]
    public void TheLevelGridOpensOnTheHighestUnlockedLevel()
    {
        // With twelve levels complete, the grid must open past the first page: the page animations
        // differ from the default, and prevButton is interactable. Lock 12 is off and glow 12 is
        // on, while 13 stays locked and 11 has no glow.
        var game = new Game(Completed(12)).Do(Levels).Do("show LevelNoScreen1", "show LevelNoScreen2", "show Button_Lock_Image12",
            "show ImageGlow12", "show Button_Lock_Image13", "show Level_Lock_Image13", "show ImageGlow11", "show prevButton").Run();
        Assert.Contains("played=L1_0_Min1", game.Show("LevelNoScreen1"));
        Assert.Contains("played=L2_1_0", game.Show("LevelNoScreen2"));
        Assert.Contains("active=False", game.Show("Button_Lock_Image12"));
        Assert.Contains("active=True", game.Show("ImageGlow12"));
        Assert.Contains("active=True", game.Show("Button_Lock_Image13"));
        Assert.Contains("active=True", game.Show("Level_Lock_Image13"));
        Assert.Contains("active=False", game.Show("ImageGlow11"));
        Assert.Contains("interactable=True", game.Show("prevButton"));
        game.NoErrors();
    }

    [Fact]
    public void NextAndPreviousTurnTheFivePages()
    {
        // Four Next steps reach page 5, where nextButton stops being interactable; one Previous
        // returns to page 4 and makes it interactable again.
        var game = new Game().Do(Levels).Do("SelectLevelManager.Next", "SelectLevelManager.Next", "SelectLevelManager.Next",
            "SelectLevelManager.Next", "show LevelNoScreen5", "show nextButton", "SelectLevelManager.Previous", "show LevelNoScreen5",
            "show LevelNoScreen4", "show nextButton").Run();
        Assert.Contains("played=L5_1_0", Array.Find(game.Lines, l => l.StartsWith("show LevelNoScreen5")));
        Assert.Contains("interactable=False", Array.Find(game.Lines, l => l.StartsWith("show nextButton")));
        Assert.Contains("played=L5_0_1", game.Show("LevelNoScreen5"));
        Assert.Contains("played=L4_Min1_0", game.Show("LevelNoScreen4"));
        Assert.Contains("interactable=True", game.Show("nextButton"));
    }

    [Fact]
    public void OwningAllLevelsUnlocksThemAll()
    {
        // The UnlockAllLevels pref must, after leaving and re-entering the level screen, set
        // LevelComplete50, clear lock 49 and open the grid on page 5.
        var game = new Game("UnlockAllLevels=1").Do(Levels).Do("SelectLevelManager.BACK", "WeaponManager.CONTINUE",
            "show Button_Lock_Image49", "show LevelNoScreen5").Run();
        Assert.Equal(1, game.Pref("LevelComplete50"));
        Assert.Contains("active=False", game.Show("Button_Lock_Image49"));
        Assert.Contains("played=L5_1_0", game.Show("LevelNoScreen5"));
    }

    [Fact]
    public void OnlyAnUnlockedLevelCanBeContinued()
    {
        // Button_Level14 is beyond the unlocked range, so Continue_Button stays off.
        // Button_Level13 turns it on, and Continue loads GamePlay with Level13 active and Level12
        // not.
        var game = new Game(Completed(12)).Do(Levels).Do("SelectLevelManager.OnClickedButton Button_Level14", "show Continue_Button",
            "show Level_Image13", "SelectLevelManager.OnClickedButton Button_Level13", "show Continue_Button", "show Level_Image12",
            "show Level_Image13", "SelectLevelManager.Continue Continue_Button", "show LoadingPanel", "show Level13", "show Level12").Run();
        // The first Continue_Button line is the one taken after clicking Button_Level14.
        Assert.Contains("active=False", Array.Find(game.Lines, l => l.StartsWith("show Continue_Button")));
        Assert.Contains("active=True", Array.Find(game.Lines, l => l.StartsWith("show Level_Image13")));
        Assert.Contains("active=True", game.Show("Continue_Button"));
        Assert.Contains("played=LevelImage", game.Show("Level_Image12"));
        Assert.Contains("active=False", game.Show("Level_Image13"));
        Assert.True(game.Printed("scene GamePlay"));
        Assert.Contains("active=True", game.Show("Level13"));
        Assert.Contains("active=False", game.Show("Level12"));
        game.NoErrors();
    }

    [Fact]
    public void AfterGoingBackTheLevelChosenNextIsPlayed()
    {
        // A level picked, then abandoned through BACK, must not stick: the level chosen after
        // re-entering, 5, is the one played.
        var game = new Game(Completed(10)).Do(Levels).Do("SelectLevelManager.OnClickedButton Button_Level3", "SelectLevelManager.BACK",
            "WeaponManager.CONTINUE", "SelectLevelManager.OnClickedButton Button_Level5", "SelectLevelManager.Continue Continue_Button",
            "show Level5", "show Level3").Run();
        Assert.Contains("active=True", game.Show("Level5"));
        Assert.Contains("active=False", game.Show("Level3"));
    }

    [Fact]
    public void TheLevelStorePagesAndBack()
    {
        // Same paging as the weapon store, through the level screen's own handlers. The first
        // StorePanel and Screen1 lines are taken right after STORE and STORE_NEXT, and the later
        // ones after STORE_PREVIOUS and STORE_BACK.
        var game = new Game().Do(Levels).Do("SelectLevelManager.STORE", "show StorePanel", "SelectLevelManager.STORE_NEXT", "show Screen1",
            "show NextButtonStore", "SelectLevelManager.STORE_PREVIOUS", "show Screen1", "SelectLevelManager.STORE_BACK", "show StorePanel",
            "SelectLevelManager.BACK").Run();
        Assert.Contains("active=True", Array.Find(game.Lines, l => l.StartsWith("show StorePanel")));
        Assert.Contains("active=True", Array.Find(game.Lines, l => l.StartsWith("show Screen1")));
        Assert.Contains("active=False", game.Show("NextButtonStore"));
        Assert.Contains("active=False", game.Show("Screen1"));
        Assert.Contains("active=False", game.Show("StorePanel"));
        // BACK from the level screen returns to the weapon scene, not the splash scene.
        Assert.Equal("scene SelectWeapon", game.Lines.Last(l => l.StartsWith("scene")));
        game.NoErrors();
    }

    [Fact]
    public void TheWeaponLevelAndPlayScreensSpeakTheChosenLanguage()
    {
        // With Language=5 the titles on the weapon, level and play screens must show the French
        // strings asserted below, and the Resume label must read CV.
        var game = new Game("Language=5").Do(Weapons, "show SelectWeapon", "WeaponManager.CONTINUE", "show SelectLevel",
            "SelectLevelManager.Continue Continue_Button", "show Resume").Run();
        Assert.Contains("text=\"Choisir une arme\"", game.Show("SelectWeapon"));
        Assert.Contains("text=\"Choisir le niveau\"", game.Show("SelectLevel"));
        Assert.Contains("text=\"CV\"", game.Show("Resume"));
    }
}
