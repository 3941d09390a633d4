/*
 * Owns the current run's score: reset to zero at start, raised by IncreaseScore (+1) or
 * IncreaseBlueBlood (+5), redrawn every frame, and saved as LastScore before FinishGame loads
 * levelToLoad.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public int levelToLoad;
    private int score;
    public int speedEnemigo;
    public TextMesh txt_score;


    private void Start()
    {
        score = 0;
        PlayerPrefs.SetInt("LastScore", score);
        Debug.Log("Inicializa Score");
    }


    private void Update()
    {
        txt_score.text = "SCORE: 000" + score;
    }

    public void IncreaseScore()
    {
        score++;
    }

    public void IncreaseBlueBlood()
    {
        score += 5;
    }

    public void FinishGame()
    {
        Debug.Log("You Win!");

        // Saved before the scene switch so that the end scene can read it.
        PlayerPrefs.SetInt("LastScore", score);
        Debug.Log("Saved Score");

        Application.LoadLevel(levelToLoad);
    }
}
