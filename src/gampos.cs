/*
 * A component whose constructor, Start and Update all do nothing.
 */
using UnityEngine;

[System.Serializable()]
public class gampos : MonoBehaviour
{
    public gampos()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
