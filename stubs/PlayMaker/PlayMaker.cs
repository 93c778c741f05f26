// Stand-in for PlayMaker (HutongGames.PlayMaker): actions, FSM variables, attributes, event data.
using System;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public abstract class FsmStateAction
    {
        public bool Finished { get; private set; }
        public virtual void Reset() { }
        public virtual void OnEnter() { }
        /// <summary>
        /// Only sets the flag, and nothing here checks it; in PlayMaker, a state whose actions have
        /// all finished sends its FINISHED event.
        /// </summary>
        public void Finish() { Finished = true; }
        public void LogError(string text) { Debug.LogError(text); }
    }

    public class FsmString { public string Value { get; set; } }
    public class FsmInt { public int Value { get; set; } }
    public class FsmBool { public bool Value { get; set; } }
    public class FsmGameObject { public GameObject Value { get; set; } }

    public class FsmEventData
    {
        public bool BoolData;
        public int IntData;
        public float FloatData;
        public string StringData;
        public Vector2 Vector2Data;
        public GameObject GameObjectData;
    }

    public class Fsm
    {
        static Fsm() { Engine.OnReset += () => EventData = new FsmEventData(); }
        public static FsmEventData EventData { get; private set; } = new FsmEventData();
    }

    public enum UIHint { Variable }

    [AttributeUsage(AttributeTargets.Class)] public sealed class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(string category) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class TitleAttribute : Attribute { public TitleAttribute(string text) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class HelpUrlAttribute : Attribute { public HelpUrlAttribute(string url) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class RequiredFieldAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class UIHintAttribute : Attribute { public UIHintAttribute(UIHint hint) { } }
}
