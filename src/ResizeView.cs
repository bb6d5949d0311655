/*
 * Hides play-btn and sets the main camera's orthographic size to this renderer's half-height plus
 * 7 on portrait or square screens, or plus 3 on landscape screens. It then shows the button after
 * ten seconds.
 */
using UnityEngine;

public class ResizeView : MonoBehaviour
{
	private GameObject playBtn;

	private void Start() 
	{
		playBtn = GameObject.Find("play-btn");
		playBtn.SetActive(false);
		if (Screen.height >= Screen.width) 
		{
			Camera.main.orthographicSize = renderer.bounds.extents.y + 7;
		} 
		else if (Screen.height < Screen.width)
		{
			Camera.main.orthographicSize = renderer.bounds.extents.y + 3;	
		}

		Invoke ("ShowPlayButton", 10);
	}

	void ShowPlayButton()
	{
		playBtn.SetActive(true);
	}
}
