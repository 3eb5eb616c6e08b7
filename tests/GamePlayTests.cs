// Game play, reached as a player reaches it: menu, weapon, level, then play.
using System;
using System.Linq;
using Xunit;

/// <summary>
/// Each test queues commands through Game, runs the host once per Run, then asserts on the printed
/// show lines and on the prefs file the process left behind. A later Run on the same Game reuses
/// that prefs file, so saved progress carries over.
/// </summary>
public class GamePlayTests
{
    /// <summary>
    /// A show line counts as active only if it prints active=True; the empty string Show returns
    /// when nothing was printed counts as inactive.
    /// </summary>
    static bool Active(string line) => line.Contains("active=True");

    [Fact]
    public void TheChosenLevelAndGunAloneAreShownWithTheLevelsObjective()
    {
        // Only Gun1 is owned and no weapon is switched, so Guns0 is expected active. Level 1's
        // expected objective is 4 bottles, 8 bullets and 60 seconds.
        var game = new Game("Gun1=1").ToLevel(1).Do("show ObjTargetText", "show ObjBulletText", "show ObjTimeText", "show LevelObjectivePanel",
            "show Level1", "show Level2", "show Guns0", "show Guns1", "show BottleText").Run();
        Assert.Contains("text=\"4\"", game.Show("ObjTargetText"));
        Assert.Contains("text=\"8\"", game.Show("ObjBulletText"));
        Assert.Contains("text=\"60\"", game.Show("ObjTimeText"));
        Assert.True(Active(game.Show("LevelObjectivePanel")) && Active(game.Show("Level1")) && Active(game.Show("Guns0")));
        Assert.False(Active(game.Show("Level2")) || Active(game.Show("Guns1")));
        Assert.Contains("text=\"4  \"", game.Show("BottleText"));
        // This second Run is a new process on the same prefs file, so Gun1 is still owned.
        // WeaponManager.NEXT is expected to make Guns1 and its BulletFirePoint1 active.
        game.Do("SplashScreenManager.PLAY", "WeaponManager.NEXT", "wait 1.1", "WeaponManager.CONTINUE", "SelectLevelManager.Continue Continue_Button",
            "show Guns1", "show Guns0", "show BulletFirePoint1").Run();
        Assert.True(Active(game.Show("Guns1")) && Active(game.Show("BulletFirePoint1")));
        Assert.False(Active(game.Show("Guns0")));
        game.NoErrors();
    }

    [Fact]
    public void TheAimFollowsOneFingerOnlyWhileAShotIsReadyAndStaysInBounds()
    {
        // The first drag comes before GameManager.PLAY and must leave the aim at its start, (0, 4,
        // 0). AimAt(30, 20) then drags from (400, 360) to screen (850, 600), which is expected to
        // stop at (24.5, 4.5). The last drag goes far past the other corner and stops at (-24.5,
        // -9.5).
        var game = new Game().ToLevel(1).Do("touch began 400 360", "touch moved 475 300", "touch ended 475 300", "show Aim", "GameManager.PLAY").AimAt(30, 20).Do("show Aim",
            "touch began 767 367", "touch moved -200 -150", "touch ended -200 -150", "show Aim").Run();
        // Shows splits the Aim lines by the three show Aim commands, so [0][0] is the line printed
        // by the first one.
        Assert.Contains("position=(0, 4, 0)", game.Shows("Aim")[0][0]);
        Assert.Contains("position=(24.5, 4.5, 0)", game.Shows("Aim")[1][0]);
        Assert.Contains("position=(-24.5, -9.5, 0)", game.Show("Aim"));
    }

    [Fact]
    public void ABodyShotBreaksTheBottleAtOnce()
    {
        // Aim(0) drags to screen (145, 255), world (-17, -3), which is bottle 0's body. The cap
        // aim then moves to (145, 285) on that same bottle, which the body shot has already
        // broken.
        var game = new Game().ToLevel(1).Do("GameManager.PLAY").Aim(0).Do("GameManager.FIRE FireButton", "wait 0.5", "show BottleText",
            "show CoinText", "show BulletText", "show Amare", "show ParticleOrange(Clone)").Aim(0, cap: true)
            .Do("GameManager.FIRE FireButton", "wait 2.5", "show BottleText").Run();
        // One bottle of 4 is gone, with 10 coins and 7 of 8 bullets left. The last BottleText,
        // after the cap shot, still reads 3.
        Assert.Contains("text=\"3  \"", game.Shows("BottleText")[0][0]);
        Assert.Contains("text=\"10  \"", game.Show("CoinText"));
        Assert.Contains("text=\"7  \"", game.Show("BulletText"));
        // Pref reads the prefs file after the process has ended, so this is the saved total.
        Assert.Equal(10, game.Pref("TotalScore"));
        // No line printed for Amare may report active=True after the body shot.
        Assert.DoesNotContain(game.Shows("Amare")[0], Active);
        Assert.True(Active(game.Show("ParticleOrange(Clone)")));
        Assert.Contains("text=\"3  \"", game.Show("BottleText"));
        game.NoErrors();
    }

