/*
 * Thruster that pushes the parent rigidbody along local up each physics step while startThruster
 * has set isActive; stopThruster, run as a coroutine, clears it and fades the audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class Script_Thruster : MonoBehaviour
{
    public float thrusterForce;
    private bool isActive;

    public void FixedUpdate()
    {
        if (isActive) this.transform.parent.GetComponent<Rigidbody>().AddRelativeForce(Vector3.up * thrusterForce);
    }

    /// <summary>
    /// particleCount is an int, so dividing by 20 truncates: 39 particles give intensity 1.
    /// </summary>
    public void Update() => this.transform.Find("ThrusterLight").GetComponent<Light>().intensity = this.GetComponent<ParticleEmitter>().particleCount / 20;

    public virtual void startThruster()
    {
        this.GetComponent<AudioSource>().volume = 1f;
        this.GetComponent<AudioSource>().loop = true;
        this.GetComponent<AudioSource>().Play();
        this.GetComponent<ParticleEmitter>().emit = true;
        isActive = true;
    }

    public virtual IEnumerator stopThruster()
    {
        isActive = false;
        this.GetComponent<ParticleEmitter>().emit = false;
        while (this.GetComponent<AudioSource>().volume > 0.01f)
        {
            // Quits the fade if startThruster ran in the meantime, so its audio keeps playing.
            if (isActive) yield break;
            // Starting from volume 1, the fade takes about ten waits.
            this.GetComponent<AudioSource>().volume -= 0.1f;
            yield return new WaitForSeconds(0.01f);
        }

        this.GetComponent<AudioSource>().Stop();
    }
}
