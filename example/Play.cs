// The engine's part: build settings, then a frame per input line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Registers two scene builders, one adding a restart object and one a level with camera, text, an
// unlisted shell and 22 targets, loads the first, then runs one frame per input line whose words
// count as held.
SceneManager.Scenes = new() { () => new GameObject("Menu").AddComponent<restart>(), () => {
var shell = new GameObject("Shell");
shell.AddComponent<Rigidbody>(); shell.AddComponent<DelayedDestroy>();
Engine.Objects.Remove(shell);
new GameObject("Main Camera").AddComponent<sheji>().newobject = shell.transform;
new GameObject("wenzi").AddComponent<Text>();
for (int x = 0; x < 22; x++) {
var target = new GameObject("Target");
target.transform.position = new() { x = x, z = 10 };
target.AddComponent<Rigidbody>(); target.AddComponent<FallDetector>();
}
} };
SceneManager.LoadScene(0);
while (Console.ReadLine() is { } line) {
var words = line.Split();
Input.Held = words.ToHashSet();
// A numeric last word sets the frame length: "x 0.1" gives five physics steps; otherwise 0.02 s.
Engine.Frame(float.TryParse(words[^1], out var dt) ? dt : 0.02f);
if (GameObject.Find("Main Camera") is { } camera) Console.WriteLine($"{camera.transform.position} {Engine.Objects.Count} {GameObject.Find("wenzi").GetComponent<Text>().text}");
}