    [Fact]
    public void ACapShotFollowsTheSlowBulletWhileTheClockStands()
    {
        // Aim(1, cap: true) drags to world (-15, -1), bottle 1's cap. The next FIRE has no Aim, so
        // it shoots where that drag left the aim. Aim(1) then starts its drag from that point.
        var game = new Game().ToLevel(1).Do("GameManager.PLAY").Aim(1, cap: true).Do("GameManager.FIRE FireButton", "wait 1",
            "show TimeText", "show BulletWithCam(Clone)", "show FireAimPoint", "wait 2", "show BottleText", "show CoinText", "show Baileys",
            "show TimeText", "wait 1.5", "show TimeText")
            .Do("GameManager.FIRE FireButton", "wait 2.5", "show BottleText").Aim(1).Do("GameManager.FIRE FireButton", "wait 0.5", "show BottleText").Run();
        // The clock reads 59 one second after the shot and only 58 two seconds later while the
        // slow bullet flies. It then reads 56 after 1.5 more seconds.
        Assert.Contains("text=\"59  \"", game.Shows("TimeText")[0][0]);
        Assert.True(Active(game.Show("BulletWithCam(Clone)")));
        Assert.DoesNotContain("rotation=(0, 0, 0)", game.Show("BulletWithCam(Clone)"));
        Assert.False(Active(game.Show("FireAimPoint")));
        // Every BottleText show reads 3: after the cap shot and after both later shots at bottle
        // 1. The cap shot broke that bottle and nothing else was hit.
        Assert.All(game.Shows("BottleText"), shown => Assert.Contains("text=\"3  \"", shown[0]));
        // A cap shot is expected to pay 50 coins, against 10 for a body shot.
        Assert.Contains("text=\"50  \"", game.Show("CoinText"));
        Assert.Equal(50, game.Pref("TotalScore"));
        Assert.Contains("text=\"58  \"", game.Shows("TimeText")[1][0]);
        Assert.Contains("text=\"56  \"", game.Show("TimeText"));
        game.NoErrors();
    }

    [Fact]
    public void AMissMarksTheWallAndTheGunIsReadyAgain()
    {
        // With no drag the aim stays at its start, world (0, 4), so both shots miss and the mark
        // lands there.
        var game = new Game().ToLevel(1).Do("GameManager.PLAY", "GameManager.FIRE FireButton", "wait 1", "show bulletMark(Clone)",
            "show Bullet(Clone)", "GameManager.FIRE FireButton", "wait 1", "show BulletText", "show BottleText").Run();
        Assert.Contains("position=(0, 4, ", game.Show("bulletMark(Clone)"));
        // Show returns an empty string when no line names the object, so this checks that the
        // bullet is gone a second after the shot.
        Assert.Equal("", game.Show("Bullet(Clone)"));
        // Two of the 8 bullets are spent and no bottle is broken.
        Assert.Contains("text=\"6  \"", game.Show("BulletText"));
        Assert.Contains("text=\"4  \"", game.Show("BottleText"));
    }

    [Fact]
    public void TheClockFallsOneASecondAfterPlay()
    {
        // The two seconds before PLAY leave the clock at 60. It reads 59 right after PLAY and 56
        // three seconds later.
        var game = new Game().ToLevel(1).Do("wait 2", "show TimeText", "GameManager.PLAY", "show TimeText", "wait 3", "show TimeText").Run();
        Assert.Contains("text=\"60  \"", game.Shows("TimeText")[0][0]);
        Assert.Contains("text=\"59  \"", game.Shows("TimeText")[1][0]);
        Assert.Contains("text=\"56  \"", game.Show("TimeText"));
    }

