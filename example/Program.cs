// Does the Unity engine's part: builds the scene, feeds each argument to Input as one frame and calls the scripts' Update.
using UnityEngine;
var cam = new Transform { parent = new(), localPosition = new(0, 10, 0), forward = new(0, -0.6f, 0.8f) };
Camera.main = new() { transform = cam };
var gesture = new Gesture { transform = cam, dragMin = new(-10, -10), dragMax = new(10, 10), zoomMin = 2, zoomMax = 20 };
var update = typeof(Gesture).GetMethod("Update", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
var exit = new Exit();
Time.deltaTime = 0.1f;
Application.isPlaying = true;
foreach (var frame in args.TakeWhile(_ => Application.isPlaying))
{
    Input.key = frame == "esc" ? KeyCode.Escape : KeyCode.None;
    Input.touches = frame == "esc" ? [] : frame.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).Chunk(4)
        .Select(t => new Touch { position = new(t[0], t[1]), deltaPosition = new(t[2], t[3]) }).ToArray();
    update.Invoke(gesture, null);
    exit.Update();
    Console.WriteLine(cam.position);
}
