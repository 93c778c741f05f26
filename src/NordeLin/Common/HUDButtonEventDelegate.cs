/*
 * Lets UI buttons drive PlayMaker state machines by index. Each ButtonNN method sends every
 * configured FSM the event name found at position NN of that FSM's own name list.
 * PlayMakerEventContext pairs one FSM with its ordered list of event names, and
 * HUDButtonEventDelegate holds a list of those contexts that can be edited in the Inspector.
 * Because each context's list is indexed on its own, one button can fire different events on
 * different machines, or nothing where a list is too short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using HutongGames.PlayMaker;

using FSM = HutongGames.PlayMaker.Fsm;

namespace NordeLin.Common
{
    [Serializable]
    public class PlayMakerEventContext
    {
        public PlayMakerFSM FSM;
        public List<string> EventNames;
    }

    [AddComponentMenu("NordeLin/Common/HUD/Button Event Delegate")]
    public class HUDButtonEventDelegate : MonoBehaviour
    {
        public List<PlayMakerEventContext> PlayMakerEventContexts;

        /// <summary>
        /// Walks the contexts in list order. For index 2, a context whose names are ["Open",
        /// "Close"] fails the bounds check and its FSM gets nothing, while a context with three or
        /// more names is sent its third entry.
        /// </summary>
        void NotifyFSMAccordingToEventIndex(int index)
        {
            PlayMakerEventContexts.ForEach(playMakerEventContext =>
                {
                    List<String> eventNames = playMakerEventContext.EventNames;
                    // A null or too-short name list is skipped, so contexts may hold lists of
                    // different lengths; the FSM of any context whose list reaches the index must
                    // be assigned, since it is used without a check.
                    if (eventNames != null && index < eventNames.Count)
                    {
                        string eventName = eventNames[index];
                        playMakerEventContext.FSM.SendEvent(eventName);
                    }
                }
            );
        }

        /// <summary>
        /// The Button methods take no parameters so they can be wired directly as button callbacks;
        /// each passes its own number as the index, so only indices 0 to 19 can be reached.
        /// </summary>
        public void Button00()
        {
            NotifyFSMAccordingToEventIndex(0);
        }

        public void Button01()
        {
            NotifyFSMAccordingToEventIndex(1);
        }

        public void Button02()
        {
            NotifyFSMAccordingToEventIndex(2);
        }

        public void Button03()
        {
            NotifyFSMAccordingToEventIndex(3);
        }

        public void Button04()
        {
            NotifyFSMAccordingToEventIndex(4);
        }

        public void Button05()
        {
            NotifyFSMAccordingToEventIndex(5);
        }

        public void Button06()
        {
            NotifyFSMAccordingToEventIndex(6);
        }

        public void Button07()
        {
            NotifyFSMAccordingToEventIndex(7);
        }

        public void Button08()
        {
            NotifyFSMAccordingToEventIndex(8);
        }

        public void Button09()
        {
            NotifyFSMAccordingToEventIndex(9);
        }

        public void Button10()
        {
            NotifyFSMAccordingToEventIndex(10);
        }

        public void Button11()
        {
            NotifyFSMAccordingToEventIndex(11);
        }

        public void Button12()
        {
            NotifyFSMAccordingToEventIndex(12);
        }

        public void Button13()
        {
            NotifyFSMAccordingToEventIndex(13);
        }

        public void Button14()
        {
            NotifyFSMAccordingToEventIndex(14);
        }

        public void Button15()
        {
            NotifyFSMAccordingToEventIndex(15);
        }

        public void Button16()
        {
            NotifyFSMAccordingToEventIndex(16);
        }

        public void Button17()
        {
            NotifyFSMAccordingToEventIndex(17);
        }

        public void Button18()
        {
            NotifyFSMAccordingToEventIndex(18);
        }

        public void Button19()
        {
            NotifyFSMAccordingToEventIndex(19);
        }
    }
}
