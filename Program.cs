using UnityEngine;
using UnityEngine.UI;

var speed = Program.Load();
System.Console.WriteLine($"Start: x{speed.multiplier}, buy button shown: {speed.iapButtonx3.activeSelf}");
foreach (var button in args)
{
    // The store calls Buy3xBoost once paid, and OnClick3xBoost's button shows after that: no store here.
    if (button is "Toogle2xSpeed" or "OnClickRewardedBoost")
        speed.SendMessage(button);
    System.Console.WriteLine($"{button}: x{SpeedManager._instance.multiplier}");
}

partial class Program
{
    public static SpeedManager Load()
    {
        var speed = new SpeedManager { x3Text = new Text(), x3ButtonActivate = new GameObject(), iapButtonx3 = new GameObject() };
        speed.SendMessage("Awake");
        speed.SendMessage("Start");
        return speed;
    }
}
