// Does the engine's part: builds the objects, calls Script_Thruster's messages, runs its coroutine, prints what happened.
using UnityEngine;

var rocket = new Rigidbody();
var script = new Script_Thruster { thrusterForce = float.Parse(args[0]) };
var audio = new AudioSource();
var particles = new ParticleEmitter();
var light = new Light();
new Transform(new Transform(new Transform(null, "Rocket", rocket), "Thruster", script, audio, particles), "ThrusterLight", light);
script.startThruster();
script.FixedUpdate();
particles.particleCount = int.Parse(args[1]);
script.Update();
var fade = script.stopThruster();
var frames = 0;
while (fade.MoveNext()) if (++frames + "" == args[2]) script.startThruster();
System.Console.WriteLine($"force {rocket.force.y}, light {light.intensity}, fade {frames} frames, playing {audio.isPlaying}, full volume {audio.volume == 1}");
