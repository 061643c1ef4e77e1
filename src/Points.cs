/// <summary>
/// Destroys its game object once no camera renders it any longer.
/// </summary>
[System.Serializable]
public class Points : UnityEngine.MonoBehaviour {
    public void OnBecameInvisible()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
