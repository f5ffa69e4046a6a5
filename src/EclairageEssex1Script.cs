/*
 * If lighting is switched off when the game starts, the object is dropped to y = -500. This
 * happens once only.
 */
using UnityEngine;

public class EclairageEssex1Script : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        if (Script_VelraTro.eclairage == false)
        {
            transform.localPosition = new Vector3(transform.localPosition.x, -500, transform.localPosition.z);
        }
    }
}
