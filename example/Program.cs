// Does the engine's part.
using UnityEngine;

var target = new GameObject().transform;
target.position = new Vector3(4, 0, 0);
var wave = new GameObject();
var onda = new GameObject();
onda.AddComponent<ScriptOndaDetect>().target = target;
var onda3 = new GameObject();
onda3.AddComponent<AudioSource>();
var script3 = onda3.AddComponent<ScriptOndaDetect3>();
script3.target = target;

// A fixed 0.25 s frame, so the 20 frames below span 5 s and the printed t is frame / 4.
Time.deltaTime = 0.25f;
foreach (var o in new[] { onda, onda3 })
{
    // SendMessage reaches every component, so each script is started and hit once before the loop.
    o.SendMessage("Start");
    o.SendMessage("OnParticleCollision", wave);
}
for (int frame = 1; frame <= 20; frame++)
{
    onda.SendMessage("Update");
    onda3.SendMessage("Update");
    Console.WriteLine($"t={frame / 4f}s {onda.transform.position} {onda3.transform.position}");
    if (script3.time == 0) // back and rearmed
        onda3.SendMessage("OnParticleCollision", wave);
    // Frame 13 is t = 3.25 s, when a collider tagged Tierra enters the second object.
    if (frame == 13) // out on the second trip
        onda3.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Tierra" }.AddComponent<Collider2D>());
}
