using UnityEngine;

public class SlidePanels : MonoBehaviour {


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
				
				if(hit.transform.name == "WelcomeBtn")
					{
					animation.Play("IndustrySlideBack");
					animation.Play("WelcomeSlide");
					animation.Play("CustomersSlideBack");
					animation.Play("VideosSlideBack");
					animation.Play("HelpSlideBack");
					}
				
				if(hit.transform.name == "IndustryBtn")
					{
					animation.Play("IndustrySlide");
					animation.Play("WelcomeSlideBack");
					animation.Play("CustomersSlideBack");
					animation.Play("VideosSlideBack");
					animation.Play("HelpSlideBack");
					}
					
				if(hit.transform.name == "CustomersBtn")
					{
					animation.Play("CustomersSlide");
					animation.Play("WelcomeSlideBack");
					animation.Play("IndustrySlideBack");
					animation.Play("VideosSlideBack");
					animation.Play("HelpSlideBack");
					}
					
				if(hit.transform.name == "VideosBtn")
					{
					animation.Play("VideosSlide");
					animation.Play("WelcomeSlideBack");
					animation.Play("IndustrySlideBack");
					animation.Play("CustomersSlideBack");
					animation.Play("HelpSlideBack");
					}
					
				if(hit.transform.name == "HelpBtn")
					{
					animation.Play("HelpSlide");
					animation.Play("WelcomeSlideBack");
					animation.Play("IndustrySlideBack");
					animation.Play("CustomersSlideBack");
					animation.Play("VideosSlideBack");
					}
					
			}
			}
	}
}
