using UnityEngine;

public class StopParticles : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// The current cycle finishes, but no new cycle starts afterwards.
		GetComponent<ParticleSystem>().loop = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
