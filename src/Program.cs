// The start: builds SampleScene, then plays a frame for each line of input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Builds SampleScene from a cube and a script object. Then each input line sets three input axes,
// runs one frame at a fixed 1/60 s step, and prints every tagged object's position, scale and
// turn.
SceneManager.scenes["SampleScene"] = () =>
{
    SceneManager.Add(new GameObject("Cube", new Collider(), new CubeScript()));
    SceneManager.Add(new GameObject(null, new GeneralScript { apple = new GameObject("Apple", new Collider(), new AppleScript()).transform }));
};
SceneManager.LoadScene("SampleScene");
Time.deltaTime = 1 / 60f;
string line;
while ((line = Console.ReadLine()) != null)
{
    // Up to three zeros are padded on, so the input "1" gives axes 1, 0, 0.
    var keys = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).Concat(new float[3]).ToArray();
    (Input.axes["Horizontal"], Input.axes["Vertical"], Input.axes["Cancel"]) = (keys[0], keys[1], keys[2]);
    SceneManager.Frame();
    Console.WriteLine(string.Join(" ", SceneManager.objects.Select(o => o.transform).Where(t => t.tag != null).Select(t => $"{t.tag}({t.position.x:F2}, {t.position.y:F2}, {t.position.z:F2}) scale {t.localScale.x:F4} turn {t.rotation.z}")));
}
