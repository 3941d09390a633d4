using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class juego_Bala : MonoBehaviour
{
    public float duracion = 3.0f;
    public float velocidad = 4.0f;

    // Use this for initialization
    void Start()
    {
        // Called by name, so renaming Suicidio silently stops the timer. The bullet lives duracion
        // seconds.
        Invoke("Suicidio", duracion);
    }

    // Update is called once per frame
    void Update()
    {
        // Moves in local space, so the bullet's rotation sets its flight direction.
        gameObject.transform.Translate(Vector3.right * velocidad * Time.deltaTime, Space.Self);
    }

    // Invocado desde "Start" en "duracion" segundos.
    void Suicidio()
    {
        Destroy(gameObject);
    }

    // Destruye cuando colisiona con un enemigo.
    void OnTriggerEnter(Collider colisionador)
    {
        if (colisionador.gameObject.CompareTag("Enemigo"))
        {
            Destroy(gameObject);
        }
    }
}
