/*
 * Tests both scripts through the stub engine with 0.25 s frames. Hit places an object at x = -4
 * with an audio source and the script, then runs Start and one particle collision. Frames runs
 * Update count times and returns x.
 */
using UnityEngine;

[TestClass]
public class ScriptTests
{
    static GameObject Hit<T>() where T : Component, new()
    {
        Time.deltaTime = 0.25f;
        var o = new GameObject();
        o.transform.position = new Vector3(-4, 0, 0);
        o.AddComponent<AudioSource>();
        ((dynamic)o.AddComponent<T>()).target = new GameObject().transform;
        o.SendMessage("Start");
        o.SendMessage("OnParticleCollision", new GameObject());
        return o;
    }

    // Returns x after the frames.
    static float Frames(GameObject o, int count)
    {
        for (int i = 0; i < count; i++)
            o.SendMessage("Update");
        return o.transform.position.X;
    }

    [TestMethod]
    public void HitNudgesLeftThenGlidesOntoTarget()
    {
        var onda = Hit<ScriptOndaDetect>();
        Assert.AreEqual(-4.75f, Frames(onda, 0));
        Assert.AreEqual(0, Frames(onda, 6));
    }

    [TestMethod]
    public void HitSoundsAlarmGoesOutReturnsAndRearms()
    {
        var onda3 = Hit<ScriptOndaDetect3>();
        Assert.IsTrue(onda3.GetComponent<AudioSource>().isPlaying);
        // Expects the target's x = 0 after seven frames, and the start x = -4 again after four
        // more.
        Assert.AreEqual(0, Frames(onda3, 7));
        Assert.AreEqual(-4, Frames(onda3, 4));
        onda3.SendMessage("OnParticleCollision", new GameObject());
        Assert.AreEqual(-2.75f, Frames(onda3, 1));
    }

    [TestMethod]
    public void TierraHaltsItOtherTagsDoNot()
    {
        var onda3 = Hit<ScriptOndaDetect3>();
        onda3.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Agua" }.AddComponent<Collider2D>());
        Frames(onda3, 1);
        onda3.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Tierra" }.AddComponent<Collider2D>());
        // The Agua collider must not stop the motion, but after Tierra, ten more frames still
        // leave x at -2.75.
        Assert.AreEqual(-2.75f, Frames(onda3, 10));
        onda3.SendMessage("OnParticleCollision", new GameObject());
        Assert.AreEqual(-1.5f, Frames(onda3, 1));
    }
}
