using UnityEngine;
using UnityEngine.SceneManagement;  
  
/// <summary>
/// Draws the start menu with IMGUI; start loads scene index 1, quit closes the app.
/// </summary>
public class restart : MonoBehaviour
{
// Start is called before the first frame update
void Start()
{

}

// Update is called once per frame
void Update()
{

}
private void OnGUI()
    {
        if (GUI.Button(new Rect(280, 100, 60, 30), "开始"))
        {
            // Relies on build settings placing the game scene at index 1.
            SceneManager.LoadScene(1);
        }

        if (GUI.Button(new Rect(280, 300, 60, 30), "退出"))
        {
            Debug.Log("退出");
            // Ignored in the editor, so only the log line shows there.
            Application.Quit();
        }
    }
}
