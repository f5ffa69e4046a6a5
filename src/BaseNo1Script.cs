/*
 * Holds an object at a fixed world position while the scene is shifted each frame. Start records
 * the object's position and rotation. Each unpaused frame then subtracts the Script_VelraTro
 * translation into running offsets and rebuilds the position from them.
 */
using UnityEngine;

public class BaseNo1Script : MonoBehaviour
{
    float posX;
    float posY;
    float posZ;
    float rotX;
    float rotY;
    float rotZ;
    float transX;
    float transZ;

    void Start()
    {
        this.posX = transform.position.x;
        this.posY = transform.position.y;
        this.posZ = transform.position.z;
        this.rotX = transform.eulerAngles.x;
        this.rotY = transform.eulerAngles.y;
        this.rotZ = transform.eulerAngles.z;
        this.transX = 0;
        this.transZ = 0;
    }



    // Update is called once per frame
    void Update()
    {
        if (!Script_VelraTro.Paused)
        {
            // The offsets build up and are never reset. For example, a translationX of 2 on three
            // frames gives transX = -6, so the object ends up 6 units back from its starting X.
            this.transX = this.transX - Script_VelraTro.translationX;
            this.transZ = this.transZ - Script_VelraTro.translationZ;

            transform.position = new Vector3(posX + this.transX, posY, posZ + this.transZ);
            // Writing the stored Start rotation every frame undoes any rotation change made to the
            // object elsewhere.
            transform.rotation = Quaternion.Euler(rotX, rotY, rotZ);

        }
    }
}
