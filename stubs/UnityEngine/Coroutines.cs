// Stands in for the Unity engine's yield instructions: WaitForSeconds, Coroutine, AsyncOperation and WWW (no network).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal double resumeAt;
        internal Coroutine waitFor;
        internal int lastFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }
    }

    public class AsyncOperation : YieldInstruction { }

    // Nothing is downloaded: the request is done at once with no bytes.
    public sealed class WWW
    {
        public WWW(string url) { }
        public byte[] bytes => new byte[0];
    }
}
