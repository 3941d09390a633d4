/*
 * A pickup: when a Player-tagged collider enters its trigger, it adds one point through the tagged
 * LevelManager, then destroys itself.
 */
using UnityEngine;

public class DetectarColision : MonoBehaviour
{
    private LevelManager levelManager;

    private void Start()
    {
        levelManager = GameObject.FindGameObjectWithTag("LevelManager").GetComponent<LevelManager>();
    }

    private void OnTriggerEnter(Collider colisionador)
    {
        if (colisionador.gameObject.CompareTag("Player"))
        {
            levelManager.IncreaseScore();
            Destroy(gameObject);
        }
    }
}
