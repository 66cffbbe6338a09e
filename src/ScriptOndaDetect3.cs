/*
 * When a particle hits this object, it plays an alarm, records its current position, moves toward
 * target for two seconds, then returns to that position and stops. A trigger tagged Tierra sets
 * speed to zero. Start must run before any hit so the clip and source exist.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScriptOndaDetect3 : MonoBehaviour
{

    public Transform target;
    public Vector3 basePosition;
    bool PuedoMoverme;
    public float time = 0;
    AudioSource sound;
    AudioClip Alarma;
    float speed = 5f;
    // Use this for initialization
    void Start()
    {
        Alarma = Resources.Load("Sounds/Alarrm") as AudioClip;
        sound = GetComponent<AudioSource>();
    }

    public void OnParticleCollision(GameObject other)
    {
        sound.clip = Alarma;
        sound.Play();
        // Each hit records the position at that moment, so a hit during a return makes the new
        // spot the return point.
        basePosition = transform.position;
            time = 0;
            speed = 5f;
            PuedoMoverme = true;
        
    }

    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.CompareTag("Tierra"))
        {
           print("Entre");
            speed = 0f;
            transform.position = Vector3.MoveTowards(transform.position, basePosition, speed * Time.deltaTime);

        }


    }
    // Update is called once per frame
    void Update()
    {
        if (PuedoMoverme)
        {
           time += Time.deltaTime;

            // At the default speed of 5, the outward leg covers at most 10 units.
            if(time<2)
            {
                // Move our position a step closer to the target.
                transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
            }
            else
            {
                transform.position = Vector3.MoveTowards(transform.position, basePosition, speed * Time.deltaTime);

            }

            // MoveTowards returns basePosition exactly once it is within one step, so exact
            // equality is reached.
            if (transform.position == basePosition)
            {
                PuedoMoverme = false;
                time = 0;
            }
            
        }
    }
}
