using UnityEngine;

public class BlackSmokeScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Destroy(gameObject, 60.0f);

    }
}
