using UnityEngine;

public class LevelExit : MonoBehaviour {

public string targetscene;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {

}

void OnTriggerEnter(Collider other) {
Debug.Log("COLLIDED WITH  "+other.name);

// Only a collider named exactly "Sphere" loads the target scene; any other object is just logged.
if (other.name == "Sphere") {
Application.LoadLevel(targetscene);}
}
}
