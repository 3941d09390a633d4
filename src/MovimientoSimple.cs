using UnityEngine;

public class MovimientoSimple : MonoBehaviour
{
    //Velocidad adelante & atrás
    public float velocidad = 4f;
    //Límites de movimiento
    public GameObject limSupIzq;
    public GameObject limInfDer;

    private float izq;
    private float der;
    private float sup;
    private float inf;
    //Giro horizontal
    public float gradosHorizontal = 45f;
    //Giro vertical
    public float gradosVertical = 45f;
    //Velocidad de giro horizontal
    public float velocidadGiro = 30f;
    //Horizontal & Vertical
    private float horizontal;
    private float vertical;
    //Para disparar
    public GameObject balaPrefab;
    //En donde aparecen las balas
    public GameObject spawnPoint;
    public int levelToLoad;

    //Para detectar colisión
    private LevelManager miLevelManager;

    private void Start()
    {
        // limSupIzq marks the top-left corner and limInfDer the bottom-right; the clamping below
        // assumes izq < der and inf < sup.
        izq = limSupIzq.transform.position.x;
        der = limInfDer.transform.position.x;
        sup = limSupIzq.transform.position.y;
        inf = limInfDer.transform.position.y;

        miLevelManager = GameObject.FindGameObjectWithTag("LevelManager").GetComponent<LevelManager>();
    }

    private void Update()
    {
        //Obtengo el input
        horizontal = Input.GetAxis("Horizontal");
        vertical = Input.GetAxis("Vertical");

        //ADELANTE, ATRÁS
        //Calcular Movimiento
        gameObject.transform.Translate(new Vector3(horizontal, vertical, 0) * velocidad * Time.deltaTime, Space.Self);
        //Avance en Z mientras se presiona la flecha abajo
        if (Input.GetKey(KeyCode.DownArrow))
        {
            gameObject.transform.Translate(new Vector3(0, 0, 10) * Time.deltaTime);
        }

        //GIRO AVANZAR
        gameObject.transform.rotation = Quaternion.Euler(0.0f, 0.0f, vertical * gradosVertical);

    }
    /// <summary>
    /// Clamping runs in LateUpdate so it applies after this frame's movement from Update.
    /// </summary>
    private void LateUpdate()
    {
        float newPosX = gameObject.transform.position.x;
        float newPosY = gameObject.transform.position.y;
        //si la posición en X del player es menor al límite izquierdo será parea el player
        if (newPosX < izq)
        {
            //parará su movimiento en la posición del límite izquierdo
            newPosX = izq;
        }
        if (newPosX > der)
        {
            newPosX = der;
        }
        if (newPosY < inf)
        {
            newPosY = inf;
        }
        if (newPosY > sup)
        {
            newPosY = sup;
        }
        //actualiza la posición de nuestro personaje
        gameObject.transform.position = new Vector3(newPosX, newPosY, gameObject.transform.position.z);

        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Fires once per key press; holding Space does not repeat.
            Instantiate(balaPrefab, spawnPoint.transform.position, spawnPoint.transform.rotation);
        }
    }


    void OnTriggerEnter(Collider colisionador)
    {
        if (colisionador.gameObject.CompareTag("Enemigo"))
        {
            // Ending the run saves LastScore and loads LevelManager's levelToLoad.
            miLevelManager.FinishGame();
        }
    }

}
