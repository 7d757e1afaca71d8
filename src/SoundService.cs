using UnityEngine;

/// <summary>
/// Plays the music and the sound effects through two AudioSources on its own object. Clips are
/// loaded by name from Sounds/ (a SoundType name, or a unit's name followed by one). The mute
/// choices are kept on the user record.
/// </summary>
public class SoundService : Singleton<SoundService>
{
    private const string ClipPath = "Sounds/";
    private const float FullVolume = 1f;
    private const float LowVolume = 0.5f;

    private AudioSource music;
    private AudioSource effects;
    private UserService userService;

    void Awake()
    {
        userService = Singleton<UserService>.Instance;
        music = gameObject.AddComponent<AudioSource>();
        music.loop = true;
        effects = gameObject.AddComponent<AudioSource>();
        music.mute = !userService.user.hasMusic;
        effects.mute = !userService.user.hasSFX;
    }

    /// <summary>
    /// Keeps a track that is already playing, so returning to a screen does not restart it.
    /// </summary>
    public void PlayMusic(SoundType track)
    {
        AudioClip clip = Resources.Load<AudioClip>(ClipPath + track);
        if (music.clip == clip && music.isPlaying)
        {
            return;
        }
        music.clip = clip;
        music.Play();
    }

    public void StopMusic()
    {
        music.Stop();
    }

    public void PauseMusic()
    {
        music.Pause();
    }

    public void UnPauseMusic()
    {
        music.UnPause();
    }

    public void PlaySound(SoundType s)
    {
        PlaySound(s.ToString());
    }

    public void PlaySound(string s)
    {
        effects.clip = Resources.Load<AudioClip>(ClipPath + s);
        effects.Play();
    }

    /// <summary>
    /// A unit's own sound: the clip named after the unit followed by the sound, e.g. GoblinMineAttack.
    /// </summary>
    public void PlayUnitSound(IUnit unit, SoundType type)
    {
        PlaySound(unit.name.Replace(" ", "") + type);
    }

    public void MuteSFX()
    {
        effects.mute = true;
        SaveFlags(userService.user.hasMusic, false);
    }

    public void UnMuteSFX()
    {
        effects.mute = false;
        SaveFlags(userService.user.hasMusic, true);
    }

    public void MuteMusic()
    {
        music.mute = true;
        SaveFlags(false, userService.user.hasSFX);
    }

    public void UnMuteMusic()
    {
        music.mute = false;
        SaveFlags(true, userService.user.hasSFX);
    }

    public void IncreaseVolume()
    {
        music.volume = FullVolume;
    }

    public void DecreaseVolume()
    {
        music.volume = LowVolume;
    }

    private void SaveFlags(bool hasMusic, bool hasSFX)
    {
        userService.user.hasMusic = hasMusic;
        userService.user.hasSFX = hasSFX;
        userService.Save(userService.user);
    }
}
