/*
 * Moves an enemy plane each frame and removes it when a laser or missile trigger hits it. Update
 * first offsets the plane by the negated shared Script_VelraTro translation. It then either steers
 * straight at the object found by name in Start, when farther than 2000 units, or keeps flying
 * along its current heading, and finally pins the height to 100. A hit spawns the explosion
 * prefab, clears the plane's slot in AvionEnnemi_Crea.AvionNoms by matching the names Avion0 to
 * Avion9, counts the kill and destroys the plane.
 */
using UnityEngine;

public class AvionEnnemi_Vol : MonoBehaviour {

    public GameObject explosion;
    Vector3 flight;
    GameObject skyfoxavion;
    public float speeda = 500.0f;
    int iavion;
    float posX;
    float posZ;
    float transX;
    float transZ;
    public float distanceL = 1.0f;

	// Use this for initialization
	void Start ()
    {
       posX = transform.position.x;
       posZ = transform.position.z;

       transX = 0.0f;
       transZ = 0.0f; 

       flight = new Vector3(0f, 0f, 0f);
       // Looked up once by name, so the homing in Update relies on this object existing when the
       // plane starts.
       skyfoxavion = GameObject.Find("velratro_miroir_texture2");
	}
	
	// Update is called once per frame
	void Update ()
    {
        posX = transform.position.x;
        posZ = transform.position.z;
        transX = transX - Script_VelraTro.translationX;
        transZ = transZ - Script_VelraTro.translationZ;

        // The shared translation is subtracted before homing, so the distance test below uses the
        // shifted position; y is left as it was.
        transform.position = new Vector3(posX - Script_VelraTro.translationX, transform.position.y, posZ - Script_VelraTro.translationZ); 

        Vector3 targetDir = skyfoxavion.transform.position - transform.position;
      
        float d = targetDir.magnitude;
       
        // Dividing by the length gives a unit direction, so the step size below depends only on
        // speeda and frame time.
        Vector3 shortestSlew = targetDir / d;
        distanceL = d;
        
        // Example: with speeda 500 the step is 500*4/10 = 200 units per second, about 3.3 units
        // per frame at 60 frames per second.
        if (distanceL > 2000){
            transform.position = transform.position + shortestSlew * Time.deltaTime * speeda * 4 / 10;
            flight = new Vector3(shortestSlew.x, shortestSlew.y, shortestSlew.z);
            transform.rotation = Quaternion.LookRotation(flight);
        }
        else
        {
         // Within 2000 units the plane no longer turns, so it keeps its last heading and can fly
         // past the target.
         transform.position += transform.forward * Time.deltaTime * speeda * 4 / 10;
        }

        // Height is forced to 100 after moving, so the vertical part of the homing direction only
        // changes where the plane faces.
        transform.position = new Vector3(transform.position.x,100,transform.position.z);
    }


    void OnTriggerEnter(Collider other)
    {
        // A laser hit always destroys the plane and counts it, whether or not its name matches a
        // slot.
        if (other.tag == "Laser")
        {
            Instantiate(explosion, transform.position, transform.rotation);
            iavion = 0;
            while (iavion <= 9)
            {
                if (name == "Avion" + iavion) AvionEnnemi_Crea.AvionNoms[iavion] = string.Empty;
                iavion++;
            }
            Script_VelraTro.avionEnnemisDetruits++;
            Destroy(this.gameObject);
        }

        // A missile hit destroys the plane, the missile and the slot entry only when the name is
        // one of Avion0 to Avion9.
        if (other.tag == "Missile1")
        {
            iavion = 0;
            while (iavion <= 9)
            {
                if (name == "Avion" + iavion)
                {
                    AvionEnnemi_Crea.AvionNoms[iavion] = string.Empty;
                    Instantiate(explosion, transform.position, transform.rotation);
                    Destroy(other.gameObject);
                    // on detruis l'avion
                    Script_VelraTro.avionEnnemisDetruits++;
                    Destroy(this.gameObject);
                }
                iavion++;
            }
        }
    }
}
