/// <summary>
/// Spawns one of four prefabs from a coroutine. Start fills spawnPoints with x positions, waits
/// startDelay, then keeps calling CreateRandom after a random delay until StopInstantiating stops
/// the coroutine. CreateRandom acts only while the GamePause pref is 0. It places one of gObj1 to
/// gObj4 at a random listed x and a random y, and it tries to avoid repeating the previous choice.
/// </summary>
[System.Serializable]
public class colorSpawner : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gObj1;
    public UnityEngine.GameObject gObj2;
    public UnityEngine.GameObject gObj3;
    public UnityEngine.GameObject gObj4;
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
    private int whichCoinInt;
    /// <summary>
    /// Holds the last prefab choice between calls; it starts at 0, so the first roll can never
    /// count as a repeat.
    /// </summary>
    private int whichCoinIntBefore;
    public float xFromArrayBefore;
    /// <summary>
    /// Only spawnPoints and xFromArrayBefore get defaults here, so the delay bounds start at zero
    /// unless assigned.
    /// </summary>
    public colorSpawner()
    {
        this.spawnPoints = new UnityScript.Lang.Array();
        this.xFromArrayBefore = 99F;
    }
    public System.Collections.IEnumerator Start(){
    // This loop ends only if stepX is positive; maxX is excluded.
    for (float i = this.minX; (i < this.maxX); i += this.stepX)
    {
      this.spawnPoints.Push(i);
    }
    yield return new UnityEngine.WaitForSeconds(this.startDelay);
    for (;;)
    {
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
            int which_X_FromArray = UnityEngine.Random.Range(0, this.spawnPoints.length);
            xFromArray = (float)this.spawnPoints[which_X_FromArray];
            randY = UnityEngine.Random.Range(this.minY, this.maxY);
            // Rolls 1 to 4, since the integer max is exclusive.
            this.whichCoinInt = UnityEngine.Random.Range(1, 5);
            // A repeat gets only one re-roll, so the same prefab can still come twice: the re-roll
            // matches again one time in four.
            if ((this.whichCoinInt == this.whichCoinIntBefore))
            {
                this.whichCoinInt = UnityEngine.Random.Range(1, 5);
                UnityEngine.Debug.Log("Same coin");
            }
            this.whichCoinIntBefore = this.whichCoinInt;
            int whichCoin = this.whichCoinInt;
            if ((whichCoin == 1))
            {
                UnityEngine.Object.Instantiate(this.gObj1, new UnityEngine.Vector3(xFromArray, randY, 0F), UnityEngine.Quaternion.identity);
            }
            else if ((whichCoin == 2))
            {
                UnityEngine.Object.Instantiate(this.gObj2, new UnityEngine.Vector3(xFromArray, randY, 0F), UnityEngine.Quaternion.identity);
            }
            else if ((whichCoin == 3))
            {
                UnityEngine.Object.Instantiate(this.gObj3, new UnityEngine.Vector3(xFromArray, randY, 0F), UnityEngine.Quaternion.identity);
            }
            else if ((whichCoin == 4))
            {
                UnityEngine.Object.Instantiate(this.gObj4, new UnityEngine.Vector3(xFromArray, randY, 0F), UnityEngine.Quaternion.identity);
            }
        }
    }
}
