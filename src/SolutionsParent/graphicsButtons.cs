/*
 * On each new left press, casts a ray from the main camera through the cursor and loads one of
 * three scenes when the nearest collider hit has a matching name.
 */
using UnityEngine;

[System.Serializable]
public class graphicsButtons : MonoBehaviour {

	private Ray ray;
	private RaycastHit hit;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast(ray, out hit))
			{
				if(hit.transform.name == "CustomerBase")
				Application.LoadLevel ("CustomerBase");
				
				if(hit.transform.name == "WELTADOR map")
				Application.LoadLevel ("Solutions");
				
				if(hit.transform.name == "Oil & Gas")
				Application.LoadLevel ("IFSfocus");
			
			}
			
		}
	}
}
