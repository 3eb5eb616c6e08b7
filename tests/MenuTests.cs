// The main menu's jobs (SplashScreen), through the host as a player drives it.
using System;
using System.Linq;
using Xunit;

/// <summary>
/// With no level commands, these tests stay on the menu and its panels. Several run the same Game
/// again to see what the saved prefs do at the next start.
/// </summary>
public class MenuTests
{
    [Fact]
    public void StartOpensTheMenuWithAdsAndPulsesPlay()
    {
        // The first printed line is the scene. Going to the weapon screen and back must still
        // leave one AdMobAdManager, since Single demands exactly one show line for it.
        var game = new Game().Do("show PlayButton", "SplashScreenManager.PLAY", "WeaponManager.BACK", "show AdMobAdManager").Run();
        Assert.Equal("scene SplashScreen", game.Lines[0]);
        Assert.True(game.Printed("StartApp: loadAd"));
        Assert.Contains("scale=(0.5, 0.5, 0.5)", game.Show("PlayButton"));
        Assert.Single(game.Lines, l => l.StartsWith("show AdMobAdManager "));
        game.NoErrors();
    }

    [Fact]
    public void AdsFreeStartsNoStartAppAds()
    {
        // A saved AdsFree=1 must keep every StartApp line out of the output.
        var game = new Game("AdsFree=1").Run();
        Assert.False(game.Printed("StartApp"));
    }

    [Fact]
    public void SoundAndMusicChoicesMuteTheSharedSoundsAndAreAppliedAtTheNextStart()
    {
        // SOUND_OFF must mute the shared click sound at once.
        var game = new Game().Do("SplashScreenManager.SOUND_OFF", "SplashScreenManager.MUSIC_OFF", "show ButtonClickAudio(Clone)", "show SoundOn").Run();
        Assert.Contains("mute=True", game.Show("ButtonClickAudio(Clone)"));
        Assert.Contains("active=True", game.Show("SoundOn"));
        // This second Run starts with MUSIC_OFF saved, so the music is first shown muted; MUSIC_ON
        // then unmutes it.
        game.Do("show BackgroundMusicAudio", "show MusicOn", "show MusicOff", "SplashScreenManager.MUSIC_ON", "show BackgroundMusicAudio").Run();
        // Array.Find takes the first BackgroundMusicAudio line, printed before MUSIC_ON, while
        // Show takes the last.
        Assert.Contains("mute=True", Array.Find(game.Lines, l => l.StartsWith("show BackgroundMusicAudio")));
        Assert.Contains("active=True", game.Show("MusicOn"));
        Assert.Contains("active=False", game.Show("MusicOff"));
        Assert.Contains("mute=False", game.Show("BackgroundMusicAudio"));
        // The saved values read 0 for music after MUSIC_ON and 1 for sound after SOUND_OFF.
        Assert.Equal(0, game.Pref("BackgroundMusic"));
        Assert.Equal(1, game.Pref("SoundEffect"));
        // The sound choice from the first Run still mutes the gunshot in a third process.
        game.ToLevel(1).Do("GameManager.PLAY", "GameManager.FIRE FireButton", "show GunShootAudio(Clone)").Run();
        Assert.Contains("mute=True", game.Show("GunShootAudio(Clone)"));
    }

    [Fact]
    public void SettingsHelpAndStorePanelsPlayTheirAnimations()
    {
        // HELP then NEXT opens the second help screen. The first BACK_SETTING closes help and the
        // second closes settings.
        var game = new Game().Do("SplashScreenManager.SETTING", "SplashScreenManager.HELP", "SplashScreenManager.NEXT",
            "show Screen2", "show PrevButton", "SplashScreenManager.BACK_SETTING", "show HelpPanel", "show SettingPanel",
            "SplashScreenManager.BACK_SETTING", "show SettingPanel", "show MainMenu", "SplashScreenManager.STORE", "show StorePanel",
            "SplashScreenManager.BACK_STORE").Run();
        Assert.Contains("active=True", game.Show("Screen2"));
        Assert.Contains("active=True", game.Show("PrevButton"));
        Assert.Contains("active=False", game.Show("HelpPanel"));
        // FindIndex picks the first SettingPanel line, printed while the panel was open.
        Assert.Contains("played=SettingUp", game.Lines[Array.FindIndex(game.Lines, l => l.StartsWith("show SettingPanel"))]);
        Assert.Contains("played=SettingDown", game.Show("SettingPanel"));
        Assert.Contains("played=MenuDown", game.Show("MainMenu"));
        Assert.Contains("played=StoreUp", game.Show("StorePanel"));
        game.NoErrors();
    }

