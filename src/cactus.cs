using UnityEngine;

public class cactus : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime keeps speed frame-rate independent; cacti move twice as fast as
        // birds.
        transform.position = transform.position-new Vector3(6*Time.deltaTime,0,0);//speed = 6m/s
    }
}
