/*
 * Maps left clicks on twelve blurb objects to scene loads. On each new press, Update casts a ray
 * from the main camera through the cursor, compares the nearest hit object's name with fixed
 * strings, and loads the paired scene by name.
 */
using UnityEngine;


[System.Serializable]
public class pdfButton_B : MonoBehaviour {

	private Ray ray;
	private RaycastHit hit;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown(0))
		{
			// Camera.main needs a camera tagged MainCamera; without one, this line throws.
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast(ray, out hit))
			{
				// Names must match exactly, including case and underscores; an object with any
				// other name does nothing.
				if(hit.transform.name == "Agility_Blurb")
				Application.LoadLevel ("pdf_agility");
				
				if(hit.transform.name == "BGR_Blurb")
				Application.LoadLevel ("pdf_babcock");
				
				if(hit.transform.name == "Colfax_Blurb")
				Application.LoadLevel ("pdf_colfax");
				
				if(hit.transform.name == "Hamworthy_Blurb")
				Application.LoadLevel ("pdf_hamworthy");
				
				if(hit.transform.name == "Heerema_Blurb")
				Application.LoadLevel ("pdf_heerema");
				
				if(hit.transform.name == "Rowan_Blurb")
				Application.LoadLevel ("pdf_rowan");
				
				if(hit.transform.name == "RWP_Blurb")
				Application.LoadLevel ("pdf_BGR");
				
				if(hit.transform.name == "Seadrill_Blurb")
				Application.LoadLevel ("pdf_seadrill");
				
				if(hit.transform.name == "SMD_Blurb")
				Application.LoadLevel ("pdf_SMD");
				
				if(hit.transform.name == "Sorco_Blurb")
				Application.LoadLevel ("pdf_apply");
				
				if(hit.transform.name == "STX_Blurb")
				Application.LoadLevel ("pdf_STX");
				
				if(hit.transform.name == "VSMC_Blurb")
				Application.LoadLevel ("pdf_VSMC");
				
			}
			
		}
	}
}
