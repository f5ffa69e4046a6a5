using UnityEngine;

public class BoussoleCylinderScript : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        transform.localPosition = new Vector3(0, 0, 0);
    }
}
