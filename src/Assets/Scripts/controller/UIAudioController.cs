/*
 * Lazily creates one shared instance that loads the audio prefab once. Each PlayAudio call spawns
 * a new copy of the prefab, loads the clip at the given Resources path into its AudioSource and
 * plays it.
 */
using UnityEngine;

public class UIAudioController
{
    private static UIAudioController _instance;
    private Object _audioPrefab;
    private UIAudioBehaviour _printer;
    private UIAudioController()
    {
        _audioPrefab = Resources.Load(ResourceName.PFB_AUDIOPRE);
    }
    public static UIAudioController GetInstance()
    {
        if (_instance == null)
        {
            _instance = new UIAudioController();
        }
        return _instance;
    }
    public void PlayAudio(string audioPath)
    {
        GameObject clone = Object.Instantiate(_audioPrefab) as GameObject;
        // The prefab must carry an AudioSource component, since the clone's component is used
        // without a check.
        AudioSource audio = clone.GetComponent<AudioSource>();
        AudioClip audioClip = Resources.Load<AudioClip>(audioPath);
        audio.clip = audioClip;
        audio.Play();
    }
}
