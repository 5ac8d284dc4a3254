/*
 * The tests drive SpeedManager through Program.Load and direct handler calls, checking the
 * multiplier, button text and button visibility; the static Advertisement.result decides each
 * rewarded ad's outcome.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine.Advertisements;

[TestClass]
public class SpeedManagerTests
{
    [TestMethod]
    public void Purchase3x()
    {
        var speed = Program.Load();
        Assert.IsTrue(speed.iapButtonx3.activeSelf);
        speed.Buy3xBoost();
        speed.Toogle2xSpeed();
        Assert.AreEqual((1f, "Turn on"), (SpeedManager._instance.multiplier, speed.x3Text.text));
        // A fresh Load must still see the 3x purchase, so the purchase rests on state that
        // outlives the instance.
        speed = Program.Load();
        Assert.AreEqual(("Activate", true, false), (speed.x3Text.text, speed.x3ButtonActivate.activeSelf, speed.iapButtonx3.activeSelf));
        speed.OnClick3xBoost();
        Assert.AreEqual((3f, "Turn off"), (speed.multiplier, speed.x3Text.text));
        speed.OnClick3xBoost();
        Assert.AreEqual((1f, "Turn on"), (speed.multiplier, speed.x3Text.text));
    }

    [TestMethod]
    public void RewardedAnd2x()
    {
        var speed = Program.Load();
        speed.Toogle2xSpeed();
        // A skipped ad must leave the 2x multiplier unchanged, while a finished one yields 1.5.
        Advertisement.result = ShowResult.Skipped;
        speed.OnClickRewardedBoost();
        Assert.AreEqual(2f, speed.multiplier);
        // Resetting to Finished restores the static default for tests that run later.
        Advertisement.result = ShowResult.Finished;
        speed.OnClickRewardedBoost();
        Assert.AreEqual(1.5f, speed.multiplier);
        speed.Toogle2xSpeed();
        Assert.AreEqual(1f, speed.multiplier);
    }
}
