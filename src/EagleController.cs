/*
 * Plays the Eagle sound through the SoundService cached in Awake.
 */
using UnityEngine;

public class EagleController : MonoBehaviour
{
    private SoundService sound;
    private void Awake()
    {
        sound = Singleton<SoundService>.Instance;
    }

    public void PlaySound()
    {
        sound.PlaySound(SoundType.Eagle);
    }
}
