[System.Serializable]
public class buttonActions : UnityEngine.MonoBehaviour {
    public static bool varRestartGame;
    public bool pauseState;
    public void Start()
    {
        // True means the next togglePause call pauses.
        this.pauseState = true;
        // PlayerPrefs and the time scale outlive scene loads, so this clears a pause left set before
        // a restart: GamePause, which spawners read, and the frozen time scale.
        UnityEngine.PlayerPrefs.SetInt("GamePause", 0);
        UnityEngine.Time.timeScale = 1F;
    }
    public void restartGame()
    {
        varRestartGame = true;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
    }
    public void backToHome()
    {
        varRestartGame = false;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
    }
    public void getGameCenterScores()
    {
        UnityEngine.Social.ShowLeaderboardUI();
    }
    public void togglePause()
    {
        if (this.pauseState)
        {
            this.pauseState = false;
            UnityEngine.PlayerPrefs.SetInt("GamePause", 1);
            UnityEngine.Debug.Log("game paused");
            // Scaled time stops, so spawner WaitForSeconds delays freeze too.
            UnityEngine.Time.timeScale = 0F;
        }
        else
        {
            this.pauseState = true;
            UnityEngine.PlayerPrefs.SetInt("GamePause", 0);
            UnityEngine.Debug.Log("game unpaused");
            UnityEngine.Time.timeScale = 1F;
        }
    }
}
