// What a paid purchase grants, tried in-process with the store stand-in set to paid by this test alone.
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// Runs the program in-process, with output going to a StringWriter and every purchase paid. The
/// assembly disables test parallelization, so these static settings meet no other test.
/// </summary>
public class PaidStoreTests
{
    [Fact]
    public void PaidPurchasesGrantWhatTheScreensRead()
    {
        var prefs = Path.GetTempFileName();
        var output = new StringWriter();
        Engine.Output = output.WriteLine;
        UnityPurchasing.Paid = product => true;
        Program.Start(prefs);
        foreach (var button in Game.StoreButtons)
            Program.Command("InAppPurchageManager." + button);
        Assert.Equal(1, PlayerPrefs.GetInt("AdsFree"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockAllWeapon"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockAllLevels"));
        Assert.Equal(1, PlayerPrefs.GetInt("UnlockLevel21to30"));
        Assert.Equal(1, PlayerPrefs.GetInt("LevelComplete5"));
        Assert.Equal(1, PlayerPrefs.GetInt("LevelComplete29"));
        // The six coin packs add up: 20000 + 50000 + 75000 + 100000 + 150000 + 300000 = 695000.
        Assert.Equal(695000, PlayerPrefs.GetInt("TotalScore"));
        Assert.Equal(1, PlayerPrefs.GetInt("Gun6"));
        Assert.DoesNotContain("error", output.ToString());
    }
}
