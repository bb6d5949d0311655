/*
 * Finds the object named LightsContainer at start, hides it, and reactivates it two seconds later
 * through Invoke.
 */
using UnityEngine;

public class AddLightsScript: MonoBehaviour
{
    private GameObject lights;

    private void Start() 
    {
        lights = GameObject.Find("LightsContainer");
        lights.SetActive(false);
        Invoke("SpawnLights", 2);
    }
    private void SpawnLights()
    {
        lights.SetActive(true);
    }
}
