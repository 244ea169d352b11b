/*
 * On Escape, returns from the game scene to menu; from any other scene it quits the application.
 */
using UnityEngine;

public class sysmenu : MonoBehaviour
{
	void Start ()
	{
	
	}

	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(Application.loadedLevelName=="game"){
				Application.LoadLevel("menu");
			}
			else{
				Application.Quit();			
			}
		}
	}
}
