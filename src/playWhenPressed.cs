/*
 * Touch toggles a video on the object named Cube: each ended first touch flips a flag, and while
 * the cube's mesh is visible the flag picks either play with the play sprite hidden or pause with
 * it shown.
 */
using UnityEngine;
using UnityEngine.Video;

public class playWhenPressed : MonoBehaviour
{
    private bool screenTouched;
    private GameObject playButtonObject;
    private GameObject targetObject;

    private void Start()
    {
        // False at start, so the video plays as soon as the cube becomes visible.
        screenTouched = false;
        playButtonObject = GameObject.Find("playButton");
        targetObject = GameObject.Find("Cube");
    }

    private void Update()
    {
        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);

            switch (touch.phase)
            {
                case TouchPhase.Ended:
                    screenTouched = !screenTouched;
                    break;
            }
        }


        // Nothing changes while the cube is not rendered.
        if (screenTouched == false && targetObject.GetComponent<MeshRenderer>().isVisible == true)
        {
            playButtonObject.GetComponent<SpriteRenderer>().enabled = false;
            targetObject.GetComponent<VideoPlayer>().Play();
        }

        if (screenTouched == true && targetObject.GetComponent<MeshRenderer>().isVisible == true)
        {
            playButtonObject.GetComponent<SpriteRenderer>().enabled = true;
            targetObject.GetComponent<VideoPlayer>().Pause();
        }
    }
}
