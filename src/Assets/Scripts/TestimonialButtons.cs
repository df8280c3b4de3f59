/*
 * When a click's raycast hits one of five named testimonial objects, this opens a fixed external
 * video address through Application.OpenURL. Hits on any other object are ignored.
 */
using UnityEngine;

public class TestimonialButtons : MonoBehaviour {
		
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
			// Each name maps to its own hard-coded address, so renaming an object in the scene
			// silently breaks its link.
			if(Physics.Raycast(ray, out hit))
			{
				if(hit.transform.name  == "VELLEVIOTest")
					Application.OpenURL("http://youtu.be/VIDEO_ID_1");
				
				if(hit.transform.name  == "BELLAVANTest")
					Application.OpenURL("http://www.youtube.com/watch?v=VIDEO_ID_2");
				
				if(hit.transform.name  == "CydaniaTest")
					Application.OpenURL("http://www.youtube.com/watch?v=VIDEO_ID_3");
				
				if(hit.transform.name  == "BRIMERA1Test")
					Application.OpenURL("http://www.youtube.com/watch?v=VIDEO_ID_4&list=PLAYLIST_ID&feature=c4-overview");
				
				if(hit.transform.name  == "BRIMERA2Test")
					Application.OpenURL("http://www.youtube.com/watch?v=VIDEO_ID_5");
				
			}
		}
	
	}
}
