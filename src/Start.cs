// The host's part: creates the script, starts it, hands it chat from standard input
// ("SPEAKER-KEY SPEAKERS-OWNER-KEY CHANNEL MESSAGE") and prints every face that was set.
using System;
using System.Threading;
using OpenSim.Region.ScriptEngine.Shared;

var script = new SecondLife.XEngineScript(new ManualResetEvent(false)) { Owner = args[0] };
script.default_event_state_entry();
for (string line; (line = Console.ReadLine()) != null;) {
    var p = line.Split(' ', 4);
    script.OwnerOf[p[0]] = p[1];
    int channel = int.Parse(p[2]);
    if (script.Listeners.Exists(l => l.Channel == channel))
        script.default_event_listen(new LSL_Types.LSLInteger(channel), p[0], p[0], p[3]);
}
foreach (var face in script.Faces) Console.WriteLine($"link {face.Key.Link} face {face.Key.Face}: {face.Value}");
