using UnityEngine;

public class bird : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime keeps the same speed at any frame rate.
        transform.position = transform.position-new Vector3(3*Time.deltaTime,0,0);//speed = 3m/s
    }
}
