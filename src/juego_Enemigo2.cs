using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tougher enemy: it takes several hits, then explodes, respawns and reports a blue-blood kill.
/// </summary>
public class juego_Enemigo2 : MonoBehaviour
{
    private LevelManager levelManager;
    public GameObject limSupIzq;
    public GameObject limInfDer;
    private float izq, der, sup, inf;

    public float vidaEnemigo = 10.0f;
    public float velocidad = 3.0f;
    public bool muerteEnemigo;
    public bool blueBlood;

    // contenedor explosion
    public GameObject explosionPrefab;

    // Use this for initialization
    void Start()
    {
        izq = limSupIzq.transform.position.x;
        der = limInfDer.transform.position.x;
        sup = limSupIzq.transform.position.y;
        inf = limInfDer.transform.position.y;
        levelManager = GameObject.FindGameObjectWithTag("LevelManager").GetComponent<LevelManager>();
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.Translate(Vector3.left * velocidad * Time.deltaTime, Space.Self);


    }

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
            velocidad += 1;
            // Each hit costs 1 life. The first kill takes 10 hits; after respawning at 20, each
            // later kill takes 20.
            vidaEnemigo -= 1;
        }


        if (colisionador.gameObject.CompareTag("Player"))
        {

        }

        if (vidaEnemigo == 0)
        {
            float x = gameObject.transform.position.x;
            float y = gameObject.transform.position.y;
            //instantiate explosion
            Instantiate(explosionPrefab, transform.position, Quaternion.identity);
            x = der;
            y = Random.Range(sup, inf);
            gameObject.transform.position = new Vector3(x, y, 0);
            // Speed gained from hits resets to 3 on respawn.
            velocidad = 3;
            // Set to 20 before the check below, which clears muerteEnemigo in this same call, so
            // each kill reports IncreaseBlueBlood once.
            vidaEnemigo = 20;
            muerteEnemigo = true;
        }
        

        if (muerteEnemigo)
        {
            // avisa al LevelManager de la muerte del enemigo
            levelManager.IncreaseBlueBlood();
        }


        if (vidaEnemigo == 20)
        {
            this.muerteEnemigo = false;
        }
    }
}
