/*
 * Pins the object to its starting local position and rotation. Start reads them once, and every
 * frame after that writes them back.
 */
using UnityEngine;

public class CablesEssex1 : MonoBehaviour
{
    float posX;
    float posY;
    float posZ;
    float rotX;
    float rotY;
    float rotZ;

    void Start()
    {

        posX = transform.localPosition.x;
        posY = transform.localPosition.y;
        posZ = transform.localPosition.z;
        rotX = transform.localEulerAngles.x;
        rotY = transform.localEulerAngles.y;
        rotZ = transform.localEulerAngles.z;



    }

    // Update is called once per frame
    void Update()
    {

        // Writing the values every frame overrides any local movement or rotation applied to the
        // object since the last frame.
        transform.localPosition = new Vector3(posX, posY, posZ);
        transform.localRotation = Quaternion.Euler(rotX, rotY, rotZ);
    }
}
