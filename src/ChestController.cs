/*
 * Plays chest sound effects through the shared SoundService, which is fetched once in Awake; each
 * public method plays one fixed SoundType.
 */
using UnityEngine;

public class ChestController : MonoBehaviour
{
    private SoundService sound;
    private void Awake()
    {
        // Cached here, so none of the Play methods may run before Awake.
        sound = Singleton<SoundService>.Instance;
    }

    public void PlayOpen()
    {
        sound.PlaySound(SoundType.ChestOpen);
    }
    public void PlayItem1()
    {
        sound.PlaySound(SoundType.ChestItem1);
    }
    public void PlayItem2()
    {
        sound.PlaySound(SoundType.ChestItem2);
    }
    public void PlayItem3()
    {
        sound.PlaySound(SoundType.ChestItem3);
    }
    public void PlayCoin()
    {
        sound.PlaySound(SoundType.ChestCoin);
    }
}
