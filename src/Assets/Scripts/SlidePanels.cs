/*
 * Slides five panels using legacy Animation clips on this object. Clicking a navigation button
 * plays that button's clip and blends the four other panels' slide-back clips. In the Welcome
 * case, Play starts IndustrySlideBack and WelcomeSlide is blended in.
 */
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
				
				// Play stops the other clips on the same layer first, then each Blend fades its
				// clip toward full weight. The order matters: blending before Play would let Play
				// stop those clips.
				if(hit.transform.name == "WelcomeBtn")
					{
					animation.Play("IndustrySlideBack");
					animation.Blend("WelcomeSlide");
					animation.Blend("CustomersSlideBack");
					animation.Blend("VideosSlideBack");
					animation.Blend("HelpSlideBack");
					}
				
				if(hit.transform.name == "IndustryBtn")
					{
					animation.Play("IndustrySlide");
					animation.Blend("WelcomeSlideBack");
					animation.Blend("CustomersSlideBack");
					animation.Blend("VideosSlideBack");
					animation.Blend("HelpSlideBack");
					}
					
				if(hit.transform.name == "CustomersBtn")
					{
					animation.Play("CustomersSlide");
					animation.Blend("WelcomeSlideBack");
					animation.Blend("IndustrySlideBack");
					animation.Blend("VideosSlideBack");
					animation.Blend("HelpSlideBack");
					}
					
				if(hit.transform.name == "VideosBtn")
					{
					animation.Play("VideosSlide");
					animation.Blend("WelcomeSlideBack");
					animation.Blend("IndustrySlideBack");
					animation.Blend("CustomersSlideBack");
					animation.Blend("HelpSlideBack");
					}
					
				if(hit.transform.name == "HelpBtn")
					{
					animation.Play("HelpSlide");
					animation.Blend("WelcomeSlideBack");
					animation.Blend("IndustrySlideBack");
					animation.Blend("CustomersSlideBack");
					animation.Blend("VideosSlideBack");
					}
					
			}
			}
	}
}
