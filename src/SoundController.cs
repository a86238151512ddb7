/*
 * Records the instance in Static on Awake and plays its click sound on request.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{

    public static SoundController Static;

    public AudioSource clickSound;

    void Awake()
    {
        Static = this;
    }

    public void PlayClickSound()
    {
        clickSound.Play();
    }
}
