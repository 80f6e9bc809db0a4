// The start: builds one scene in code, as the editor would, and plays it on the engine stand-in.
using System;
using UnityEngine;

// AddComponent runs Awake at once, so every Awake in this scene sees a zero position: positions
// are set only after each component is added.
GameObject rig = new GameObject();
CameraIntroduce introduce = rig.AddComponent<CameraIntroduce>();
GameObject camera = new GameObject();
camera.transform.position = new Vector3(0, 5, -10);
introduce.cameraIntroObj = camera.AddComponent<CameraObjectIntro>();
introduce.cameraIntroObj.cameraintro = introduce;
ObjectEnemy first = new GameObject().AddComponent<ObjectEnemy>();
first.transform.position = new Vector3(4, 0, 2);
ObjectEnemy second = new GameObject().AddComponent<ObjectEnemy>();
second.transform.position = new Vector3(-6, 0, 8);

// The first frame calls Start and then Update on each active behaviour, in the order the
// components were added.
Engine.Frame(1);
Print("first frame");
first.Die();
Print("first enemy dies");
second.Die();
Print("second enemy dies during the intro");
// Only a SetActive(false) on the camera object ends this loop. Each pass plays one real second,
// scaled by Time.timeScale.
while (camera.activeSelf)
{
    Engine.Frame(1);
}
Print("played past the intro's end");
second.Die();
Engine.Frame(1);
Print("second enemy dies, one frame");

void Print(string step)
{
    // Time.time here is the sum of scaled frame seconds, so it grows more slowly while timeScale
    // is below one.
    Console.WriteLine($"{step}: time {Time.time:F2}, timeScale {Time.timeScale}, camera shown "
        + $"{camera.activeSelf}, rig at {rig.transform.position}, looking {camera.transform.forward}");
}
