/*
 * Calls each script's private handlers through Host.Call after setting the stub Input, Application
 * and RenderSettings statics, then asserts on what the stubs recorded. Those statics carry over
 * between tests and between Update calls.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
[Fact]
public void LeftClickOnTitleLoadsLevel1() {
Input.mouseButtonDown = 0;
Host.Call(new TitleScript(), "Update");
Assert.Equal("Level1", Application.loadedLevelName);
}

[Fact]
public void OnlySphereLeavesLevel() {
var exit = new LevelExit { targetscene = "Level2" };
Host.Call(exit, "OnTriggerEnter", new Collider { name = "Cube" });
Assert.NotEqual("Level2", Application.loadedLevelName);
Host.Call(exit, "OnTriggerEnter", new Collider { name = "Sphere" });
Assert.Equal("Level2", Application.loadedLevelName);
}

[Fact]
public void BallSpinsRestartsAndTintsLight() {
var ball = new PlayerController();
// Redirects Console so the "LOADED" line that the stub LoadLevel logs can be checked.
var log = new System.IO.StringWriter();
System.Console.SetOut(log);
RenderSettings.ambientLight = Color.One;
Host.Call(ball, "Start");
Assert.False(Screen.showCursor);
Input.axes["Lean"] = 1;
Input.keyDown = KeyCode.R;
Application.loadedLevelName = "Level3";
// This velocity has speed 5 and the light is expected to stay unchanged, while (8,5,0) below,
// speed √89 ≈ 9.43, is expected to tint it.
ball.rigidbody.velocity = new Vector3(3, 4, 0);
Host.Call(ball, "Update");
Assert.Equal(new Vector3(0, 0, 10), ball.rigidbody.torque);
Assert.Contains("LOADED Level3", log.ToString());
Assert.Equal(Color.One, RenderSettings.ambientLight);
ball.rigidbody.velocity = new Vector3(8, 5, 0);
Host.Call(ball, "Update");
Assert.Equal(ball.targetambientlight, RenderSettings.ambientLight);
}
}
