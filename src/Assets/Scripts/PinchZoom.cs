/*
 * Moves the object this is on from touch input. EdgeVisible looks it up on the main camera. A
 * two-finger pinch shifts it along y within fixed bounds, and a one-finger drag pans it in x and z
 * unless a direction flag blocks that way. EdgeVisible sets those flags through RestrictMove and
 * UnRestrictMove. Pinch handling returns early, and panning needs exactly one touch, so only one
 * branch acts per frame.
 */
using UnityEngine;

public class PinchZoom : MonoBehaviour
{
    /// <summary>
    /// This is the finger spacing in screen pixels from the last pinch frame. It is re-measured
    /// whenever either finger begins, so the first move does not jump.
    /// </summary>
    float previousDistance;
    float zoomSpeed = 0.01f;
    float dragSpeed = 0.005f;
	float CameraMaxY=7.2f;
	float CameraMinY=5.7f;
	
	public bool canMoveLeft = true;
	public bool canMoveRight = true;
	public bool canMoveTop = true;
	public bool canMoveBottom = true;
	
	void Update()
	{
		#region Pinch Zoom
        if (Input.touchCount==2 && (Input.GetTouch(0).phase==TouchPhase.Began || Input.GetTouch(1).phase==TouchPhase.Began) )
		{ 
			 previousDistance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position); 
	 return; 
        }
        if (Input.touchCount==2 && (Input.GetTouch(0).phase==TouchPhase.Moved || Input.GetTouch(1).phase==TouchPhase.Moved) )
		{
            Vector2 firstTouch = Input.GetTouch(0).position;
            Vector2 secondTouch = Input.GetTouch(1).position;
            float zoomDistance = Vector2.Distance(firstTouch, secondTouch);
            // For example, fingers going from 300 to 200 pixels apart add (300 - 200) * 0.01 = 1
            // to y, and spreading them lowers y. A y of 7.0 would become 8.0 and is then clamped
            // to CameraMaxY, 7.2.
            float yAdd=transform.position.y+(previousDistance-zoomDistance)*zoomSpeed;
            transform.position=new Vector3(transform.position.x,yAdd,transform.position.z);
			
			#region CameraMaxMinValues
			//Камеру не выводить за зум
			if (transform.position.y>CameraMaxY)		
				transform.position=new Vector3(transform.position.x,CameraMaxY,transform.position.z);
			if (transform.position.y<CameraMinY)		
				transform.position=new Vector3(transform.position.x,CameraMinY,transform.position.z);
			#endregion
			
            previousDistance = zoomDistance;  
	 return; 
        }
		#endregion
		
			#region Move Area
		if (Input.touchCount==1 && (Input.GetTouch(0).phase==TouchPhase.Moved) )
		{
				//Drag in Y
    			if((Input.GetTouch(0).deltaPosition.y < 0 && canMoveTop)||(Input.GetTouch(0).deltaPosition.y > 0 && canMoveBottom))
				{
					// Vertical finger motion moves the object along z, not y. A delta of -20
					// pixels adds 20 * 0.005 = 0.1 to z when canMoveTop allows it.
					float posY=transform.position.z - Input.GetTouch(0).deltaPosition.y * dragSpeed;
					transform.position = new Vector3(transform.position.x,transform.position.y,posY);
				}
				
				 //Drag in X
				 if((Input.GetTouch(0).deltaPosition.x < 0 && canMoveRight)||(Input.GetTouch(0).deltaPosition.x > 0 && canMoveLeft))
				{
					// A leftward delta of -20 pixels adds 0.1 to x, but only while canMoveRight is
					// true.
					float posX=transform.position.x - Input.GetTouch(0).deltaPosition.x * dragSpeed;
					transform.position = new Vector3(posX,transform.position.y,transform.position.z);
				}
		}
		#endregion
	}
	
	
	/// <summary>
	/// Unknown strings match no case and leave every flag unchanged. The flags are plain booleans
	/// rather than counts, so a single UnRestrictMove re-enables a direction even if two borders
	/// restricted it.
	/// </summary>
	public void RestrictMove(string dir)
	{
		if (dir=="top")
			canMoveTop=false;
		if (dir=="bottom")
			canMoveBottom=false;
		if (dir=="left")
			canMoveLeft=false;
		if (dir=="right")
			canMoveRight=false;
	}
	
	public void UnRestrictMove(string dir)
	{
		if (dir=="top")
			canMoveTop=true;
		if (dir=="bottom")
			canMoveBottom=true;
		if (dir=="left")
			canMoveLeft=true;
		if (dir=="right")
			canMoveRight=true;
	}
	
	
}
