using UnityEngine;

public class CubeScript : MonoBehaviour
{
    //declares a var
    public float cannonSpeed = 10.0f;
    private Vector3 scale;
    // Start is called before the first frame update
    void Start()
    {
        //Initializes values, one time
        transform.position = new Vector3(0,0,0);
        // Added to the scale every frame, so growth depends on frame rate: 1000 frames add 0.1 per
        // axis.
        scale = new Vector3(0.0001f,0.0001f,0.0001f);
    }

    // Update is called once per frame
    void Update()
    {
        //adds a small scale every frame
        transform.localScale += scale;
        // The axis value runs from -1 to 1; at full input, 0.02 s per frame and speed 10, this
        // moves 0.2 units.
        float horizontal = Input.GetAxis("Horizontal")*Time.deltaTime*cannonSpeed;
        float vertical = Input.GetAxis("Vertical")*Time.deltaTime*cannonSpeed;
        // Translate uses local space by default, so the cube's rotation steers the movement.
        transform.Translate(horizontal, vertical, 0);
        
        //if the player has gone to the right, clamps player to right
        if(transform.position.x > GeneralScript.right){
            // Bounds come from GeneralScript statics, which stay zero until its Start runs.
            transform.position = new Vector3(GeneralScript.right,transform.position.y,transform.position.z);
        }
        //if the player has gone to the top, clamps player to top
        if(transform.position.y > GeneralScript.top){
            transform.position = new Vector3(transform.position.x,GeneralScript.top,transform.position.z);
        }
        //if the player has gone to the bottom, clamps player to bottom
        if(transform.position.y < GeneralScript.bottom){
            transform.position = new Vector3(transform.position.x,GeneralScript.bottom,transform.position.z);
        }
        //if the player has gone to the left, clamps player to left
        if(transform.position.x < GeneralScript.left){
            transform.position = new Vector3(GeneralScript.left,transform.position.y,transform.position.z);
        }
    }
}
