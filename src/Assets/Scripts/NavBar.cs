/*
 * On a click whose raycast hits one of five named navigation buttons, this moves MoveTarget along
 * z to the hit point's z while keeping its x and y. All five branches do the same thing; only the
 * button names differ.
 */
using UnityEngine;

public class NavBar : MonoBehaviour {
	 public float pokeForce; 
	 public Transform transform;
	 /// <summary>
	 /// This must be assigned in the Inspector, because every button branch reads its transform.
	 /// </summary>
	 public GameObject MoveTarget;
	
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
			// Each button needs a collider to be found, and only the nearest collider along the
			// ray counts.
			if(Physics.Raycast(ray, out hit))
			{
				
			//Industry
				if(hit.transform.name == "IndustryBtn")
				{	
				    // Only z is taken from the hit point. For example, a hit at (3, 1, 8) moves a
				    // target sitting at (0, 2, 0) to (0, 2, 8).
				    float theTouchZ=   hit.point.z ;  // theTouchZ is the z unit where you touched
				    var objVector = MoveTarget.transform.position;
    				objVector.z = theTouchZ;  // make the obj be at theTouchZ
    				MoveTarget.transform.position = objVector;	
				}
			
			//Welcome
			   if(hit.transform.name == "WelcomeBtn") 
				{
				    float theTouchZ=   hit.point.z ;  // theTouchZ is the z unit where you touched
				    var objVector = MoveTarget.transform.position;
    				objVector.z = theTouchZ;  // make the obj be at theTouchZ
    				MoveTarget.transform.position = objVector;	
				
				}
				
			//Customers
				if(hit.transform.name == "CustomersBtn") 
				{
				    float theTouchZ=   hit.point.z ;  // theTouchZ is the z unit where you touched
				    var objVector = MoveTarget.transform.position;
    				objVector.z = theTouchZ;  // make the obj be at theTouchZ
    				MoveTarget.transform.position = objVector;
				
				}
				
			//Help
				if(hit.transform.name == "HelpBtn") 
				{
				    float theTouchZ=   hit.point.z ;  // theTouchZ is the z unit where you touched
				    var objVector = MoveTarget.transform.position;
    				objVector.z = theTouchZ;  // make the obj be at theTouchZ
    				MoveTarget.transform.position = objVector;
				
				}
				
			//Testimonials
				if(hit.transform.name == "VideosBtn") 
				{
				    float theTouchZ=   hit.point.z ;  // theTouchZ is the z unit where you touched
				    var objVector = MoveTarget.transform.position;
    				objVector.z = theTouchZ;  // make the obj be at theTouchZ
    				MoveTarget.transform.position = objVector;
				
				}
			}
		}
	}
}
