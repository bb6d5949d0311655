/*
 * Replaces the system cursor with a drawn texture and, each frame, raycasts from the mouse
 * position against ButtonLayers. A hit switches the cursor to the link texture and raises a hover
 * event with the collider's name. On the frame Fire1 goes down, it also raises a click event. A
 * miss restores the normal texture. The click and touch fields are cleared at the top of every
 * Update, so they describe only the current frame.
 */
using UnityEngine;

public class InputManagerPreloader: MonoBehaviour
{

	private string clickedObject;
	private string hoverObject;
	private bool touchClicked = false;
	private bool touchPressed = false;
	private bool touchStarted = false;
	private GameObject clickedGameObject;

	public GameObject mainCamera;
	private RaycastHit hit;
	private Ray ray;
	private Touch touch;

	public Texture2D myCursor;
	public Texture2D normal;
    	public Texture2D link;

    	public LayerMask ButtonLayers;

    	private int cursorSizeX = 32;
    	private int cursorSizeY = 32;


    	private void Awake()
	{
        	myCursor = normal;
    	}
    
    	private void Start()
	{
		Screen.showCursor = false;
    	}

	private void OnGUI()
	{
        	// With the 32-pixel size, the integer division gives 4, so the texture's top-left
        	// corner sits 4 pixels up and left of the pointer.
        	GUI.DrawTexture(new Rect(Event.current.mousePosition.x - cursorSizeX / 8, Event.current.mousePosition.y - cursorSizeY / 8, cursorSizeX, cursorSizeY), myCursor);
    	}

        private void Update()
        {
		clickedGameObject = null;
		clickedObject = null;
		hoverObject = null;
		touchStarted = false; 
		touchPressed = false;
		touchClicked = false;
        	ray = mainCamera.GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);
		
        	if (Physics.Raycast(ray, out hit, float.PositiveInfinity, ButtonLayers))
		{
            		myCursor = link;

		        	if (Input.GetButton("Fire1"))
				{
					touchStarted = true;
				}

				if (Input.GetButtonDown("Fire1"))
				{
					clickedGameObject = hit.collider.gameObject;
					clickedObject = hit.collider.name;
					ButtonEvents.TriggerClickEvent(hit.collider.name);
					touchClicked = true;
				}

				ButtonEvents.TriggerHoverEvent(hit.collider.name);
				touchPressed = true;
        	}
        	else
        	{
			myCursor = normal;
        	}
        }
    }
