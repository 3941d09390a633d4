/*
 * Moves the object forward along its own axis at velocidad units per second and destroys it
 * duracion seconds after Start.
 */
using UnityEngine;

public class KillOverTime : MonoBehaviour
{
    public float duracion = 3f;
    public float velocidad = 4f;

    private void Start()
    {
        Invoke("Suicidio", duracion);//MuereEn 3 segundos
    }

    private void Update()
    {
        gameObject.transform.Translate(Vector3.forward * velocidad * Time.deltaTime, Space.Self);
    }

    private void Suicidio()
    {
        Destroy(gameObject);
    }
}
