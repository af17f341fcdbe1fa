/*
 * Drives the car body from the arrow keys while forward.gameOn is true. Right and left push the
 * body along its local z axis and spin the back wheel, but only while ground.grounded, and the
 * push grows each frame by a factor that ramps from 1 to 14. The formove and backmove flags are
 * set from the key state at the end of Update, so a press first moves the car on the following
 * frame.
 */
using UnityEngine;
//drive controlling script
[System.Serializable()]
public class e : MonoBehaviour
{
    private float speed;
    private float rollspeed;
    private float fri1;
    private float fri2;

    public bool formove;
    public bool backmove;

    private GameObject backwheel;

    public e()
    {
        speed = 3000;
        rollspeed = 2;
    }

    public virtual void Start()
    {
        backwheel = GameObject.Find("Backwheel");
    }

    public virtual void Update()
    {

        // Drag is reset to 0.1 every frame, replacing any other value it held.
        rigidbody.drag = 0.1f;//to control the gravity..

        if (forward.gameOn)//if the player is in game always of cource..
        {
            if (formove && ground.grounded)//when right arrow is clicked
            {
                // Holding right for 14 frames reaches full force, 3000 × 14 = 42000 per second,
                // and sets forward.moveonR.
                fri1 += 1;
                if (!(fri1 < 14))
                {
                    fri1 = 14;
                    forward.moveonR = true;
                }


                if (!(rigidbody.velocity.magnitude >= 110))//control velocity
                    rigidbody.AddRelativeForce(new Vector3(0, 0, speed * fri1) * Time.deltaTime);

                backwheel.rigidbody.AddTorque(new Vector3(speed, 0, 0) * Time.deltaTime);
            }

            if (backmove && ground.grounded)//when left arrow is clicked
            {
                fri2 += 1;
                if (!(fri2 < 14))
                    fri2 = 14;


                if (!(rigidbody.velocity.magnitude >= 110))//control velocity
                    rigidbody.AddRelativeForce(new Vector3(0, 0, -speed * fri2) * Time.deltaTime);

                backwheel.rigidbody.AddTorque(new Vector3(-speed, 0, 0) * Time.deltaTime);
            }



            // Releasing a key drops its ramp to zero, so the next press starts weak again.
            if (!Input.GetKey(KeyCode.RightArrow))//to reset the frictions only in ground cond..
            {
                fri1 = 0;
                formove = false;
            }

            if (Input.GetKey(KeyCode.RightArrow))
            {
                formove = true;
            }

            if (!Input.GetKey(KeyCode.LeftArrow))
            {
                fri2 = 0;
                backmove = false;
            }

            if (Input.GetKey(KeyCode.LeftArrow))
            {
                backmove = true;
            }

            if (Input.GetKey(KeyCode.UpArrow))//control arrows to rotate in air
                rigidbody.AddTorque(new Vector3(0, 0, 50000) * Time.deltaTime);

            if (Input.GetKey(KeyCode.DownArrow))
                rigidbody.AddTorque(new Vector3(0, 0, -50000) * Time.deltaTime);
        }
    }
}
