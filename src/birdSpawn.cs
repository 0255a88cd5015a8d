using UnityEngine;

public class birdSpawn : MonoBehaviour
{

    public GameObject Spawn;
    public GameObject Bird;
    // Start is called before the first frame update
    void Start()
    {

        // First bird after 1 s, then every 9 s; the string must match SpawnBird.
        InvokeRepeating("SpawnBird",1f,9f);
    }


    // Update is called once per frame
    void Update()
    {
        
    }

    void SpawnBird(){
        Spawn = Instantiate(Bird, transform.position, Quaternion.identity);
    }
}
