// Stand-in for HedgehogTeam EasyTouch: gesture events (raised by the host/tests through EasyTouch.Raise) and Gesture.
using System;
using System.Reflection;
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
    public class Gesture
    {
        public int touchCount;
        public float deltaPinch;
        public float twistAngle;
        public Vector2 position;
        public Vector3 GetTouchToWordlPoint(float z) { return new Vector3(position.x, position.y, z); }
    }

    public static class EasyTouch
    {
        public static event Action<Gesture> On_DragStart, On_Drag, On_DragEnd, On_TouchStart2Fingers, On_TouchDown2Fingers,
            On_PinchIn, On_PinchOut, On_PinchEnd, On_Twist, On_Cancel2Fingers;

        static EasyTouch()
        {
            Engine.OnReset += () => { foreach (FieldInfo f in Handlers()) f.SetValue(null, null); };
        }

        private static FieldInfo[] Handlers() { return typeof(EasyTouch).GetFields(BindingFlags.NonPublic | BindingFlags.Static); }

        /// <summary>Raises the event named e.g. "On_PinchIn" with the given gesture (stand-in only; nothing raises them on its own).</summary>
        public static void Raise(string eventName, Gesture gesture)
        {
            FieldInfo field = typeof(EasyTouch).GetField(eventName, BindingFlags.NonPublic | BindingFlags.Static)
                ?? throw new ArgumentException("No EasyTouch event " + eventName);
            ((Action<Gesture>)field.GetValue(null))?.Invoke(gesture);
        }
    }
}
