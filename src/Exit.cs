using UnityEngine;

[System.Serializable]
public class Exit : MonoBehaviour {

	// Use this for initialization
	public virtual void  Start () {
	}
	
	// Update is called once per frame
	public virtual void  Update () {
		// True only on the press frame; Quit does nothing inside the Editor.
		if (Input.GetKeyDown (KeyCode.Escape))
			Application.Quit ();
	}

	public virtual void  Main () {
	}
}
