using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Enemy that drifts left, wraps to the right edge, and respawns faster after each bullet hit.
/// </summary>
public class juego_Enemigo : MonoBehaviour
{
    private LevelManager levelManager;

    public GameObject limSupIzq;
    public GameObject limInfDer;
    private float izq, der, sup, inf;

    public float velocidad = 5.0f;

    // contenedor explosion
    public GameObject explosionPrefab;

    // Use this for initialization
    void Start()
    {
        // Both limit markers must be assigned. Their x and y are read once here.
        izq = limSupIzq.transform.position.x;
        der = limInfDer.transform.position.x;
        sup = limSupIzq.transform.position.y;
        inf = limInfDer.transform.position.y;
        // Needs an object tagged LevelManager in the scene, or this line throws.
        levelManager = GameObject.FindGameObjectWithTag("LevelManager").GetComponent<LevelManager>();
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.Translate(Vector3.left * velocidad * Time.deltaTime, Space.Self);

    }

    /// <summary>
    /// Runs after Update's move, so a crossing is wrapped in the same frame. It also pins z to 0.
    /// </summary>
    void LateUpdate()
    {
        float x = gameObject.transform.position.x;
        float y = gameObject.transform.position.y;
        // comprueba si cruza el limite izq: teletransporte
        if (x < izq)
        {
            x = der;
            y = Random.Range(sup, inf);

        }
        gameObject.transform.position = new Vector3(x, y, 0);
    }

    // Comprueba colision con el objeto colisionador (Player, Bala)
    void OnTriggerEnter(Collider colisionador)
    {

        // si colisiona con la bala + 1 de velocidad de los enemigo
        if (colisionador.gameObject.CompareTag("Bala"))
        {
            levelManager.IncreaseScore();
            velocidad += 1;

            //instantiate explosion
            float x = gameObject.transform.position.x;
            float y = gameObject.transform.position.y;
            // Spawned before the teleport so the explosion appears where the hit happened.
            Instantiate(explosionPrefab, transform.position, Quaternion.identity);

            //teleport
            x = der;
            y = Random.Range(sup, inf);
            gameObject.transform.position = new Vector3(x, y, 0);
        }


        if (colisionador.gameObject.CompareTag("Player"))
        {

        }

        // Starting from 5, fifteen hits reach 20 and speed drops back to 7.
        if (velocidad == 20)
        {
            velocidad = 7;
        }
    }
}
