/*
 * Cycles the flowers_overlay sprite through the frames loaded from the video_secuence resources
 * folder, advancing one sprite per rendered frame.
 */
using UnityEngine;
using UnityEngine.Video;

public class spriteChanger : MonoBehaviour
{
    private string spriteNames;
    private int indexCount;
    private GameObject spriteObject;
    private SpriteRenderer spriteR;
    private Sprite[] sprites;

    public spriteChanger()
    {
        spriteNames = "video_secuence";
    }

    private void Start()
    {
        indexCount = 0;
        spriteObject = GameObject.Find("flowers_overlay");
        spriteR = spriteObject.GetComponent<SpriteRenderer>();
        sprites = Resources.LoadAll<Sprite>(spriteNames);
    }

    private void Update()
    {
        spriteR.sprite = sprites[indexCount];
        indexCount++;
        // Wraps after index 98, so sprites 0 to 98 repeat and any loaded beyond them are never
        // shown.
        if (indexCount == 99)
        {
            indexCount = 0;
        }
    }
}
