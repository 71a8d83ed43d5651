// Stand-in for the region server's script base class: keeps in memory the part of a region this
// script reaches. The host sets the owner and who owns what, and reads back listeners and faces.
using System.Collections.Generic;
using System.Threading;
using OpenSim.Region.ScriptEngine.Shared;

namespace OpenSim.Region.ScriptEngine.XEngine.ScriptBase {
public class XEngineScriptBase {
    const int OBJECT_OWNER = 6, PRIM_TEXTURE = 17, PRIM_LINK_TARGET = 34, ALL_SIDES = -1, FaceCount = 6;
    readonly WaitHandle coopSleepHandle;
    public string Owner = "";
    public Dictionary<string, string> OwnerOf = new();
    public List<(int Channel, string Name, string Key, string Message)> Listeners = new();
    // "texture repeats offsets rotation" per link and face.
    public SortedDictionary<(int Link, int Face), string> Faces = new();

    public XEngineScriptBase(WaitHandle coopSleepHandle) { this.coopSleepHandle = coopSleepHandle; }

    public void opensim_reserved_CheckForCoopTermination() {
        if (coopSleepHandle.WaitOne(0)) throw new System.OperationCanceledException();
    }

    public LSL_Types.LSLInteger llListen(int channel, string name, string key, string message) {
        Listeners.Add((channel, name, key, message));
        return new LSL_Types.LSLInteger(Listeners.Count);
    }

    public LSL_Types.LSLString llGetOwner() => Owner;

    public LSL_Types.list llGetObjectDetails(string key, LSL_Types.list codes) {
        var details = new List<object>();
        if (OwnerOf.TryGetValue(key, out var owner))
            foreach (var code in codes.Data)
                if (Int(code) == OBJECT_OWNER) details.Add(owner);
        return new LSL_Types.list(details.ToArray());
    }

    /// <summary>
    /// Only PRIM_LINK_TARGET and PRIM_TEXTURE are applied, every prim has six faces, and links like
    /// LINK_SET are kept as plain numbers, unlike LSL, which handles every rule, real face counts
    /// and special links.
    /// </summary>
    public void llSetLinkPrimitiveParamsFast(int link, LSL_Types.list rules) {
        var r = rules.Data;
        for (int i = 0; i < r.Length;) {
            int code = Int(r[i++]);
            if (code == PRIM_LINK_TARGET) link = Int(r[i++]);
            else if (code == PRIM_TEXTURE) {
                int face = Int(r[i]);
                for (int f = 0; f < FaceCount; f++)
                    if (face == f || face == ALL_SIDES) Faces[(link, f)] = $"{r[i + 1]} {r[i + 2]} {r[i + 3]} {r[i + 4]}";
                i += 5;
            }
        }
    }

    static int Int(object item) => item is LSL_Types.LSLInteger n ? (int)n : (int)item;
}
}
