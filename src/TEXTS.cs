/*
 * Draws the GUI. While CarChange.selectScreen is true, it shows a welcome button until that button
 * is clicked, which sets WELCOME to 1. Otherwise it destroys both logos and shows FINDS out of 50.
 * Start resets FINDS but not WELCOME.
 */
using UnityEngine;

public class TEXTS : MonoBehaviour 
{
	public static int FINDS;
	public static int WELCOME;

	public GameObject LOGO;
	public GameObject LOGO2;


	// Use this for initialization
	void Start () 
	{

		FINDS = 0;

	}

	void OnGUI ()
	{


		if(CarChange.selectScreen)
		{
			if(WELCOME == 0 && GUI.Button(new Rect(Screen.width/2 - 250,Screen.height/2 - 200, 500,300), "Welcome to Buggy simulator 2015! \n\n\n Features : \n\n\n Explore the world \n\n Collect all the hidden objects \n\n Get driving experience \n\n\n Good luck!"))
			{
				WELCOME = 1;
				
				
			}
		}

		if(!CarChange.selectScreen)
		{

			Destroy (LOGO);
			Destroy (LOGO2);

			GUI.skin.label.fontSize = 28;

			if(GUI.Button(new Rect(0,(Screen.height/2)-100, 300,100), ""))
						{

						}



			GUI.Label (new Rect(20,(Screen.height/2)-80,340,260),"Find Objects " + FINDS + "/50");
		}
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
