using UnityEngine;

public class LookScript : MonoBehaviour
{
    public float mSensetivity = 100f;
    public Transform playerBody;

    float xRotation = 0f;


    // Start is called before the first frame update
    void Start()
    {
       
        
    }

    // Update is called once per frame
    void Update()
    {
        //Stel de muis in
        float mMouseX = Input.GetAxis("Mouse X") * mSensetivity * Time.deltaTime;
        float mMouseY = Input.GetAxis("Mouse Y") * mSensetivity * Time.deltaTime;

      xRotation -= mMouseY;
      // Only yaw is applied, about the body's own up axis.
      playerBody.Rotate(Vector3.up * mMouseX);
   
    }
}
