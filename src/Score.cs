using UnityEngine;

public class score : MonoBehaviour
{
    private float scoree;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        scoree += Time.deltaTime;
        // Shows whole seconds padded to five digits, e.g. 42.7 s becomes 00042.
        GetComponent<TextMesh>().text = Mathf.FloorToInt(scoree).ToString("D5");
    }
}
