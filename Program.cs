/*
 * Builds a SpeedManager with stub UI objects, then runs each command-line argument that names one
 * of two handlers, printing the multiplier after every argument, matching or not.
 */
using UnityEngine;
using UnityEngine.UI;

var speed = Program.Load();
System.Console.WriteLine($"Start: x{speed.multiplier}");
foreach (var button in args)
{
    if (button is "Toogle2xSpeed" or "OnClickRewardedBoost")
        speed.SendMessage(button);
    System.Console.WriteLine($"{button}: x{SpeedManager._instance.multiplier}");
}

partial class Program
{
    public static SpeedManager Load()
    {
        var speed = new SpeedManager { x3Text = new Text(), x3ButtonActivate = new GameObject(), iapButtonx3 = new GameObject() };
        // Awake is sent before Start, in Unity's order.
        speed.SendMessage("Awake");
        speed.SendMessage("Start");
        return speed;
    }
}
