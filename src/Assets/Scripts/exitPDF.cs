/*
 * Draws one textured immediate-mode button in every GUI pass that loads the scene named 4, after
 * applying the Inspector font and size to the shared skin.
 */
using UnityEngine;

[System.Serializable]
public class exitPDF : MonoBehaviour {
	
	
	public Renderer cubeRenderer;
	public int buttonWidth = 200;
	public int buttonHeight = 50;
	public int spacing = 9;
	public Font font;
	public int fontSize = 20;
	public GUISkin menuSkin;
	public Texture btnTexture;
	

	void Start () {
	
	}
	
	void Update () {
		
	}
	
	void OnGUI () {
		
		GUI.skin.label.font = GUI.skin.button.font = GUI.skin.box.font = font;
		GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = fontSize;
		
		// On a 1024x900 screen with buttonWidth 200, the area starts at x 128-25=103 and y
		// 1000-250=750.
		GUILayout.BeginArea(new Rect(Screen.width / 8 - buttonWidth / 8, Screen.height / 0.9f -250, buttonWidth ,400));
		
		if(!btnTexture) {
			Debug.LogError("Please assign a texture on the inspector");
			GUILayout.EndArea();
			return;
		}
		 
		
		if(GUI.Button(new Rect(0,0,190,100), btnTexture)) 
			Application.LoadLevel("4");
		
		GUILayout.EndArea();	
}
}
