#:project ../src/Plugin.csproj
#:property PublishAot=false
// Plays the host: loads the plugin, turns turbo mode on and off, unloads it.
using FasterLBoL;
using LBoL.Presentation;
using UnityEngine;

var plugin = new GameObject().AddComponent<BepinexPlugin>();
if (args.Length == 2)
{
    BepinexPlugin.TurboOn.Value = int.Parse(args[0]);
    BepinexPlugin.TurboOff.Value = int.Parse(args[1]);
}
GameMaster.SetTurboMode(true);
Console.WriteLine($"on: {Time.timeScale}");
GameMaster.SetTurboMode(false);
Console.WriteLine($"off: {Time.timeScale}");
GameObject.Destroy(plugin);
GameMaster.SetTurboMode(true);
Console.WriteLine($"on, unloaded: {Time.timeScale}");
