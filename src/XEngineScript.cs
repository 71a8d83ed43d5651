namespace SecondLife {
public class XEngineScript : OpenSim.Region.ScriptEngine.XEngine.ScriptBase.XEngineScriptBase {
/// <summary>
/// Chat channel that state_entry opens a listener on.
/// </summary>
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger channel = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(181801);
private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString message = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
public XEngineScript(System.Threading.WaitHandle coopSleepHandle) : base(coopSleepHandle) { }
/// <summary>
/// Runs when the default state starts: it registers the one listener through which all later listen
/// events arrive.
/// </summary>
public void default_event_state_entry() {
base.opensim_reserved_CheckForCoopTermination();
// Empty name and message strings put no filter on those fields, so the channel filter is always
// applied.
base.llListen((int)channel, (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), "00000000-0000-0000-0000-000000000000", (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
}
/// <summary>
/// The channel and message parameters shadow the fields of the same names, so message in this body
/// is the text that was heard.
/// </summary>
public void default_event_listen(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger channel, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString name, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString message) {
base.opensim_reserved_CheckForCoopTermination();
// Requests only the owner of the speaker (OBJECT_OWNER, 6) and converts the one-element result to
// a string for comparison.
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString speakerOwner = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)base.llGetObjectDetails(id, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{6}));
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString owner = ((string)(base.llGetOwner()));
// Acts only on chat from the owner or from objects that owner owns; all other speakers are
// ignored.
if (((owner) == ((string)(speakerOwner)))) {
    // Starts at link 3, then uses PRIM_LINK_TARGET (34) to move to links 19 and 30. Each
    // PRIM_TEXTURE (17) entry sets message as the texture with repeats 1,1, offset 0,0 and
    // rotation 0. It applies to face 4 on links 3 and 19, and to ALL_SIDES (-1) on link 30.
    base.llSetLinkPrimitiveParamsFast((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[]{17, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4), message, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), 34, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(19), 17, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4), message, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), 34, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(30), 17, -1, message, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)}));
}
}
}
}