    /// <summary>
    /// Starts play, then aims at each bottle's body for k = 0 to bottles-1 and fires 0.2 seconds
    /// apart. It leaves one second at the end for the level to finish. For k = 3, Aim drags to
    /// world (-11, -3), screen (235, 255). The commands are only queued, so the caller still calls
    /// Run.
    /// </summary>
    static Game BreakAll(Game game, int bottles)
    {
        game.Do("GameManager.PLAY");
        for (int k = 0; k < bottles; k++) game.Aim(k).Do("GameManager.FIRE FireButton", "wait 0.2");
        return game.Do("wait 1");
    }

    [Fact]
    public void TheLastBottleCompletesTheLevelAndUnlocksTheNext()
    {
        // Four body shots at 10 coins make 40, which added to the saved 100 gives 140. Level 2 is
        // expected to ask for 7 bottles.
        var game = BreakAll(new Game("TotalScore=100").ToLevel(1), 4).Do("show LevelCompletePanel", "show CompleteScore",
            "show CompleteTotalScore", "GameManager.NEXT_LEVEL", "show Level2", "show ObjTargetText").Run();
        // [0][0] is the panel's first show line, printed before NEXT_LEVEL.
        Assert.True(Active(game.Shows("LevelCompletePanel")[0][0]));
        Assert.Contains("text=\"40\"", game.Show("CompleteScore"));
        Assert.Contains("text=\"140\"", game.Show("CompleteTotalScore"));
        Assert.Equal(1, game.Pref("LevelComplete1"));
        Assert.False(game.Printed("achievement"));
        Assert.True(Active(game.Show("Level2")));
        Assert.Contains("text=\"7\"", game.Show("ObjTargetText"));
        game.NoErrors();
    }

    [Fact]
    public void CompletingLevelFiveReportsItsAchievement()
    {
        // Upto(5) writes LevelComplete1 to LevelComplete4, so level 5 can be selected; its five
        // bottles are then broken in turn.
        var game = BreakAll(Game.Upto(5).ToLevel(5), 5).Run();
        // Single demands exactly one such line, so the achievement is reported once.
        Assert.Single(game.Lines, l => l == "Play Games: achievement ACHIEVEMENT_ID_LEVEL_5 at 100");
        Assert.Equal(1, game.Pref("LevelComplete5"));
    }

    [Fact]
    public void RunningOutOfBulletsFailsAndAContinueGivesABulletPerBottle()
    {
        var game = new Game().ToLevel(1).Do("GameManager.PLAY");
        // Eight shots with no aim all miss and use every bullet of level 1.
        for (int i = 0; i < 8; i++) game.Do("GameManager.FIRE FireButton", "wait 0.2");
        game.Do("wait 1.5", "show LevelFailPanel", "show FailScore", "GameManager.CONTINUE_GAME", "wait 0.1", "show LevelFailPanel", "show BulletText",
            "show TimeText").Aim(2).Do("GameManager.FIRE FireButton", "wait 0.5", "show BottleText").Run();
        Assert.True(Active(game.Shows("LevelFailPanel")[0][0]));
        Assert.Contains("text=\"0\"", game.Show("FailScore"));
        Assert.False(Active(game.Show("LevelFailPanel")));
        // After CONTINUE_GAME the bullets read 4, one per unbroken bottle, and a body shot at
        // bottle 2 still breaks it.
        Assert.Contains("text=\"4  \"", game.Show("BulletText"));
        Assert.Contains("text=\"24  \"", game.Show("TimeText"));
        Assert.Contains("text=\"3  \"", game.Show("BottleText"));
        game.NoErrors();
    }

    [Fact]
    public void RunningOutOfTimeFailsAndStopsTheScenery()
    {
        // Upto(22) opens level 22, and 61 seconds of waiting is expected to run its clock out.
        var game = Game.Upto(22).ToLevel(22).Do("GameManager.PLAY", "wait 61", "show LevelFailPanel", "show Tyre", "wait 1", "show Tyre").Run();
        Assert.True(Active(game.Show("LevelFailPanel")));
        // Equal compares the two Tyre shows line by line, so nothing may move in the second after
        // the failure.
        Assert.Equal(game.Shows("Tyre")[0], game.Shows("Tyre")[1]);
    }

