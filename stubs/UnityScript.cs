// Stand-in for the UnityScript runtime (UnityScript.Lang.dll): its Array, with the members that the
// spawners call.
namespace UnityScript.Lang {
public class Array : System.Collections.ArrayList {
    public int length
    {
        get { return this.Count; }
    }
    public void Push(object value)
    {
        this.Add(value);
    }
}
}
