using UnityEngine;

/// <summary>
/// Object that CameraIntroduce activates and aims at the target during an intro.
/// </summary>
public class CameraObjectIntro : MonoBehaviour
{
    public CameraIntroduce cameraintro;
    // Use this for initialization
    void Start()
    {
    }
}