    [Fact]
    public void PauseStopsTheClockAndResumeRestartsIt()
    {
        // The three paused seconds must not count: the clock reads 59 after them, then 57 two
        // seconds after RESUME.
        var game = new Game().ToLevel(1).Do("GameManager.PLAY", "GameManager.PAUSE", "show pausePanel", "wait 3", "show TimeText",
            "GameManager.RESUME", "wait 2", "show TimeText", "show pausePanel").Run();
        Assert.True(game.Printed("ad shown: video"));
        Assert.True(Active(game.Show("pausePanel") == "" ? "" : game.Shows("pausePanel")[0][0]));
        Assert.Contains("text=\"59  \"", game.Shows("TimeText")[0][0]);
        Assert.Contains("text=\"57  \"", game.Show("TimeText"));
        Assert.False(Active(game.Show("pausePanel")));
    }

    [Fact]
    public void RetryReloadsTheLevelAndHomeGoesToTheMenu()
    {
        // Upto(3) opens level 3. RETRY must load GamePlay a second time, MORE_GAMES must open the
        // developer page, and HOME must make SplashScreen the last scene printed.
        var game = Game.Upto(3).ToLevel(3).Do("GameManager.PLAY", "GameManager.PAUSE", "GameManager.RETRY", "show Level3", "show TimeText",
            "GameManager.MORE_GAMES", "GameManager.HOME").Run();
        Assert.Equal(2, game.Lines.Count(l => l == "scene GamePlay"));
        Assert.True(game.Printed("StartApp: showAd"));
        Assert.True(Active(game.Show("Level3")));
        // 50 seconds is the expected clock of a freshly loaded level 3.
        Assert.Contains("text=\"50  \"", game.Show("TimeText"));
        Assert.True(game.Printed("OpenURL https://play.google.com/store/apps/developer?id=Sample%20Studio"));
        Assert.Equal("scene SplashScreen", game.Lines.Last(l => l.StartsWith("scene")));
        game.NoErrors();
    }

    [Fact]
    public void TheNextLevelAfterFiftyIsOne()
    {
        // After level 50, NEXT_LEVEL must wrap round to Level1.
        var game = Game.Upto(50).ToLevel(50).Do("GameManager.NEXT_LEVEL", "show Level1", "show Level50").Run();
        Assert.True(Active(game.Show("Level1")));
        Assert.False(Active(game.Show("Level50")));
    }

    [Fact]
    public void ConveyorsRunWhileAShotIsReady()
    {
        var game = Game.Upto(5).ToLevel(5).Do("show Level5Anim", "GameManager.PLAY", "show Level5Anim").Run();
        // The conveyor animator is off before PLAY and on after it.
        Assert.Contains("enabled=False", game.Shows("Level5Anim")[0][0]);
        Assert.Contains("enabled=True", game.Show("Level5Anim"));
    }

    [Fact]
    public void RotatingObjectsTurnUntilACapShot()
    {
        var game = Game.Upto(16).ToLevel(16).Do("GameManager.PLAY", "wait 1", "show Stick").Aim(0, cap: true)
            .Do("GameManager.FIRE FireButton", "show Stick", "wait 1", "show Stick").Run();
        // These are the first lines of the three Stick shows. The stick is turning before the
        // shot, then stays unchanged in the second after the cap shot.
        var turned = game.Shows("Stick").Select(g => g[0]).ToArray();
        Assert.NotEqual("rotation=(0, 0, 0)", turned[0]);
        Assert.Equal(turned[1].Split("rotation=")[1], turned[2].Split("rotation=")[1]);
    }

    [Fact]
    public void ParachutesDropInLevelFourteen()
    {
        var game = Game.Upto(14).ToLevel(14).Do("GameManager.PLAY", "wait 7.5", "show Parachute(Clone)", "wait 1", "show Parachute(Clone)").Run();
        // [1] is the position's y. The parachute must first be seen between 8 and 11.9, then a
        // second later 5 lower, compared to one decimal place.
        float first = Game.Position(game.Shows("Parachute(Clone)")[0][0])[1];
        Assert.InRange(first, 8, 11.9f);
        Assert.Equal(first - 5, Game.Position(game.Show("Parachute(Clone)"))[1], 1);
    }

    [Fact]
    public void TyresRollInLevelTwentyTwoUntilACapShot()
    {
        var game = Game.Upto(22).ToLevel(22).Do("show Tyre", "GameManager.PLAY", "wait 0.5", "show Tyre").Aim(0, cap: true)
            .Do("GameManager.FIRE FireButton", "show Tyre", "wait 1", "show Tyre").Run();
        var tyres = game.Shows("Tyre");
        Assert.NotEqual(tyres[0], tyres[1]);
        Assert.Equal(tyres[2], tyres[3]);
    }

