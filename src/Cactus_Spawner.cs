using UnityEngine;

public class Cactus_Spawner : MonoBehaviour
{

    public GameObject Spawn;
    public GameObject Cactus;
    // Start is called before the first frame update
    void Start()
    {

        // First cactus after 1 s, then every 2.5 s; the string must match the method name.
        InvokeRepeating("SpawnCactus",1f,2.5f);
    }


    // Update is called once per frame
    void Update()
    {
        
    }

    void SpawnCactus(){
        Spawn = Instantiate(Cactus, transform.position, Quaternion.identity);
    }
}
