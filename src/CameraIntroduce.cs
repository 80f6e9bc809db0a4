/*
 * Runs a slow-motion focus on one object. setTargetIntro moves this transform to the target, shows
 * the intro camera aimed at it and sets the time scale to 0.1. Update keeps following the target,
 * and a coroutine undoes all of this.
 */
using UnityEngine;
using System.Collections;

public class CameraIntroduce : MonoBehaviour
{
    public static CameraIntroduce instance;
    public CameraObjectIntro cameraIntroObj;
    public GameObject target;
    bool intro;

    private void Awake()
    {
        instance = this;
    }
    void Start()
    {
        cameraIntroObj.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (intro && target != null)
        {
            Debug.Log("intro run");
            transform.position = target.transform.position;
            cameraIntroObj.gameObject.transform.LookAt(target.transform);
        }
    }
    public void setTargetIntro(GameObject gb)
    {
        if (!intro)
        {
            intro = true;
            target = gb;
            cameraIntroObj.gameObject.SetActive(true);
            transform.position = target.transform.position;
            Time.timeScale = 0.1f;
            cameraIntroObj.gameObject.transform.LookAt(target.transform);

            StartCoroutine(waitingIntro());
        }
    }
    IEnumerator waitingIntro()
    {
        // WaitForSeconds counts scaled time, so at a time scale of 0.1 this lasts about 30 real
        // seconds.
        yield return new WaitForSeconds(3f);
        intro = false;
        Time.timeScale = 1f;
        cameraIntroObj.gameObject.SetActive(false);
    }
}