    [Fact]
    public void AFinishedRewardedVideoPays500Once()
    {
        // The 1200 saved plus 500 for the video gives 1700, and the reward must arrive within the
        // one-second wait.
        var game = new Game("TotalScore=1200").Do("SplashScreenManager.VIDEO_ADS", "wait 1").Run();
        Assert.True(game.Printed("ad shown: rewardedVideo"));
        Assert.Equal(1700, game.Pref("TotalScore"));
    }

    [Fact]
    public void RateAndMoreGamesOpenTheStorePages()
    {
        // Each button must print an OpenURL line for its store page.
        var game = new Game().Do("SplashScreenManager.RATE_US", "SplashScreenManager.MORE_GAMES").Run();
        Assert.True(game.Printed("OpenURL https://play.google.com/store/apps/details?id=com.example.shootinggame"));
        Assert.True(game.Printed("OpenURL https://play.google.com/store/apps/developer?id=Example%20Studio"));
    }

    [Fact]
    public void ShareStartsAPlainTextIntentWithTheSubjectAndLink()
    {
        var game = new Game().Do("SplashScreenManager.SHARE").Run();
        // The whole share intent is printed on the first line containing startActivity.
        var line = Array.Find(game.Lines, l => l.Contains("startActivity"));
        Assert.Contains("ACTION_SEND", line);
        Assert.Contains("setType(text/plain)", line);
        Assert.Contains("EXTRA_SUBJECT, Bottle Shooting Expert 3D", line);
        Assert.Contains("EXTRA_TEXT, https://play.google.com/store/apps/details?id=com.example.shootinggame&hl=en", line);
    }

    [Fact]
    public void LanguageCyclesThroughTheTenAndIsSaved()
    {
        // Two presses from the default must save Language 3 and show the settings label in that
        // language. Eight more, ten in all, must return to Language 1 and the Settings label.
        var game = new Game().Do("MultiLanguage.LANG", "MultiLanguage.LANG", "show Settings").Run();
        Assert.Contains("text=\"设置\"", game.Show("Settings"));
        Assert.Equal(3, game.Pref("Language"));
        // One show, eight presses and a final show are passed to Do as a single array.
        game.Do(new[] { "show Settings" }.Concat(Enumerable.Repeat("MultiLanguage.LANG", 8)).Append("show Settings").ToArray()).Run();
        Assert.Contains("text=\"设置\"", Array.Find(game.Lines, l => l.StartsWith("show Settings")));
        Assert.Contains("text=\"Settings\"", game.Show("Settings"));
        Assert.Equal(1, game.Pref("Language"));
    }

    [Fact]
    public void DailyRewardsPayDayOneThenCountDownUntilTheNextDay()
    {
        // On a fresh prefs file, day one can be claimed: 500 coins and Day 1 are saved, the popup
        // is shown, and BACK closes the panel.
        var game = new Game().Do("show ClaimButton", "DailyRewards.CLAIM ClaimButton", "show DailyRewardsPopUp", "DailyRewards.BACK BackButton",
            "show DailyRewardsPanel").Run();
        Assert.Contains("active=True", game.Show("ClaimButton"));
        Assert.Contains("active=True", game.Show("DailyRewardsPopUp"));
        Assert.Contains("active=False", game.Show("DailyRewardsPanel"));
        Assert.Equal(500, game.Pref("TotalScore"));
        Assert.Equal(1, game.Pref("Day"));
        // The next start on the same prefs must hide ClaimButton and show a countdown in its 23rd
        // hour. A further claim pays nothing.
        game.Do("show ClaimButton", "show BackButton", "show Hour", "DailyRewards.CLAIM ClaimButton").Run();
        Assert.Contains("active=False", game.Show("ClaimButton"));
        Assert.Contains("active=True", game.Show("BackButton"));
        Assert.Contains("text=\"23: \"", game.Show("Hour"));
        Assert.Equal(500, game.Pref("TotalScore"));
    }

    /// <summary>
    /// Builds prefs for a Day value of day whose claim was hours ago by the local clock, with 100
    /// coins saved. day picks the key prefix among seven names, so only 1 to 7 index it. For day 1
    /// and 25 hours, the FirstDate keys hold now minus 25 hours.
    /// </summary>
    static string[] ClaimedDaysAgo(int day, double hours)
    {
        var at = DateTime.Now.AddHours(-hours);
        var names = new[] { "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh" };
        var n = names[day - 1];
        return new[] { "Day=" + day, "TotalScore=100", $"{n}DateYear={at.Year}", $"{n}DateMonth={at.Month}", $"{n}DateDay={at.Day}",
            $"{n}DateHour={at.Hour}", $"{n}DateMinute={at.Minute}", $"{n}DateSecond={at.Second}" };
    }

