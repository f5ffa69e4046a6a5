/*
 * Raises the object in proportion to the altitude in Script_VelraTro once the altitude passes 101.
 * At or below that, it goes back to the local height it had at Start.
 */
using UnityEngine;

public class BaseSocleScript : MonoBehaviour
{
    float posY = 1.0f;

    void Start()
    {
        this.posY = transform.localPosition.y;
    }

    // Update is called once per frame
    void Update()
    {
        if (!Script_VelraTro.Paused)
        {
            if (Script_VelraTro.altitude > 101)
            {
                // Each unit above 100 adds 0.005. For example, altitude 150 gives posY + 50 *
                // 0.005 = posY + 0.25.
                transform.localPosition = new Vector3(transform.localPosition.x, posY + (Script_VelraTro.altitude - 100) * 0.005f, transform.localPosition.z);
            }
            else
            {
                transform.localPosition = new Vector3(transform.localPosition.x, posY, transform.localPosition.z);
            }
        }
    }
}
