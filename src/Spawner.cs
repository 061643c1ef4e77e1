/// <summary>
/// Spawns copies of gObj from a coroutine. Start lists x positions from minX toward maxX, waits
/// startDelay, then loops forever, calling CreateRandom after each random delay. StopInstantiating
/// ends that loop. CreateRandom places nothing while the GamePause pref is nonzero.
/// </summary>
[System.Serializable]
public class Spawner : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gObj;
    public float minX;
    public float maxX;
    public float minY;
    public float maxY;
    public float stepX;
    public float startDelay;
    public float instantiateDelayTo;
    public float instantiateDelayFrom;
    private float instantiateDelay;
    private UnityScript.Lang.Array spawnPoints;
    public float xFromArrayBefore;
    public Spawner()
    {
        this.instantiateDelayTo = 2F;
        this.instantiateDelayFrom = 2F;
        this.spawnPoints = new UnityScript.Lang.Array();
        this.xFromArrayBefore = 99F;
    }
    public System.Collections.IEnumerator Start(){
    // This loop ends only if stepX is positive, and maxX itself is excluded: minX -2, maxX 2 and
    // stepX 1 give -2, -1, 0, 1.
    for (float i = this.minX; (i < this.maxX); i += this.stepX)
    {
      this.spawnPoints.Push(i);
    }
    yield return new UnityEngine.WaitForSeconds(this.startDelay);
    for (;;)
    {
      // The float Range includes both bounds, so with the default 2 and 2 the delay is always 2
      // seconds.
      this.instantiateDelay = UnityEngine.Random.Range(this.instantiateDelayTo, this.instantiateDelayFrom);
      this.CreateRandom();
      yield return new UnityEngine.WaitForSeconds(this.instantiateDelay);
    }
	}

    public void StopInstantiating()
    {
        this.StopAllCoroutines();
    }
    public void CreateRandom()
    {
        int GamePause = UnityEngine.PlayerPrefs.GetInt("GamePause");
        if ((GamePause == 0))
        {
            float xFromArray;
            float randY;
            // The integer Range excludes its max, so the index runs from 0 to length-1.
            int which_X_FromArray = UnityEngine.Random.Range(0, this.spawnPoints.length);
            xFromArray = (float)this.spawnPoints[which_X_FromArray];
            randY = UnityEngine.Random.Range(this.minY, this.maxY);
            UnityEngine.Object.Instantiate(this.gObj, new UnityEngine.Vector3(xFromArray, randY, 0F), UnityEngine.Quaternion.identity);
        }
    }
}
