/*
 * When a click or tap's raycast first hits an object named Back, this loads the scene named "4",
 * replacing the current scene.
 */
using UnityEngine;

public class BackNavigation : MonoBehaviour {
	
		// Raycast cast
		private Ray ray;
		private RaycastHit hit;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown (0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray, out hit))
			{
				
				if(hit.transform.name == "Back")
					Application.LoadLevel("4");
				
			}
		}
	}
}
