/*
 * Moves a CharacterController each frame from axis input, adds gravity to a stored vertical
 * velocity, and starts jumps. A sphere overlap at GroundCheck tests for ground; landing while
 * falling resets the velocity and re-arms one extra jump.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float speed = 15f;
    public float gravity = -10f;
    public float JumpHight = 1.5f;
    public CharacterController controller;

    [SerializeField]
    private bool Jump;

    public Transform GroundCheck;
    public float GroundDistance = 0.4f;
    public LayerMask GroundMask;

    Vector3 velocity;

    private bool doublejump = true;
    

    // Update is called once per frame
    void Update()
    {
      

       
        if (IsGrounded() && velocity.y < 0)
        {
            // A small downward value keeps the controller pressed onto the ground instead of
            // hovering.
            velocity.y = -2f;
            doublejump = true;
        }

        float MoveX = Input.GetAxis("Horizontal");
        float MoveZ = Input.GetAxis("Vertical");
        
        

        Vector3 move = transform.right * MoveX + transform.forward * MoveZ;

        controller.Move(move * speed * Time.deltaTime);

        velocity.y += gravity * Time.deltaTime;

        controller.Move(velocity * Time.deltaTime);

        // && binds before ||, so this passes either when grounded with Jump enabled, or whenever
        // the extra jump is still armed.
        if (Input.GetButtonDown("Jump") && IsGrounded() && Jump || doublejump && Input.GetButtonDown("Jump"))
        {
            
            // From v = sqrt(2gh): with 1.5 and -10 this gives sqrt(30), about 5.48.
            velocity.y = Mathf.Sqrt(JumpHight * -2f * gravity);

            if (doublejump)
            {
                doublejump = false;
            }
        }
      
    }
    private bool IsGrounded()
    {

        return Physics.CheckSphere(GroundCheck.position, GroundDistance, GroundMask);
    }
}
