/*
 * Closes a panel: press fades this button and turns off its collider, and release clears panelon
 * and restores the but object.
 */
using UnityEngine;

[System.Serializable]
public class getcoinsoff : MonoBehaviour
{

    public Animator animator;
    public GameObject but;

    void Start()
    {

    }

    void OnMouseDown()
    {
        renderer.material.color = new Color(1, 1, 1, 0.2f);
        // This collider stays off after release; only the collider on but is turned back on.
        collider.enabled = false;
    }

    void OnMouseUp()
    {
        animator.SetBool("panelon", false);
        renderer.material.color = new Color(1, 1, 1, 1);
        but.collider.enabled = true;
        but.renderer.enabled = true;
    }
}
