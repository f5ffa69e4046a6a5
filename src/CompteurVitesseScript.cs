using UnityEngine;

public class CompteurVitesseScript : MonoBehaviour
{
    GameObject Aiguille;
    // Use this for initialization
    void Start()
    {
        Aiguille = GameObject.Find("GoComptVitesseAiguille");
    }

    // Update is called once per frame
    void Update()
    {
            Aiguille.transform.localRotation = Quaternion.Euler(0, 0, -90 - 360 * Script_VelraTro.speed / 1000);
        
    }
}
