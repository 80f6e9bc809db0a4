/*
 * Exercises CameraIntroduce through a scripted engine: an enemy's death moves the rig onto that
 * enemy, shows the intro camera and slows time to 0.1, and the intro ends after three scaled
 * seconds. Each test builds a fresh scene in the constructor and then drives it with Die calls and
 * Engine.Frame steps.
 */
using UnityEngine;
using Xunit;

// One scene per test, joined as the editor joins it; the engine's state is static.
public class CameraIntroduceTests
{
    readonly GameObject rig = new GameObject();
    readonly GameObject camera = new GameObject();
    readonly ObjectEnemy first;
    readonly ObjectEnemy second;
    readonly CameraIntroduce introduce;

    public CameraIntroduceTests()
    {
        // The engine's state is static, so it is cleared before each scene is built.
        Engine.Clear();
        introduce = rig.AddComponent<CameraIntroduce>();
        introduce.cameraIntroObj = camera.AddComponent<CameraObjectIntro>();
        camera.transform.position = new Vector3(0, 0, -10);
        first = new GameObject().AddComponent<ObjectEnemy>();
        first.transform.position = new Vector3(3, 0, -6);
        second = new GameObject().AddComponent<ObjectEnemy>();
        second.transform.position = new Vector3(-5, 0, 2);
        // One frame runs the components' startup, after which the intro camera is hidden.
        Engine.Frame(1);
    }

    [Fact]
    public void SceneStartsWithTheRigAndTheIntroCameraHidden()
    {
        Assert.Same(introduce, CameraIntroduce.instance);
        Assert.False(camera.activeSelf);
    }

    [Fact]
    public void DeathMovesTheRigOntoTheEnemyAndFollowsIt()
    {
        first.Die();
        Assert.Equal(first.transform.position, rig.transform.position);
        Assert.True(camera.activeSelf);
        // From the camera at (0,0,-10) to the enemy at (3,0,-6) is (3,0,4), of length 5, giving
        // (0.6,0,0.8). Comparing the formatted string avoids exact float equality.
        Assert.Equal("(0.60, 0.00, 0.80)", camera.transform.forward.ToString());
        Assert.Equal(0.1f, Time.timeScale);

        first.transform.position = new Vector3(7, 1, 0);
        Engine.Frame(1);
        Assert.Equal(first.transform.position, rig.transform.position);
    }

    [Fact]
    public void IntroEndsAfterThreeSecondsOfScaledTime()
    {
        first.Die();
        // With timeScale at 0.1, 29 frames stay short of three scaled seconds. The two frames
        // after them carry the intro past its end.
        for (int frame = 0; frame < 29; frame++)
        {
            Engine.Frame(1);
        }
        Assert.True(camera.activeSelf);
        Assert.Equal(0.1f, Time.timeScale);

        Engine.Frame(1);
        Engine.Frame(1);
        Assert.False(camera.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        second.Die();
        Assert.Equal(second.transform.position, rig.transform.position);
        Assert.True(camera.activeSelf);
    }

    [Fact]
    public void DeathDuringAnIntroIsIgnored()
    {
        first.Die();
        // This death comes while the first intro is still running, so the rig and camera stay
        // aimed at the first enemy.
        second.Die();
        Engine.Frame(1);
        Assert.Equal(first.transform.position, rig.transform.position);
        Assert.Equal("(0.60, 0.00, 0.80)", camera.transform.forward.ToString());
    }
}
