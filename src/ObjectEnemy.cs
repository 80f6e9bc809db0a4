using UnityEngine;

public class ObjectEnemy : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }
    public void Die()
    {
        // Relies on a CameraIntroduce having run Awake; otherwise instance is null.
        CameraIntroduce.instance.setTargetIntro(gameObject);
    }
}
