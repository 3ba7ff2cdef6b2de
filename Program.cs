// The start: plays the engine's part for one scene and prints what it shows.
using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;

// Runs one scene from the arguments: it wakes the fader, clicks with args[0] as the level and
// args[1] as the last played level, then spins by args[2] and args[3] and prints the results.
var fader = new Fader { screen = new Graphic() };
fader.SendMessage("Awake");
MadLevelProfile.strings["LastPlayedLevel"] = args[1];
new LoadLevelOnClick { levelName = args[0], isLoadLatestLVL = args[0] == "Continue" }.SendMessage("OnClick");
var spin = new SpinWithMouse();
if (args.Length < 5) spin.target = spin.transform;
spin.SendMessage("Start");
// A delta time of one means any per-frame scaling by it multiplies by one.
Time.deltaTime = 1;
Input.touches = [new Touch { deltaPosition = new Vector2 { x = float.Parse(args[2]) } }];
spin.SendMessage("Update");
Input.touches = [];
spin.SendMessage("Update");
spin.SendMessage("OnDrag", new Vector2 { x = float.Parse(args[3]) });
// Gives calls scheduled through Invoke a second to run before printing.
System.Threading.Thread.Sleep(1000);
System.Console.WriteLine($"screen alpha {fader.screen.alpha}, loaded {MadLevel.loadedLevelName}, model at {spin.transform.localRotation.eulerAngles.y}");
