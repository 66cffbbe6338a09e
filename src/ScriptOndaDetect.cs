using UnityEngine;
using UnityEngine.UI;

public class ScriptOndaDetect : MonoBehaviour {

    public Transform target;
    bool PuedoMoverme;
    float speed = 5f;
    void Start () {
		
	}

    public void OnParticleCollision(GameObject other)
        {
        Debug.Log(" holi1");
        // Each hit nudges left by 3 * deltaTime, about 0.05 units at 60 fps.
        PuedoMoverme = true;
            GetComponent<Transform>().position += new Vector3(-1, 0, 0) * 3 * Time.deltaTime;

    }
	// Update is called once per frame
	void Update () {
        // Never cleared, so gliding toward target continues after the first hit.
        if (PuedoMoverme)
        {
            // Move our position a step closer to the target.
            transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);


        }
    }
}
