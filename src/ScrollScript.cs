/// <summary>
/// Scrolls the material's texture upward by speed/10 units per second, reading and writing back the
/// offset each frame.
/// </summary>
[System.Serializable]
public class ScrollScript : UnityEngine.MonoBehaviour {
    public float speed;
    private UnityEngine.Vector2 offset;
    public void  Update(){
		offset=this.GetComponent<UnityEngine.Renderer>().material.mainTextureOffset;
		offset.y=offset.y+speed*(UnityEngine.Time.smoothDeltaTime/10);
		// Keeps y within (-1, 1) so it cannot grow without bound.
		offset.y=offset.y%1;
		this.GetComponent<UnityEngine.Renderer>().material.mainTextureOffset=offset;
	}
}
