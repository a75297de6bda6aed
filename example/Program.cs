// Plays the engine's part and no more: makes the objects that the scripts find by name,
// sends Start once, then runs one frame for each line typed on standard input.
using UnityEngine;
using UnityEngine.Video;

SpriteRenderer overlay = new GameObject("flowers_overlay").AddComponent<SpriteRenderer>();
SpriteRenderer playButton = new GameObject("playButton").AddComponent<SpriteRenderer>();
GameObject cube = new GameObject("Cube");
MeshRenderer mesh = cube.AddComponent<MeshRenderer>();
VideoPlayer video = cube.AddComponent<VideoPlayer>();
cube.AddComponent<spriteChanger>();
cube.AddComponent<playWhenPressed>();
cube.SendMessage("Start");

for (int frame = 0; Console.ReadLine() is string line; frame++)
{
    Input.touches = line.Contains("tap") ? new[] { new Touch { phase = TouchPhase.Ended } } : new Touch[0];
    mesh.isVisible = !line.Contains("away");
    cube.SendMessage("Update");
    Console.WriteLine($"{frame}: {overlay.sprite.name} playing={video.isPlaying} playButton={playButton.enabled}");
}
