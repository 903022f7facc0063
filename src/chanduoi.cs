/*
 * Empty component with no behaviour of its own.
 */
using UnityEngine;

public class chanduoi : MonoBehaviour {
    void Start() { }
    void Update() { }
}
