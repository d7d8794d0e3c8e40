using UnityEngine;

public class TitleScript : MonoBehaviour {

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
	
// A left click on the title screen loads the scene named "Level1".
if (Input.GetMouseButtonDown(0))
{Application.LoadLevel("Level1");}
}
}
