using UnityEngine;

public class BoussoleScript : MonoBehaviour
{
    GameObject MyCockpit;
    // Use this for initialization
    void Start()
    {
        MyCockpit = GameObject.Find("GOCockpit");
    }

    // Update is called once per frame
    void Update()
    {
        transform.localRotation = Quaternion.Euler(0, 0, MyCockpit.transform.eulerAngles.y);
    }
}
