/*
 * Turns the object to follow the device gyroscope, which Start enables before Update reads it.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour {
    Quaternion initialCameraRotation;

    void Start () {
        initialCameraRotation = Quaternion.identity;
        Input.gyro.enabled = true;
        Input.gyro.updateInterval = 0.05f;
    }
   
    void Update () {
        transform.rotation = Quaternion.Slerp(transform.rotation, Input.gyro.attitude, 0.1f);
    }
}
