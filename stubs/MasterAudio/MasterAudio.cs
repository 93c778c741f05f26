// Stand-in for Dark Tonic Master Audio: no audio; each call is logged, and the sound groups named so far are the runtime groups.
using System.Collections.Generic;
using UnityEngine;

public class MasterAudio : MonoBehaviour
{
    private static readonly List<string> Groups = new List<string>();

    static MasterAudio() { Engine.OnReset += () => Groups.Clear(); }

    public static List<string> RuntimeSoundGroupNames { get { return new List<string>(Groups); } }

    private static void Log(string call, string group = null)
    {
        if (group != null && !Groups.Contains(group)) Groups.Add(group);
        Debug.Log("MasterAudio." + call);
    }

    /// <summary>
    /// This stub ignores volumePercentage, pitch, delaySoundTime and variationName, which Master
    /// Audio applies to the sound it plays.
    /// </summary>
    public static void PlaySoundAndForget(string sType, float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f, string variationName = null)
    {
        Log("PlaySoundAndForget " + sType, sType);
    }

    public static void ChangePlaylistByName(string playlistControllerName, string playlistName, bool start) { Log("ChangePlaylistByName " + playlistControllerName + " " + playlistName); }
    public static void SetBusVolumeByName(string busName, float newVolume) { Log("SetBusVolumeByName " + busName + " " + newVolume); }
    public static void SetGroupVolume(string sType, float volumeLevel) { Log("SetGroupVolume " + sType + " " + volumeLevel, sType); }
    public static void MuteGroup(string sType) { Log("MuteGroup " + sType, sType); }
    public static void UnmuteGroup(string sType) { Log("UnmuteGroup " + sType, sType); }
    public static void PauseAllPlaylists() { Log("PauseAllPlaylists"); }
    public static void ResumeAllPlaylists() { Log("ResumeAllPlaylists"); }
    public static void StopAllPlaylists() { Log("StopAllPlaylists"); }
}
