using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Meteor that drifts left and wraps to the right edge at a random height. Bullets do not affect it
/// here.
/// </summary>
public class juego_EnemigoMeteoro : MonoBehaviour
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
        izq = limSupIzq.transform.position.x;
        der = limInfDer.transform.position.x;
        sup = limSupIzq.transform.position.y;
        inf = limInfDer.transform.position.y;
        // Requires an object tagged LevelManager, or this throws.
        levelManager = GameObject.FindGameObjectWithTag("LevelManager").GetComponent<LevelManager>();
    }

    // Update is called once per frame
    void Update()
    {
        gameObject.transform.Translate(Vector3.left * velocidad * Time.deltaTime, Space.Self);
    }

    /// <summary>
    /// Wrap check runs after Update's move, and z is forced to 0 every frame.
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

    // Comprueba colision con el objeto colisionador (Player)
    void OnTriggerEnter(Collider colisionador)
    {
        if (colisionador.gameObject.CompareTag("Player"))
        {
        }
    }
}
