// A plain stand-in for the Unity engine: only what src/ and example/Play.cs use.
using System.Reflection;
using N = System.Numerics;
using Q = System.Numerics.Quaternion;

namespace UnityEngine {
/// <summary>
/// Imitates Unity with a global object list, reflection-called Start, Update and OnGUI, 0.02 s
/// physics steps and input taken from held words.
/// </summary>
public class Object {
internal float? due;
public static void Destroy(Object obj, float t = 0) => obj.due = Time.time + t;
public static Transform Instantiate(Transform original, Vector3 position, Q rotation) {
var g = new GameObject(original.gameObject.name);
g.transform.position = position; g.transform.rotation = rotation;
foreach (var c in original.gameObject.Components.Where(c => c is not Transform)) {
var copy = (Component)c.MemberwiseClone(); copy.gameObject = g; g.Components.Add(copy);
}
return g.transform;
}
}
public class GameObject : Object {
public string name; public Transform transform; public List<Component> Components = new();
public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); Engine.Objects.Add(this); }
public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; Components.Add(c); return c; }
public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();
public static GameObject Find(string name) => Engine.Objects.Find(g => g.name == name);
}
public class Component : Object {
public GameObject gameObject;
public Transform transform => gameObject.transform;
public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Transform : Component {
public Vector3 position; public Q rotation = Q.Identity;
public N.Vector3 TransformDirection(N.Vector3 d) => N.Vector3.Transform(d, rotation);
public void Translate(float x, float y, float z) => position += TransformDirection(new(x, y, z));
public void Rotate(float x, float y, float z) => rotation *= Q.CreateFromYawPitchRoll(y / 57.29578f, x / 57.29578f, z / 57.29578f);
}
public class MonoBehaviour : Component { public bool enabled = true; internal bool started; }
public class Rigidbody : Component {
public N.Vector3 velocity;
public void AddForce(N.Vector3 f) => velocity += f * 0.02f;
}
public struct Vector3 {
public float x, y, z;
public static Vector3 forward => N.Vector3.UnitZ;
public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
public static implicit operator Vector3(N.Vector3 v) => new() { x = v.X, y = v.Y, z = v.Z };
public static Vector3 operator *(Vector3 v, float d) => (N.Vector3)v * d;
public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public static class Time { public static float deltaTime, time; }
public static class Input {
public static HashSet<string> Held;
public static float GetAxis(string n) => Held.Contains(n) ? 1 : Held.Contains("-" + n) ? -1 : 0;
public static bool GetButtonDown(string n) => Held.Contains(n);
public static bool GetKey(KeyCode k) => Held.Contains(k.ToString());
}
public enum KeyCode { Q, E, Z, C, H, J }
public record struct Rect(float x, float y, float width, float height);
/// <summary>
/// True when the label is a held word; Unity draws the button and returns true when it is clicked.
/// </summary>
public static class GUI { public static bool Button(Rect r, string text) => Input.Held.Contains(text); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void Quit() => Environment.Exit(0); }
public static class Engine {
public static List<GameObject> Objects = new();
// One frame: scripts, physics in 0.02 s steps, then what is due goes.
public static void Frame(float dt) {
Time.deltaTime = dt;
foreach (var b in All<MonoBehaviour>().Where(b => b.enabled)) {
if (!b.started) { b.started = true; Call(b, "Start"); }
Call(b, "Update"); Call(b, "OnGUI");
}
var bodies = All<Rigidbody>();
// Only moving bodies fall; a body at rest moves once a moving one comes within 1 unit and passes
// its velocity, unlike Unity, where gravity acts on every non-kinematic body.
for (int s = (int)MathF.Round(dt / 0.02f); s > 0; s--)
foreach (var r in bodies.Where(r => r.velocity != default)) {
r.velocity.Y -= 9.81f * 0.02f;
r.transform.position += r.velocity * 0.02f;
foreach (var o in bodies.Where(o => o.velocity == default && N.Vector3.Distance(o.transform.position, r.transform.position) <= 1))
o.velocity = r.velocity;
}
Time.time += dt;
Objects.RemoveAll(g => g.due <= Time.time);
Objects.ForEach(g => g.Components.RemoveAll(c => c.due <= Time.time));
}
static List<T> All<T>() => Objects.SelectMany(g => g.Components).OfType<T>().ToList();
static void Call(object o, string name) => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
}
}
namespace UnityEngine.UI { public class Text : Component { public string text; } }
namespace UnityEngine.SceneManagement {
public static class SceneManager {
// The build settings.
public static List<Action> Scenes;
public static void LoadScene(int index) { Engine.Objects.Clear(); Scenes[index](); }
}
}
