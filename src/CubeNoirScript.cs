using UnityEngine;

public class CubeNoirScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.localPosition = new Vector3(0, -2.38628f, -0f);
        transform.localRotation = Quaternion.Euler(270, 0, 0);
    }
}
