/// <summary>
/// Destroys its object when it leaves every camera's view or enters a trigger tagged ThePit.
/// </summary>
[System.Serializable]
public class removeFromScene : UnityEngine.MonoBehaviour {
    public void OnBecameInvisible()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }
    public void OnTriggerEnter2D(UnityEngine.Collider2D other)
    {
        if (other.gameObject.CompareTag("ThePit"))
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
