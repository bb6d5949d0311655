/*
 * Builds a small scene sized by the two arguments, with a camera, a lights container, a layer-8
 * play button and plane, and a Preloader holding the scripts under test. It then sends Awake and
 * Start and plays one frame per input line of the form "seconds x y [held]" until input ends.
 */
using UnityEngine;

public static class PreloaderScene
{
	public static void Main(string[] args)
	{
		FrameLoop.NewScene();
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		new GameObject("LightsContainer");
		// The collider spans x 350 to 450 and y 80 to 120, so a ray at (400,100) on layer 8 hits
		// it.
		new GameObject("play-btn") { layer = 8 }.AddComponent<Collider>().bounds = new Bounds(new Vector3(400, 100), new Vector3(50, 20));
		GameObject preloader = new("Preloader");
		preloader.AddComponent<PreloaderManager>();
		preloader.AddComponent<AddLightsScript>();
		InputManagerPreloader input = preloader.AddComponent<InputManagerPreloader>();
		input.mainCamera = Camera.main.gameObject;
		input.normal = new() { name = "normal" };
		input.link = new() { name = "link" };
		input.ButtonLayers = new(1 << 8);
		GameObject plane = new("Plane") { layer = 8 };
		Bounds planeBounds = new(new Vector3(400, 350), new Vector3(200, 100));
		plane.AddComponent<Renderer>().bounds = planeBounds;
		plane.AddComponent<Collider>().bounds = planeBounds;
		plane.AddComponent<ResizeView>();
		FrameLoop.Send("Awake");
		FrameLoop.Send("Start");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] frame = line.Split(' ');
			Input.mousePosition = new Vector3(float.Parse(frame[1]), float.Parse(frame[2]));
			// Any fourth token, whatever its text, counts as the fire button being held.
			Input.fire1Held = frame.Length > 3;
			FrameLoop.Play(float.Parse(frame[0]));
		}
	}
}
