// Plays the engine's part: builds scene "Main" as the editor would, then plays a short round at 60 frames
// a second, pressing the buttons in order, a line of output per event.
using System.Collections.Generic;
/// <summary>
/// Static fields hold the components that Main and the tests reach after BuildMain; each BuildMain
/// call replaces them with the new scene's objects.
/// </summary>
public static class Program {
    public static UnityEngine.Renderer background;
    public static Spawner spawner;
    public static colorSpawner coinSpawner;
    public static UnityEngine.Collider2D pit;
    public static buttonActions buttons;
    /// <summary>
    /// Adding to SceneManager.objects is what makes the object live, so SceneManager.Step frames
    /// its behaviours.
    /// </summary>
    private static UnityEngine.GameObject Live(string name)
    {
        UnityEngine.GameObject live = new UnityEngine.GameObject(name);
        UnityEngine.SceneManagement.SceneManager.objects.Add(live);
        return live;
    }
    /// <summary>
    /// A prefab is kept out of SceneManager.objects, so it never runs. Its single component is
    /// copied by Instantiate as components[0], which Main and the tests read.
    /// </summary>
    private static UnityEngine.GameObject Prefab<T>(string name) where T : UnityEngine.Component, new()
    {
        UnityEngine.GameObject prefab = new UnityEngine.GameObject(name);
        prefab.AddComponent<T>();
        return prefab;
    }
    /// <summary>
    /// Taking dynamic lets one helper set the same-named fields on both a Spawner and a
    /// colorSpawner; a field either lacks fails only at run time, with a binder exception.
    /// </summary>
    private static void Lanes(dynamic spawnerOfLanes)
    {
        spawnerOfLanes.minX = -2F;
        spawnerOfLanes.maxX = 2F;
        spawnerOfLanes.stepX = 1F;
        spawnerOfLanes.minY = 6F;
        spawnerOfLanes.maxY = 8F;
        spawnerOfLanes.startDelay = 1F;
    }
    public static void BuildMain()
    {
        UnityEngine.GameObject backgroundObject = Live("Background");
        background = backgroundObject.AddComponent<UnityEngine.Renderer>();
        backgroundObject.AddComponent<ScrollScript>().speed = 1F;
        spawner = Live("Spawner").AddComponent<Spawner>();
        spawner.gObj = Prefab<Points>("Pickup");
        Lanes(spawner);
        coinSpawner = Live("CoinSpawner").AddComponent<colorSpawner>();
        coinSpawner.gObj1 = Prefab<removeFromScene>("Coin1");
        coinSpawner.gObj2 = Prefab<removeFromScene>("Coin2");
        coinSpawner.gObj3 = Prefab<removeFromScene>("Coin3");
        coinSpawner.gObj4 = Prefab<removeFromScene>("Coin4");
        coinSpawner.instantiateDelayTo = 0.5F;
        coinSpawner.instantiateDelayFrom = 1F;
        Lanes(coinSpawner);
        UnityEngine.GameObject pitObject = Live("Pit");
        // The tests show a coin leaves the scene on touching this collider, but not on touching an
        // untagged one.
        pitObject.tag = "ThePit";
        pit = pitObject.AddComponent<UnityEngine.Collider2D>();
        buttons = Live("Buttons").AddComponent<buttonActions>();
    }
    // Plays frames for the given seconds, and prints and returns what they spawned.
    public static List<UnityEngine.GameObject> Play(float seconds)
    {
        // This is the live list itself, so objects that Instantiate adds during Step appear in it
        // at once.
        List<UnityEngine.GameObject> objects = UnityEngine.SceneManagement.SceneManager.objects;
        int before = objects.Count;
        // Each frame is 1/60 s, so 3F plays frames 1 to 180.
        for (int frame = 1; frame <= seconds * 60; frame++)
        {
            int count = objects.Count;
            UnityEngine.SceneManagement.SceneManager.Step(1F / 60F);
            // Entries from the count taken before the step on are the ones this frame spawned.
            for (int i = count; i < objects.Count; i++)
            {
                // The time is the frame's end: frame 61 prints 1.02s.
                System.Console.WriteLine($"{frame / 60F:F2}s: {objects[i].name} spawned at ({objects[i].position.x}, {objects[i].position.y:F2})");
            }
        }
        System.Console.WriteLine($"{seconds}s played: {objects.Count - before} spawned, background offset {background.material.mainTextureOffset.y:F4}");
        return objects.GetRange(before, objects.Count - before);
    }
    private static void Gone(UnityEngine.GameObject gameObject, string how)
    {
        System.Console.WriteLine($"{gameObject.name} {how}, gone: {!UnityEngine.SceneManagement.SceneManager.objects.Contains(gameObject)}");
    }
    private static void Loaded(string button)
    {
        System.Console.WriteLine($"{button}: scene {UnityEngine.SceneManagement.SceneManager.loadedScene} loaded, varRestartGame {buttonActions.varRestartGame}");
    }
    public static void Main()
    {
        BuildMain();
        List<UnityEngine.GameObject> spawned = Play(3F);
        // Per the tests, the first call sets GamePause to 1 and timeScale to 0, so the next Play
        // spawns nothing; the second call resumes.
        buttons.togglePause();
        Play(2F);
        buttons.togglePause();
        // Find with components[0] works because each prefab carries exactly one component.
        UnityEngine.GameObject coin = spawned.Find(each => each.components[0] is removeFromScene);
        ((removeFromScene)coin.components[0]).OnTriggerEnter2D(pit);
        Gone(coin, "into the pit");
        UnityEngine.GameObject pickup = spawned.Find(each => each.components[0] is Points);
        ((Points)pickup.components[0]).OnBecameInvisible();
        Gone(pickup, "off-screen");
        spawner.StopInstantiating();
        coinSpawner.StopInstantiating();
        System.Console.WriteLine("Spawners stopped");
        Play(3F);
        buttons.getGameCenterScores();
        buttons.togglePause();
        // Restarting while paused: LoadScene empties SceneManager.objects, so nothing plays until
        // BuildMain rebuilds the scene.
        buttons.restartGame();
        Loaded("Restart");
        // Without this rebuild, Play would step an empty list and spawn nothing.
        BuildMain();
        Play(2F);
        buttons.backToHome();
        Loaded("Home");
    }
}
