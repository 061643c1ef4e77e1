// Stand-in for the Boo runtime (Boo.Lang.dll): the unboxing that the spawners call.
namespace Boo.Lang.Runtime {
public static class RuntimeServices {
    public static float UnboxSingle(object value)
    {
        return System.Convert.ToSingle(value);
    }
}
}
