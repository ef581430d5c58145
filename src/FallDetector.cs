using UnityEngine;
using UnityEngine.UI;

public class FallDetector : MonoBehaviour
{
int sd;
int xxm;
void Start()
{

}


void Update()
{
if (transform.position.y < 0)

{
xxm = ++GameObject.Find("Main Camera").GetComponent<sheji>().KillCount;
if(xxm>20){

GameObject.Find("wenzi").GetComponent<Text>().text="恭喜过关！";

GameObject.Find("Main Camera").GetComponent<sheji>().enabled = false;

}

// Removes only this script, so a target counts once.
Destroy(this);
}
}
}
