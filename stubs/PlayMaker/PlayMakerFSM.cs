// Stand-in for PlayMaker's PlayMakerFSM component: the FSM graph is not run; events are logged and recorded.
using System.Collections.Generic;
using UnityEngine;

public class PlayMakerFSM : MonoBehaviour
{
    public static readonly List<string> BroadcastHistory = new List<string>();
    public readonly List<string> ReceivedEvents = new List<string>();

    static PlayMakerFSM() { Engine.OnReset += () => BroadcastHistory.Clear(); }

    public static void BroadcastEvent(string fsmEventName)
    {
        Debug.Log("PlayMakerFSM.BroadcastEvent " + fsmEventName);
        BroadcastHistory.Add(fsmEventName);
        foreach (PlayMakerFSM fsm in FindObjectsOfType<PlayMakerFSM>()) fsm.SendEvent(fsmEventName);
    }

    public void SendEvent(string eventName) { ReceivedEvents.Add(eventName); }
}
