using UnityEngine;

/// <summary>
/// The car selection screen: up whenever the scene loads, until the player ends it with the Enter key.
/// </summary>
public class CarChange : MonoBehaviour 
{
	public static bool selectScreen;

	// Use this for initialization
	void Start () 
	{
		selectScreen = true;
	}

	// Update is called once per frame
	void Update () 
	{
		if(Input.GetKeyUp(KeyCode.Return))
		{
			selectScreen = false;
		}
	}
}
