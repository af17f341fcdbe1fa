/*
 * Reads the four on-screen Joystick pads and the arrow keys each frame to drive the car while the
 * static gameOn is true. Right and left set both wheels' spin and push the body along its local z
 * axis, but only while moveoon is true. Up and down roll the body whatever moveoon is. Any pressed
 * control raises the engine volume, which otherwise fades, and each frame also updates
 * stuntcontol.stunton and the move flags.
 */
using UnityEngine;

//this script handles control button functions and sound effiects
[System.Serializable()]
public class forward : MonoBehaviour
{
    float vol1;
    float vol2;

    float speed;
    float rollspeed;
    float fri1;
    float fri2;


    public static bool moveonR;
    public static bool gameOn;

    public AudioClip engine;

    GameObject backwheel;
    GameObject Frontwheel;

    GameObject fTouchPad;
    GameObject bTouchPad;
    GameObject r1TouchPad;
    GameObject r2TouchPad;
    public bool roar;

    /// <summary>
    /// Start sets this false, and right and left input is ignored until it is true.
    /// </summary>
    public static bool moveoon;

    public bool formove;
    public bool backmove;
    private bool volcont;

    public forward()
    {
        speed = 3000;
        rollspeed = 4;
    }

    public virtual void Start()
    {
        gameOn = true;
        backwheel = GameObject.Find("Backwheel");
        Frontwheel = GameObject.Find("Frontwheel");

        fTouchPad = GameObject.Find("forward");

        bTouchPad = GameObject.Find("reverse");

        r1TouchPad = GameObject.Find("roll1");

        r2TouchPad = GameObject.Find("roll2");

        moveoon = false;

        vol1 = 0;
        volcont = false;
        // The engine loop starts at volume 0 and stays silent until a control is first pressed,
        // since the fade only runs above 0.1.
        this.audio.clip = this.engine;
        this.audio.Play();
    }

    public virtual void Update()
    {

        Joystick forpad = fTouchPad.GetComponent<Joystick>();

        Joystick backpad = bTouchPad.GetComponent<Joystick>();

        Joystick roll1pad = r1TouchPad.GetComponent<Joystick>();

        Joystick roll2pad = r2TouchPad.GetComponent<Joystick>();




        if (gameOn)
        {
            // The volume set here is last frame's vol1. Each frame with a control pressed adds
            // 0.02 until it reaches 0.5, about 25 frames from 0. Each frame without one subtracts
            // 0.02 until it is 0.1 or less, so after a release it settles near 0.1, not 0.
            this.audio.volume = vol1;//to the control volume if the controlbutton is pressed increasing the rate if not reducing it..
            if (volcont && !(vol1 >= 0.5f))
                vol1 += 0.02f;
            if (!volcont && !(vol1 <= 0.1f))
                vol1 -= 0.02f;

            // volcont is cleared before input is read, so a press this frame raises the volume on
            // the next one.
            volcont = false;


            //to handle stunt controls automatically agter 50 velocity in air mode..
            if (!(this.rigidbody.velocity.y <= 50))
            {
                // Stunt mode needs upward speed above 50 and an x angle strictly between 150 and
                // 360 degrees.
                if (!(transform.localEulerAngles.x >= 360) && !(transform.localEulerAngles.x <= 150))
                {
                    stuntcontol.stunton = true;
                }
                else
                {
                    stuntcontol.stunton = false;
                }
            }
            else
                stuntcontol.stunton = false;

            // Above speed 100, drag 0.5 damps the car. At or below it, only that 0.5 comes off;
            // a bumpy stretch's or a crash's drag stays.
            if (!(rigidbody.velocity.magnitude <= 100))
                rigidbody.drag = 0.5f;
            else if (rigidbody.drag == 0.5f)
                rigidbody.drag = 0;

            // These flags are cleared every frame, and only a held right control while grounded
            // sets moveonR again below.
            formove = false;
            moveonR = false;
            backmove = false;

            if (moveoon)
            {
                if (roar)
                    roar = false;

                if (forpad.IsFingerDown() || Input.GetKey(KeyCode.RightArrow))	//right arrow or right touch arrow
                {
                    volcont = true;


                    if (backwheel)
                    {
                        // Only the z spin is overwritten, -90 forward and +90 in reverse, while x
                        // and y spin are kept.
                        Vector3 localvel = backwheel.rigidbody.angularVelocity;
                        localvel.z = -90;
                        backwheel.rigidbody.angularVelocity = localvel;
                    }

                    if (Frontwheel)
                    {
                        Vector3 localvel = Frontwheel.rigidbody.angularVelocity;
                        localvel.z = -90;
                        Frontwheel.rigidbody.angularVelocity = localvel;
                    }


                    // Below speed 10 a strong push of 3000 × 50 per second helps the car start.
                    // When grounded it also adds 3000 × 20 up to speed 80, so both can apply at
                    // once from a stop.
                    if (!(rigidbody.velocity.magnitude >= 10))
                        rigidbody.AddRelativeForce(new Vector3(0, 0, speed * 50) * Time.deltaTime);

                    if (ground.grounded)
                    {
                        moveonR = true;	//to make the car stop when there s no velocity

                        if (!(rigidbody.velocity.magnitude >= 80))
                            rigidbody.AddRelativeForce(new Vector3(0, 0, speed * 20) * Time.deltaTime);
                    }
                }

                if (backpad.IsFingerDown() || Input.GetKey(KeyCode.LeftArrow))	//left arrow or left touch arrow
                {
                    volcont = true;


                    if (backwheel)
                    {
                        Vector3 localvel = backwheel.rigidbody.angularVelocity;
                        localvel.z = 90;
                        backwheel.rigidbody.angularVelocity = localvel;
                    }

                    if (Frontwheel)
                    {
                        Vector3 localvel = Frontwheel.rigidbody.angularVelocity;
                        localvel.z = 90;
                        Frontwheel.rigidbody.angularVelocity = localvel;
                    }


                    if (!(rigidbody.velocity.magnitude >= 10))
                        rigidbody.AddRelativeForce(new Vector3(0, 0, -speed * 50) * Time.deltaTime);

                    // Reverse keeps the grounded push up to speed 100, higher than the forward
                    // limit of 80.
                    if (ground.grounded)
                        if (!(rigidbody.velocity.magnitude >= 100))
                            rigidbody.AddRelativeForce(new Vector3(0, 0, -speed * 20) * Time.deltaTime);

                }

            }


            // Rolling works in the air or on the ground and does not need moveoon.
            if (roll1pad.IsFingerDown() || Input.GetKey(KeyCode.UpArrow))//control arrows to rotate in air
            {
                volcont = true;
                rigidbody.AddTorque(new Vector3(0, 0, 60000) * Time.deltaTime);
            }

            if (roll2pad.IsFingerDown() || Input.GetKey(KeyCode.DownArrow))
            {
                volcont = true;
                rigidbody.AddTorque(new Vector3(0, 0, -60000) * Time.deltaTime);
            }
        }
    }
}
