/*
 * Subscribes to ButtonEvents clicks at start and acts on button names. The play-btn button
 * unsubscribes and loads scene index 1, and Plane calls ProjectReferences.PreloaderLink.
 */
using UnityEngine;

public class PreloaderManager: MonoBehaviour 
{
	private void Start() 
    {
		EnableInterface();	
    }

	public void EnableInterface()
    {
    	Debug.Log("EnablePreloaderNorlafen");
    	ButtonEvents.onButtonClick += PerformClickActionsPreloader; 
    }

    public void DisableInterface() 
    {
    	Debug.Log("DisablePreloaderNorlafen");
    	ButtonEvents.onButtonClick -= PerformClickActionsPreloader; 
    }

    private void PerformClickActionsPreloader(string buttonName)
    {
    	Debug.Log("preloader: " + buttonName);
    	if (buttonName == "play-btn")
        {
        	// The handler is removed before the scene load so that later clicks no longer reach
        	// this object.
        	DisableInterface();
        	Application.LoadLevel(1);
        }	

        if (buttonName == "Plane") 
        {
			ProjectReferences.PreloaderLink();
        }
	}

}