    [Fact]
    public void SpawnedBottlesMoveInLevelTwentySix()
    {
        var game = Game.Upto(26).ToLevel(26).Do("GameManager.PLAY", "wait 1.1", "show MovingBottle3(Clone)", "wait 0.5",
            "show MovingBottle3(Clone)").Run();
        var moves = game.Shows("MovingBottle3(Clone)");
        // Position returns float arrays, which NotEqual compares element by element, so any moved
        // coordinate passes.
        Assert.InRange(Game.Position(moves[0][0])[1], -20, 11.9f);
        Assert.NotEqual(Game.Position(moves[0][0]), Game.Position(moves[1][0]));
    }

    [Fact]
    public void LevelFortySixShowsOneBottleGroupAtATime()
    {
        var game = Game.Upto(46).ToLevel(46).Do("GameManager.PLAY", "wait 1.1", "show Amare", "show Line01", "wait 2", "show Amare",
            "show Line01").Run();
        // True when any line printed by the i-th show of that name is active, since one name can
        // match several objects.
        bool shown(int i, string bottle) => game.Shows(bottle)[i].Any(Active);
        Assert.True(shown(0, "Amare") && !shown(0, "Line01"));
        Assert.True(!shown(1, "Amare") && shown(1, "Line01"));
        // A second Run of level 46 fires a cap shot at bottle 0 after 1.2 seconds. Four cointreau
        // shows follow a second apart, and at least one must find it active.
        game.ToLevel(46).Do("GameManager.PLAY", "wait 1.2").Aim(0, cap: true).Do("GameManager.FIRE FireButton", "wait 4", "show BottleText",
            "show cointreau", "wait 1", "show cointreau", "wait 1", "show cointreau", "wait 1", "show cointreau").Run();
        Assert.Contains("text=\"17  \"", game.Show("BottleText"));
        Assert.Contains(game.Shows("cointreau"), lines => lines.Any(Active));
    }

    [Fact]
    public void LevelSevenIsDark()
    {
        // Level 7's directional light is expected off. A fresh Game on level 1, with its own prefs
        // file, expects full intensity.
        var game = Game.Upto(7).ToLevel(7).Do("show Direction_Light", "SplashScreenManager.PLAY").Run();
        Assert.Contains("intensity=0", game.Show("Direction_Light"));
        game = new Game().ToLevel(1).Do("show Direction_Light").Run();
        Assert.Contains("intensity=1", game.Show("Direction_Light"));
    }

    [Fact]
    public void TheShipSailsAndTheWaterScrollsInLevelThirty()
    {
        var game = Game.Upto(30).ToLevel(30).Do("show Ship", "wait 1", "show Ship", "show Water").Run();
        // The ship starts at (0, 8, 25), and a second later its x is -2 to one decimal place. The
        // water's texture offset must have moved from zero.
        Assert.Contains("position=(0, 8, 25)", game.Shows("Ship")[0][0]);
        Assert.Equal(-2, Game.Position(game.Show("Ship"))[0], 1);
        Assert.DoesNotContain("offset=(0, 0, 0)", game.Show("Water"));
    }

    [Fact]
    public void AHeldButtonShrinksAndEffectsRemoveThemselves()
    {
        // Holding FireButton scales it to 0.85 and letting go restores 1. The smoke and shot sound
        // exist 1.9 seconds after firing and are gone by 2.1, so each prints exactly one show
        // line.
        var game = new Game().ToLevel(1).Do("down FireButton", "show FireButton", "up FireButton", "show FireButton", "GameManager.PLAY",
            "GameManager.FIRE FireButton", "wait 1.9", "show SmokeParticle(Clone)", "show GunShootAudio(Clone)", "wait 0.2",
            "show SmokeParticle(Clone)", "show GunShootAudio(Clone)").Run();
        Assert.Contains("scale=(0.85, 0.85, 0.85)", game.Shows("FireButton")[0][0]);
        Assert.Contains("scale=(1, 1, 1)", game.Show("FireButton"));
        Assert.Single(game.Lines, l => l.StartsWith("show SmokeParticle(Clone) "));
        Assert.Single(game.Lines, l => l.StartsWith("show GunShootAudio(Clone) "));
    }
}
