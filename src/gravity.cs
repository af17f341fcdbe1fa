/*
 * While ground.grounded is false, pushes the rigidbody down each frame and raises angular drag to
 * 5.
 */
using UnityEngine;

[System.Serializable]
public class gravity : MonoBehaviour
{
    void Update()
    {

        if (ground.grounded == false)
        {
            rigidbody.AddForce(new Vector3(0, -60000, 0) * Time.deltaTime);
            rigidbody.angularDrag = 5;
        }
    }
}
