/*
 * Loads the scene whose build index is levelToLoad when clicked.
 */
using UnityEngine;

public class DetectarMouse : MonoBehaviour
{
    public int levelToLoad;

    void OnMouseDown()
    {
        Application.LoadLevel(levelToLoad);
    }
}
