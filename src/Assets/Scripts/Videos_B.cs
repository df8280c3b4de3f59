/*
 * Opens a video link when the user clicks one of seven named scene objects, and hides seven video
 * objects at startup. Start finds the children of Videos by path and deactivates them; Update, on
 * each new left press, casts a ray from the main camera through the cursor and matches the hit
 * object's name exactly.
 */
using UnityEngine;

[System.Serializable]
public class Videos_B : MonoBehaviour
{
	private Ray ray;
	private RaycastHit hit;
	
	private GameObject vid1;
	private GameObject vid2;
	private GameObject vid3;
	private GameObject vid4;
	private GameObject vid5;
	private GameObject vid6;
	private GameObject vid7;
	
///////////////	 -----     SCRIPT INSPECTOR INPUT FIELDS	///////////
	public GameObject otherGameObject;  // result shows in Inspector
	


void Start()
{
	// GameObject.Find skips inactive objects and returns null when nothing matches, so each path
	// must name an active object at startup or the SetActive calls below throw.
	vid1 = GameObject.Find ("Videos/Vid1");
	vid2 = GameObject.Find ("Videos/Vid2");
	vid3 = GameObject.Find ("Videos/Vid3");
	vid4 = GameObject.Find ("Videos/Vid4");
	vid5 = GameObject.Find ("Videos/Vid5");
	vid6 = GameObject.Find ("Videos/Vid6");
	vid7 = GameObject.Find ("Videos/Vid7");
	
	
	vid1.SetActive(false);
	vid2.SetActive(false);
	vid3.SetActive(false);
	vid4.SetActive(false);
	vid5.SetActive(false);
	vid6.SetActive(false);
	vid7.SetActive(false);
}

void Update ()
{
	
	if(Input.GetMouseButtonDown(0))
	{
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		// Only colliders are hit and the nearest one decides, so one click matches at most one
		// name.
		if(Physics.Raycast(ray, out hit))
		{
			if(hit.transform.name == "Budget")
			Application.OpenURL("http://www.media-host.example/assets/videos/budget_forecast.mp4");
			
			if(hit.transform.name == "Concurrent")
		    Application.OpenURL("http://www.media-host.example/assets/videos/concurrent_engineering.mp4");
			
			if(hit.transform.name == "OilGas")
			Application.OpenURL("http://uk.partner-media.example/assets/video/2012/industryExcellenceValueIntegrationOilAndGas.mp4");
			
			if(hit.transform.name == "PDC")
			Application.OpenURL("http://www.media-host.example/assets/videos/concept.mp4");
			
			if(hit.transform.name == "PP")
			Application.OpenURL("http://www.media-host.example/assets/videos/planning.mp4");
			
			if(hit.transform.name == "Risk")
			Application.OpenURL("http://www.media-host.example/assets/videos/risk.mp4");
			
			if(hit.transform.name == "Subcontracting")
			Application.OpenURL("http://www.media-host.example/assets/videos/subcontracting.mp4");
			
		}

	}
}
}
