/*
 * Moves between levels by loading scenes by build index, either reloading the current one or
 * loading the next, and resumes play by setting the time scale back to one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    public static GameController instance;

    private void Awake()
    {
        instance = this;
    }

    // Levels are scenes in build order.
    public void restartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void skipLevel()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void continueGame()
    {
        Time.timeScale = 1;
    }
}
