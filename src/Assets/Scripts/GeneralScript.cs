using System;
using UnityEngine;

public class GeneralScript : MonoBehaviour
{
    //declares static variables
    public static float bottom;
    public static float top;
    public static float left;
    public static float right;
    //declares an apple
    public Transform apple;
    public GameObject gameOverPtr;
    public GameObject youWinPtr;
    public int numApples = 8;
    // Start is called before the first frame update
    void Start()
    {
        //initializes border variables
        top = Camera.main.orthographicSize;
        // orthographicSize is half the view height, so the borders centre on zero; size 5 at 16:9
        // gives top 5, right about 8.89.
        bottom = -top;
        right = top*Camera.main.aspect;
        left = -right;

        for(int i = 0; i < numApples; i++){
            //instantiate apples at a random location within boarders
            float randomx = UnityEngine.Random.Range(left, right);
            float randomy = UnityEngine.Random.Range(top,bottom);
            Vector3 rand = new Vector3(randomx,randomy,0);
            Instantiate (apple, rand, transform.rotation);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetAxis("Cancel")!=0){
            // Reloading reruns Start, which recomputes the borders and spawns numApples new
            // apples.
            UnityEngine.SceneManagement.SceneManager.LoadScene ("SampleScene");
        }
    }
}
