/*
 * Holds the score and UI: adds points only while the bird lives, shows the game-over screen, and
 * reloads the current scene to restart.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class playerScore : MonoBehaviour
{
    public int playerScoreRecord = 0;
    public Text scoreText;
    public GameObject GameOverScreen;
    public BirdScript bird;
    [ContextMenu("Increase Score")]
    public void addScore(int scoreToAdd)
    {
        // Looked up on each call, so an object tagged Bird must exist whenever a point is scored.
        bird = GameObject.FindGameObjectWithTag("Bird").GetComponent<BirdScript>();
        if (bird.isBirdAlive)
        {
            playerScoreRecord = playerScoreRecord + scoreToAdd;
            scoreText.text = playerScoreRecord.ToString();
        }  
    }
    
    public void restartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        playerScoreRecord = 0;
    }

    public void gameOver()
    {
        GameOverScreen.SetActive(true);
    }
}
