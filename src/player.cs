using UnityEngine;

public class player : MonoBehaviour
{

    public bool isJumping;
    private GameObject scoreObject;
    private float scoreValue;
    private AudioSource audioPlayer;
    public AudioClip jump;

    void Start ()
    {
        scoreObject = GameObject.Find("score");
        isJumping = false;
        audioPlayer =GetComponent<AudioSource>();
    }

    void Update ()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            // A second jump stays blocked until a collision with a Finish-tagged object clears the
            // flag.
            if(isJumping==false) //checks to see if not jumping then jump, otherwise nothing happens
            {
                audioPlayer.clip= jump;
                audioPlayer.Play();//plays the jumping sound
                GetComponent<Rigidbody2D>().velocity = new Vector2(0,13);//launches you vertically
                isJumping =true; //makes jump true
            }
        }
        scoreValue += Time.deltaTime;//time as a float, okay to add
        // The score is ten points per second, so 2.35 s gives 23.
        scoreObject.GetComponent<TextMesh>().text ="Score: "+ Mathf.FloorToInt(scoreValue*10); //updates the score
    }

    private void OnCollisionEnter2D(Collision2D Coll)
    {
        if(Coll.gameObject.tag == "Finish") //touching ground, meaning it can jump again
        {
            isJumping = false;
        }
        if(Coll.gameObject.tag == "Respawn") //reloads scene if you collide with enemy
        {
            // This rebuilds the scene, so this player and its score are replaced by new ones.
            Application.LoadLevel("main");
        }
    }
}
