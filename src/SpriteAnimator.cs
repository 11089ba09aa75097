/*
 * Cycles an Image through a list of sprites, giving each the same share of lenth seconds. At the
 * end it can stop, loop back to the start, or reverse in ping-pong mode. Run starts playback from
 * the first sprite, and Stop resets state without changing the shown sprite.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpriteAnimator : MonoBehaviour
{
    [SerializeField] private List<Sprite> sprites = default;
    [SerializeField] private bool looped = default;
    [SerializeField] private bool pingPong = default;
    [SerializeField] private float lenth = 1;

    private Image image;

    private float timer;
    private int index;
    private float step;
    private bool play;
    private bool forward;

    private void Awake()
    {
        image = GetComponent<Image>();

        Stop();
    }

    public void Run()
    {
        // Example: lenth 1 with 4 sprites shows each for 0.25s. An empty list makes step infinite,
        // so Update never advances.
        step = lenth / sprites.Count;
        forward = true;
        index = 0;
        timer = 0;
        play = true;
    }

    public void Stop()
    {
        step = lenth / sprites.Count;
        index = 0;
        timer = 0;
        forward = true;
        play = false;
    }

    private void Update()
    {
        if (!play)
            return;

        timer += Time.deltaTime;
        if (timer > step)
        {
            // Subtracting step instead of zeroing keeps leftover time, but at most one frame
            // advances per Update.
            timer -= step;

            index += forward ? 1 : -1;

            if (index >= sprites.Count)
            {
                forward = pingPong ? !forward : forward;
                index = pingPong ? sprites.Count - 1 : 0;
                // In ping-pong mode forward has just flipped to false, so play stays on for the
                // return pass. Without looping or ping-pong, playback ends back on the first
                // sprite.
                play = looped || (pingPong && !forward);
            }
            else if (index < 0)
            {
                // Reached only on a ping-pong return pass. It stays on sprite 0 and keeps playing
                // forward only when looped.
                index = 0;
                play = looped;
                forward = true;
            }


            if (image != null)
                image.sprite = sprites[index];
        }
    }
}