    [Fact]
    public void ADayAfterAClaimTheNextDayPays()
    {
        // 25 hours after the day-one claim, claiming must pay day two: 100 + 1000 = 1100, with Day
        // 2 saved.
        var game = new Game(ClaimedDaysAgo(1, 25)).Do("show ClaimButton", "DailyRewards.CLAIM ClaimButton").Run();
        Assert.Contains("active=True", game.Show("ClaimButton"));
        Assert.Equal(1100, game.Pref("TotalScore"));
        Assert.Equal(2, game.Pref("Day"));
        game.NoErrors();
    }

    [Fact]
    public void TheSeventhDayUnlocksTheFirstGun()
    {
        // 30 hours after day six, the claim must give Gun1 instead of coins, leaving the score at
        // 100.
        var game = new Game(ClaimedDaysAgo(6, 30)).Do("DailyRewards.CLAIM ClaimButton").Run();
        Assert.Equal(1, game.Pref("Gun1"));
        Assert.Equal(100, game.Pref("TotalScore"));
    }

    [Fact]
    public void PlayGamesSignsInReportsAndSignsOut()
    {
        // With TotalScore 900 the player starts signed in, so the sign-in button is hidden at
        // first and the leaderboard reports 900. After SIGN_OUT, a score report is refused.
        var game = new Game("TotalScore=900").Do("show SignInButton", "show SignOutButton", "AchievementLeaderboard.LEADER_BOARD",
            "AchievementLeaderboard.SIGN_OUT SignOutButton", "show SignInButton", "SplashScreenManager.PLAY", "WeaponManager.BACK",
            "AchievementLeaderboard.SIGN_IN SignInButton", "AchievementLeaderboard.ACHIEVEMENT").Run();
        Assert.Contains("active=False", Array.Find(game.Lines, l => l.StartsWith("show SignInButton")));
        Assert.Contains("active=True", game.Show("SignOutButton"));
        Assert.True(game.Printed("Play Games leaderboard: YOUR_LEADERBOARD_ID 900"));
        Assert.Contains("active=True", game.Show("SignInButton"));
        Assert.True(game.Printed("score 900 to YOUR_LEADERBOARD_ID refused, not signed in"));
        Assert.True(game.Printed("Play Games achievements:"));
        game.NoErrors();
        // After signin no, sign-in is expected not to take, so both SignInButton shows must stay
        // active.
        game.Do("signin no", "SplashScreenManager.PLAY", "WeaponManager.BACK", "show SignInButton", "AchievementLeaderboard.SIGN_IN SignInButton",
            "show SignInButton").Run();
        Assert.All(game.Shows("SignInButton"), show => Assert.Contains("active=True", show[0]));
        game.NoErrors();
    }

    [Fact]
    public void EveryStoreButtonAsksTheStoreWhichAnswersUnpaid()
    {
        // Each of the 12 store buttons becomes an InAppPurchageManager command. The unpaid store
        // must print one purchase line and one nothing-granted line for each, and save neither
        // coins nor AdsFree.
        var game = new Game().Do(Array.ConvertAll(Game.StoreButtons, b => "InAppPurchageManager." + b)).Run();
        Assert.Equal(12, Array.FindAll(game.Lines, l => l.StartsWith("store: purchase of")).Length);
        Assert.Equal(12, Array.FindAll(game.Lines, l => l.EndsWith("nothing granted.")).Length);
        Assert.Equal(0, game.Pref("TotalScore"));
        Assert.Equal(0, game.Pref("AdsFree"));
    }

    [Fact]
    public void OwnedPurchasesHideTheirLockIcons()
    {
        // Owned purchases hide their locks while an unowned one keeps its lock shown. Owning all
        // weapons is expected to save Gun6 as 1.
        var game = new Game("UnlockAllWeapon=1", "UnlockLevel11to20=1").Do("show UnlockAllWeaponLockImage", "show UnlockLevel11to20",
            "show UnlockLevel6to10").Run();
        Assert.Contains("active=False", game.Show("UnlockAllWeaponLockImage"));
        Assert.Contains("active=False", game.Show("UnlockLevel11to20"));
        Assert.Contains("active=True", game.Show("UnlockLevel6to10"));
        Assert.Equal(1, game.Pref("Gun6"));
    }

    [Fact]
    public void PlayGoesToTheWeaponScreenKeepingTheAdManagerAndMusic()
    {
        // PLAY loads the weapon screen, while the ad manager stays active and the music keeps
        // playing.
        var game = new Game().Do("SplashScreenManager.PLAY", "show AdMobAdManager", "show BackgroundMusicAudio").Run();
        Assert.True(game.Printed("scene SelectWeapon"));
        Assert.Contains("active=True", game.Show("AdMobAdManager"));
        Assert.Contains("mute=False", game.Show("BackgroundMusicAudio"));
        game.NoErrors();
    }
}
