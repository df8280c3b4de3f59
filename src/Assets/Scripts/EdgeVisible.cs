/*
 * Locks or unlocks PinchZoom panning toward borderType as this border object enters or leaves a
 * camera's view.
 */
using UnityEngine;
public class EdgeVisible : MonoBehaviour
{
    /// <summary>
    /// This must be exactly top, bottom, left or right; any other value makes both callbacks have
    /// no effect.
    /// </summary>
    public string borderType = "top";
	void OnBecameInvisible()
	{ 
	 ((PinchZoom)Camera.main.gameObject.GetComponent("PinchZoom")).UnRestrictMove(borderType); 
	}
	void OnBecameVisible()
	{
	 ((PinchZoom)Camera.main.gameObject.GetComponent("PinchZoom")).RestrictMove(borderType); 
	}
}
