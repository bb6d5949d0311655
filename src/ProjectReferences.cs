/*
 * Opens the preloader link held in a mutable static field.
 */
using UnityEngine;

public class ProjectReferences
{
	public static string preloaderURL = "http://www.example.com/";

	public static void PreloaderLink()
	{
		Application.OpenURL(preloaderURL);
	}
}
