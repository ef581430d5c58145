/*
 * Adds a kill to sheji's KillCount once this object drops below y = 0, and past 20 kills shows the
 * win text and disables sheji.
 */
using UnityEngine;
using UnityEngine.UI;

public class FallDetector : MonoBehaviour
{
int sd;
int kills;
void Start()
{

}


void Update()
{
if (transform.position.y < 0)

{
kills = ++GameObject.Find("Main Camera").GetComponent<sheji>().KillCount;
if(kills>20){

GameObject.Find("wenzi").GetComponent<Text>().text="恭喜过关！";

GameObject.Find("Main Camera").GetComponent<sheji>().enabled = false;

}

// Removes only this script, so each falling object is counted once.
Destroy(this);
}
}
}
