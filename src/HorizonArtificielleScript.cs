using UnityEngine;

public class HorizonArtificielleScript : MonoBehaviour
{
    private GameObject MyCockpit;
    // Start is called before the first frame update
    void Start()
    {
        MyCockpit = GameObject.Find("velratro_miroir_texture2");
    }

    // Update is called once per frame
    void Update()
    {
        transform.localRotation = Quaternion.Euler(MyCockpit.transform.eulerAngles.x, 0, -MyCockpit.transform.eulerAngles.z);
    }
}
