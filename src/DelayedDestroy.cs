using UnityEngine;

public class DelayedDestroy : MonoBehaviour
{
// Start is called before the first frame update
void Start()
{
// Removes each projectile 3 seconds after it spawns.
Destroy(gameObject, 3);
}

// Update is called once per frame
void Update()
{

}
}
