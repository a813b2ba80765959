using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class SmoothFollow : MonoBehaviour {

    public Transform target;
    public float distance = 10.0f;
    public float height = 5.0f;
    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;

    /// <summary>
    /// LateUpdate runs after every Update, so the camera uses the position the target reached this
    /// frame.
    /// </summary>
    void LateUpdate() {
        if (!target)
            return;


        float wantedRotationAngle = target.eulerAngles.y;
        float wantedHeight = target.position.y + height;
        
        float currentRotationAngle = transform.eulerAngles.y;
        // The factor is damping times deltaTime. At 60 fps, heightDamping 2 closes about 3% of the
        // gap per frame. Lerp clamps at 1, so a long frame snaps straight to the target.
        float currentHeight = transform.position.y;
        
        // Damp the rotation around the y-axis
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        
        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        // Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        // Set the position of the camera on the x-z plane to:
        // distance meters behind the target
        transform.position = target.position;
        // Only the damped yaw places the camera; the target's pitch and roll are ignored.
        transform.position -= currentRotation * Vector3.forward * distance;

        // Set the height of the camera
        transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
        
        // Always look at the target
        transform.LookAt (target);
    }
}
