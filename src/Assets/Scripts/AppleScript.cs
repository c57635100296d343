using System;
using UnityEngine;

public class AppleScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(0, 0, 1f, Space.Self);
    }

    private void OnTriggerEnter(Collider other)
    {
        // Only objects tagged Cube remove this apple; other trigger contacts are ignored.
        if (other.tag.Equals("Cube"))
        {
            print("dd");
            Destroy(gameObject);
        }
        
    }
}
