// Stand-in for the MAUI platform's start: runs the app on the stand-in device, with its
// preferences in the file named by the first argument.
using Device;

var preferences = args.Length > 0
    ? args[0]
    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MimeLia", "preferences.json");
new StandInDevice(preferences, Console.In, Console.Out).Run();
