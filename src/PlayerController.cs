/*
 * Rolls the rigidbody with torque from three input axes, reloads the current scene on R, and
 * shifts ambient light toward a target colour as horizontal speed grows. Start must capture the
 * scene's ambient colour first, since Update blends from it.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {

public GameObject cube;
public Color defaultambientlight;
public Color targetambientlight = new Color (0.5f, 1.0f, 0.9f);
public Vector3 rotatespeed = new Vector3(10f,10f,10f);
public float scalingfactor = 0.2f;
public float minfactor = 3;

// Use this for initialization
void Start () {

Screen.showCursor = false;
defaultambientlight = RenderSettings.ambientLight;
}

// Update is called once per frame
void Update () {

float horizontal = Input.GetAxis("Horizontal");
float vertical = Input.GetAxis("Vertical");
float lean = Input.GetAxis("Lean");
	
rigidbody.AddTorque(transform.up * horizontal * rotatespeed.x);
rigidbody.AddTorque(transform.right * vertical * rotatespeed.y);
rigidbody.AddTorque(transform.forward * lean * rotatespeed.z);

if(Input.GetKeyDown(KeyCode.R))
{Application.LoadLevel(Application.loadedLevelName);}

// The world-up component is removed, so falling or jumping does not change the tint.
Vector3 horzvelocity = rigidbody.velocity - Vector3.Project(rigidbody.velocity, new Vector3(0,1,0));
float speed = horzvelocity.magnitude;
// With the defaults, speed 3 or less gives 0, speed 5 gives 0.2 × 2 = 0.4, and speed 8 or more
// gives 1.
float factor = Mathf.Clamp(scalingfactor * (speed - minfactor),0,1);
RenderSettings.ambientLight = Color.Lerp(defaultambientlight, targetambientlight, factor);
}
}
