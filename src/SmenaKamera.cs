/*
 * Switches the view between two cameras, either with the C key or by clicking scene objects, and
 * hides the BUTTON_1 and HOME renderers while CarChange.selectScreen is set. Each click casts a
 * ray from whichever camera is active: HOME loads scene 0, and BUTTON_1 or BUTTON_2 toggles both
 * cameras. The static VIEW reports the active camera to other code.
 */
using UnityEngine;

public class SmenaKamera : MonoBehaviour 
{
	private RaycastHit hits;
	public AudioClip Click;
	public Camera camera1;
	public Camera camera2;
	public Transform Cameras;

	public GameObject BUTTON_1;
	public GameObject BUTTON_2;
	public GameObject HOME;

	public float Timer;
	/// <summary>
	/// 1 means camera1 is showing and 2 means camera2. It is set near the start of Update, before
	/// this frame's toggles, so it can trail a switch by one frame.
	/// </summary>
	public static int VIEW = 1;

	// Use this for initialization
	void Start () 
	{
		// Exactly one camera starts enabled. Every toggle below flips both flags together, which
		// keeps that true.
		camera1.enabled = true;
		camera2.enabled = false;

	}
	
	// Update is called once per frame
	void Update () 
	{
		// EKRAN WYBORU SAMOCHODU 

		Timer += Time.deltaTime;

		if (Timer > 60)
		{
			Timer = 0;
		}



		if(CarChange.selectScreen)
		{

			BUTTON_1.GetComponent<Renderer>().enabled = false;
			HOME.GetComponent<Renderer>().enabled = false;

		}


		if(!CarChange.selectScreen)
		{
			BUTTON_1.GetComponent<Renderer>().enabled = true;
			HOME.GetComponent<Renderer>().enabled = true;
		}
		// przelaczanie kamer 


		if(camera1.enabled == false && camera2.enabled == true)
			VIEW = 2;

		
		if(camera1.enabled == true && camera2.enabled == false)
			VIEW = 1;

		
		
		if(Input.GetKeyUp(KeyCode.C))
		{
			camera2.enabled = !camera2.enabled;
			camera1.enabled = !camera1.enabled;
			// Returning skips the click checks, so a key release and a click in the same frame
			// cannot switch twice.
			return;
		}

		if(Input.GetMouseButtonUp(0) && camera1.enabled == true && camera2.enabled == false)
		{
			
			Ray ray = camera1.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hits))
			{
				if(hits.collider.gameObject == HOME)
				{
					AudioSource.PlayClipAtPoint(Click, camera1.transform.position);
					Application.LoadLevel(0);
					return;
				}
			}
		}

		if(Input.GetMouseButtonUp(0) && camera1.enabled == false && camera2.enabled == true)
		{
		Ray ray2 = camera2.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray2, out hits))
		{
			if(hits.collider.gameObject == BUTTON_2)
			{
					AudioSource.PlayClipAtPoint(Click, camera1.transform.position);
					camera2.enabled = !camera2.enabled;
					camera1.enabled = !camera1.enabled;
					// Without this return, the camera1 click block below would run on the same
					// release and could flip straight back if BUTTON_1 is under the cursor.
					return;
			}
		}
		}

		if(Input.GetMouseButtonUp(0) && camera1.enabled == true && camera2.enabled == false)
		{
			
			Ray ray2 = camera1.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray2, out hits))
			{
				if(hits.collider.gameObject == BUTTON_1)
				{
					AudioSource.PlayClipAtPoint(Click, camera1.transform.position);
					camera2.enabled = !camera2.enabled;
					camera1.enabled = !camera1.enabled;

				}
			}
		}
	}
}
