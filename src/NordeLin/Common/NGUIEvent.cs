/*
 * Forwards one kind of input callback to a PlayMaker event on another object. Each On method
 * handles a Unity message of the kind NGUI sends and returns unless its kind matches m_trigger. On
 * a match it stores any payload in the shared Fsm.EventData and calls ForwardEvent. ForwardEvent
 * sends the configured event name to EventTarget through SendMessage, so the target needs a
 * component with a SendEvent(string) method; with DontRequireReceiver, a target without such a
 * method raises no error.
 */
using UnityEngine;
using HutongGames.PlayMaker;

using FSM = HutongGames.PlayMaker.Fsm;

namespace NordeLin.Common
{
    public class NGUIEvent : MonoBehaviour
    {
        public enum TriggerType
        {
            MouseOver,
            MouseOut,
            Press,
            Release,
            Selected,
            Deselected,
            Click,
            DoubleClick,
            DragStart,
            Drag,
            DragOver,
            DragOut,
            DragEnd,
            Drop,
            Input,
            ShowTooltip,
            HideTooltip,
            Scroll,
            Key
        }

        /// <summary>
        /// Only the callback matching this value forwards; every other callback returns early.
        /// </summary>
        public TriggerType m_trigger = TriggerType.Click;

        public GameObject EventTarget;
        public string EventName;
        // For one of those integer things.
        public int AdditionalIntInfo;

        // Send an event to the assigned target.
        void ForwardEvent()
        {
            if (EventTarget != null)
            {
                // For every trigger except Key, AdditionalIntInfo is written to IntData; Key is
                // excluded because OnKey has already stored the key code there. Fsm.EventData is
                // static and shared by all senders, so payloads stay valid only until the next
                // write.
                if (m_trigger != TriggerType.Key) FSM.EventData.IntData = AdditionalIntInfo;
                EventTarget.SendMessage("SendEvent", EventName, SendMessageOptions.DontRequireReceiver);
            }
        }

        void OnHover(bool isOver)
        {
            // Boolean callbacks map to two triggers: true passes only for MouseOver, and false
            // only for MouseOut.
            if (isOver && m_trigger != TriggerType.MouseOver) return;
            if (!isOver && m_trigger != TriggerType.MouseOut) return;
            ForwardEvent();
        }

        void OnPress(bool isDown)
        {
            if (isDown && m_trigger != TriggerType.Press) return;
            if (!isDown && m_trigger != TriggerType.Release) return;
            ForwardEvent();
        }

        void OnSelect(bool selected)
        {
            if (selected && m_trigger != TriggerType.Selected) return;
            if (!selected && m_trigger != TriggerType.Deselected) return;
            ForwardEvent();
        }

        void OnClick()
        {
            if (m_trigger != TriggerType.Click) return;
            ForwardEvent();
        }

        void OnDoubleClick()
        {
            if (m_trigger != TriggerType.DoubleClick) return;
            ForwardEvent();
        }

        void OnDragStart()
        {
            if (m_trigger != TriggerType.DragStart) return;
            ForwardEvent();
        }

        void OnDrag(Vector2 delta)
        {
            if (m_trigger != TriggerType.Drag) return;
            // The drag delta is placed in Vector2Data before forwarding so the receiving state can
            // read it.
            FSM.EventData.Vector2Data = delta;
            ForwardEvent();
        }

        void OnDragOver(GameObject draggedObject)
        {
            if (m_trigger != TriggerType.DragOver) return;
            // The dragged object is passed in GameObjectData; OnDragOut below does the same.
            FSM.EventData.GameObjectData = draggedObject;
            ForwardEvent();
        }

        void OnDragOut(GameObject draggedObject)
        {
            if (m_trigger != TriggerType.DragOut) return;
            FSM.EventData.GameObjectData = draggedObject;
            ForwardEvent();
        }

        void OnDragEnd()
        {
            if (m_trigger != TriggerType.DragEnd) return;
            ForwardEvent();
        }

        void OnInput(string text)
        {
            if (m_trigger != TriggerType.Input) return;
            FSM.EventData.StringData = text;
            ForwardEvent();
        }

        void OnTooltip(bool show)
        {
            if (show && m_trigger != TriggerType.ShowTooltip) return;
            if (!show && m_trigger != TriggerType.HideTooltip) return;
            ForwardEvent();
        }

        void OnScroll(float delta)
        {
            if (m_trigger != TriggerType.Scroll) return;
            FSM.EventData.FloatData = delta;
            ForwardEvent();
        }

        void OnKey(KeyCode key)
        {
            if (m_trigger != TriggerType.Key) return;
            // The KeyCode is stored as its integer value, and ForwardEvent leaves it in place for
            // the Key trigger.
            FSM.EventData.IntData = (int)key;
            ForwardEvent();
        }
    }
}
