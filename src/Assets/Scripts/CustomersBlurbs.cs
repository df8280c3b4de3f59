/*
 * Shows one customer blurb at a time. Start caches twelve blurb objects under Customers and hides
 * them all. Each click whose ray hits a named customer object then shows the matching blurb and
 * hides the other eleven. The cached fields link the two methods, so Start must run before any
 * click is handled. Hits on objects with other names change nothing, so the last shown blurb stays
 * visible until another customer is chosen.
 */
using UnityEngine;

public class CustomersBlurbs : MonoBehaviour {
		
		// Raycast cast
		private Ray ray;
		private RaycastHit hit;
		
		/// <summary>
		/// These are the twelve blurb references filled in by Start; Update only toggles them and
		/// never looks them up again.
		/// </summary>
		private GameObject pdf1;
		private GameObject pdf2;
		private GameObject pdf4;
		private GameObject pdf5;
		private GameObject pdf6;
		private GameObject pdf7;
		private GameObject pdf8;
		private GameObject pdf9;
		private GameObject pdf10;
		private GameObject pdf11;
		private GameObject pdf12;
		private GameObject pdf13;


	// Use this for initialization
	void Start () {
	 	
		// GameObject.Find only returns active objects, so every reference is taken here while the
		// blurbs are still active. A path that matches nothing yields null, and the SetActive
		// calls below then throw.
		pdf1 = GameObject.Find("Customers/Agility_Blurb");
		pdf2 = GameObject.Find("Customers/SOLMEDEX_Blurb");
		pdf4 = GameObject.Find("Customers/Syrinor_Blurb");
		pdf5 = GameObject.Find("Customers/Meldarex_Blurb");
		pdf6 = GameObject.Find("Customers/Ixlalin_Blurb");
		pdf7 = GameObject.Find("Customers/Rowan_Blurb");
		pdf8 = GameObject.Find("Customers/VELLEVIO_Blurb");
		pdf9 = GameObject.Find("Customers/Evnerex_Blurb");
		pdf10 = GameObject.Find("Customers/WELTATRO_Blurb");
		pdf11 = GameObject.Find("Customers/Ralmerex_Blurb");
		pdf12 = GameObject.Find("Customers/CALDEVIA_Blurb");
		pdf13 = GameObject.Find("Customers/BELLAVAN_Blurb");
		
		// Hiding happens only after all lookups, because a hidden blurb could no longer be found
		// by its path.
		pdf1.SetActive(false);
		pdf2.SetActive(false);
		pdf4.SetActive(false);
		pdf5.SetActive(false);
		pdf6.SetActive(false);
		pdf7.SetActive(false);
		pdf8.SetActive(false);
		pdf9.SetActive(false);
		pdf10.SetActive(false);
		pdf11.SetActive(false);
		pdf12.SetActive(false);
		pdf13.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	// GetMouseButtonDown(0) is true only on the frame the primary button goes down, so holding the
	// button does not repeat the toggling.
	if(Input.GetMouseButtonDown (0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Only the nearest collider along the ray is reported, so any collider in front of a
			// customer button takes the click instead.
			if(Physics.Raycast(ray, out hit))
			{
			
			 // The branches are separate ifs rather than else-ifs, but names are compared exactly
			 // and case-sensitively, so at most one matches a given hit. For example, a hit on the
			 // third name checked activates pdf4 and deactivates the other eleven.
			 if (hit.transform.name  == "Agility")
				{	
					// Every branch writes all twelve states, including re-hiding whichever blurb
					// was shown, so the result never depends on the previous selection. Adding a
					// blurb therefore means a new field, a new Find, and a new line in every
					// branch.
					pdf1.SetActive(true);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name == "SOLMEDEX")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(true);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Syrinor")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(true);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Meldarex")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(true);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Ixlalin")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(true);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Rowan")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(true);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "VELLEVIO")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(true);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Evnerex")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(true);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "WELTATRO")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(true);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "Ralmerex")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(true);
					pdf12.SetActive(false);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "CALDEVIA")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(true);
					pdf13.SetActive(false);
				}
				
			 if (hit.transform.name  == "BELLAVAN")
				{	
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
					pdf11.SetActive(false);
					pdf12.SetActive(false);
					pdf13.SetActive(true);
				}
				
			
			}
		}
	
	}
}
