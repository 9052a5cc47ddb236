using System.Collections.Generic;
using LorleTor;

/// <summary>
/// The game's music sources and sound effects. Keeps what each music source plays and logs it
/// (there is no audio output here).
/// </summary>
public class SoundManager
{
    public enum EChannelType
    {
        Normal,
    }

    public class CMusicSourceData
    {
        public string MusicName = string.Empty;
        public float Weight = 1f;
    }

    private static SoundManager _instance;
    public static SoundManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SoundManager();
            }
            return _instance;
        }
    }

    private List<CMusicSourceData> _musicSources = new List<CMusicSourceData>();

    public CMusicSourceData GetMusicSourceData(int source)
    {
        while (_musicSources.Count <= source)
        {
            _musicSources.Add(new CMusicSourceData());
        }
        return _musicSources[source];
    }

    /// <summary>
    /// an empty name stops that source
    /// </summary>
    public void PlayMusic(string name, int source, bool loop)
    {
        CMusicSourceData data = GetMusicSourceData(source);
        if (data.MusicName == name)
        {
            return;
        }
        data.MusicName = name;
        WellaviaDebug.Log("Music " + source + ": " + (string.IsNullOrEmpty(name) ? "stop" : name));
    }

    public void PlaySound(string name, EChannelType channel)
    {
    }
}
