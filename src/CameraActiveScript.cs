using UnityEngine;

public class CameraActiveScript : MonoBehaviour
{
    // Attached to the character camera to deactivate it on load
    public GameObject characterCamera;

    void Awake()
    {
        // Must be assigned in the inspector, otherwise Awake throws.
        characterCamera.SetActive(false);
    }

}
