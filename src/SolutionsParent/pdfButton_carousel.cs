/*
 * Loads a scene when the user left-clicks one of thirteen objects named Cube 1 to Cube 13. A ray
 * from the main camera through the cursor picks the nearest collider, and its name selects the
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class pdfButton_carousel : MonoBehaviour {
	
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
			// The space and the number are part of the match, so renaming a cube in the scene
			// unlinks it from its scene without any error.
			if(hit.transform.name == "Cube 1")
				Application.LoadLevel ("pdf_agility");
			
			if(hit.transform.name == "Cube 2")
				Application.LoadLevel ("pdf_BGR");
			
			if(hit.transform.name == "Cube 3")
				Application.LoadLevel ("pdf_apply");
			
			if(hit.transform.name == "Cube 4")
				Application.LoadLevel ("pdf_colfax");
			
			if(hit.transform.name == "Cube 5")
				Application.LoadLevel ("pdf_hamworthy");
			
			if(hit.transform.name == "Cube 6")
				Application.LoadLevel ("pdf_heerema");
			
			if(hit.transform.name == "Cube 7")
				Application.LoadLevel ("pdf_VARD");
			
			if(hit.transform.name == "Cube 8")
				Application.LoadLevel ("pdf_seadrill");
			
			if(hit.transform.name == "Cube 9")
				Application.LoadLevel ("pdf_SMD");
			
			if(hit.transform.name == "Cube 10")
				Application.LoadLevel ("pdf_VSMC");
			
			if(hit.transform.name == "Cube 11")
				Application.LoadLevel ("pdf_babcock");
			
			if(hit.transform.name == "Cube 12")
				Application.LoadLevel ("pdf_BWO");
			
			// Each test is a separate if, so all thirteen comparisons run on every hit, though
			// only one can be true.
			if(hit.transform.name == "Cube 13")
				Application.LoadLevel ("pdf_rowan");
				
		}		
			
		}
	}
}
