using UnityEngine;

public class SoundButtonDestroy : MonoBehaviour 
{
	// Use this for initialization
	private void Start () {
			Destroy(gameObject,1.5f);
	}

}
