/*
 * Moves and aims the cannon this script sits on from keyboard input each frame, scaled by
 * Time.deltaTime, and fires Rigidbody clones of newobject on Fire1. num counts shots, while
 * FallDetector raises KillCount; the wenzi text shows both only when a shot is fired.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement; 



public class sheji : MonoBehaviour
{
public int speed = 5;
public int num = 0;
public int KillCount = 0;
public Transform newobject;//新添加游戏对象

void Start()
{

}

void Update()
{
// 控制火炮的水平移动
float translationX = Input.GetAxis("Horizontal") * Time.deltaTime * speed;
//控制火炮的前后移动
float translationZ = Input.GetAxis("Vertical") * Time.deltaTime * speed;

// move the position of firearms
transform.Translate(translationX, 0, translationZ);

// 增加发射功能
if (Input.GetButtonDown("Fire1"))
{
Transform clone = Instantiate(newobject, transform.position,transform.rotation);
// Converts local forward to world space, so the shot follows the barrel's current rotation.
Vector3 force = transform.TransformDirection(Vector3.forward);
clone.GetComponent<Rigidbody>().AddForce(force * 2800);
num++;
GameObject.Find("wenzi").GetComponent<Text>().text = "子弹数量："+num+" 消灭数量："+KillCount;
}
//控制火炮的左右控制旋转
if (Input.GetKey(KeyCode.Q))
transform.Rotate(0, -25 * Time.deltaTime, 0);
if (Input.GetKey(KeyCode.E))
transform.Rotate(0, 25 * Time.deltaTime, 0);
//控制火炮的上下控制旋转
if (Input.GetKey(KeyCode.Z))
transform.Rotate(-25 * Time.deltaTime,0, 0);
if (Input.GetKey(KeyCode.C))
transform.Rotate(25 * Time.deltaTime, 0, 0);
// 控制火炮的上下移动
if (Input.GetKey(KeyCode.H))
transform.Translate(0, speed * Time.deltaTime, 0);
if (Input.GetKey(KeyCode.J))
transform.Translate(0, -speed * Time.deltaTime, 0);
}
}
