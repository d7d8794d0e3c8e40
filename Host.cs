// The start: does Unity's part.
using System.Reflection;
using UnityEngine;

public static class Host {
/// <summary>
/// Unity message methods such as Update are private, so Call finds them by name among non-public
/// instance methods and invokes them with args.
/// </summary>
public static void Call(object script, string method, params object[] args) =>
script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, args);

/// <summary>
/// Plays one frame by hand with mouse button 0 down, calling Start before Update on the ball as
/// Unity would.
/// </summary>
static void Main() {
Input.mouseButtonDown = 0;
Call(new TitleScript(), "Update");
var ball = new PlayerController();
Call(ball, "Start");
Call(ball, "Update");
Call(new LevelExit { targetscene = "Level2" }, "OnTriggerEnter", new Collider { name = "Sphere" });
}
}
