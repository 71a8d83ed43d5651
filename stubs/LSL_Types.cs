// Stand-in for the region server's LSL value types: only the conversions the script's lines use.
namespace OpenSim.Region.ScriptEngine.Shared {
public class LSL_Types {
    public struct LSLInteger {
        public int value;
        public LSLInteger(int i) { value = i; }
        public static explicit operator int(LSLInteger i) => i.value;
        public static explicit operator double(LSLInteger i) => i.value;
        public override string ToString() => value.ToString();
    }
    public struct LSLString {
        public string value;
        public LSLString(string s) { value = s; }
        public static implicit operator string(LSLString s) => s.value;
        public static implicit operator LSLString(string s) => new LSLString(s);
        // LSL casts a list to a string by joining its items with nothing between them.
        public static explicit operator LSLString(list l) => new LSLString(string.Concat(l.Data));
        public override string ToString() => value;
    }
    public class list {
        public object[] Data;
        public list(object[] data) { Data = data; }
    }
    public struct Vector3 {
        public double x, y, z;
        public Vector3(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"<{x}, {y}, {z}>";
    }
}
}
