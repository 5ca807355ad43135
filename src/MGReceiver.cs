using UnityEngine;

/// <summary>
/// This class has no message handlers, so any native message sent here finds no method.
/// </summary>
public class MGReceiver : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
    }
    
    // Update is called once per frame
    void Update ()
    {
    }

}
