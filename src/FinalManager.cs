/*
 * Builds the end screen once at start. It reads the last run's score and the stored high score
 * from PlayerPrefs, replaces the high score if it was beaten, and shows both as text. It then
 * spawns one medal prefab at spawnMedal's position and rotation, picked by score band, for any
 * non-negative score.
 */
using UnityEngine;

public class FinalManager : MonoBehaviour
{

    public int levelToLoad;
    private int score;
    public TextMesh txt_HighScore;
    public TextMesh txt_LastScore;
    public GameObject poop;
    public GameObject bronze;
    public GameObject silver;
    public GameObject gold;
    public GameObject diamond;
    public GameObject cube;
    public GameObject spawnMedal;
    public GameObject noMedal;

    private int highScore;
    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 when the key is missing, so with no saved score the run counts as 0 and
        // falls in the lowest band.
        score = PlayerPrefs.GetInt("LastScore");
        highScore = PlayerPrefs.GetInt("HighScore");
        txt_LastScore.text = "000" + score;

        // The check is strictly greater, so a tie keeps the stored value; for example, last 12 and
        // stored 9 makes 12 saved and shown.
        if (score > highScore)
        {
            highScore = score;
            PlayerPrefs.SetInt("HighScore", highScore);
        }
        txt_HighScore.text = "000" + highScore;
        //Poop Medal
        if (score >= 0 && score <= 6)
        {
            Instantiate(poop, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
        //Bronze Medal
        if (score >= 7 && score <= 30)
        {
            Instantiate(bronze, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
        //Silver Medal
        if (score >= 31 && score <= 50)
        {
            Instantiate(silver, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
        //Gold Medal
        if (score >= 51 && score <= 180)
        {
            Instantiate(gold, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
        //Diamond Medal
        if (score >= 181 && score <= 199)
        {
            Instantiate(diamond, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
        //Cube Medal
        if (score >= 200)
        {
            Instantiate(cube, spawnMedal.transform.position, spawnMedal.transform.rotation);
        }
    }

}
