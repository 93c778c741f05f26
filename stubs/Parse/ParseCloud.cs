// Stand-in for the Parse SDK's ParseCloud: the game's Cloud Code is not rebuilt; calls are logged and answered from server.json or a test's reply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Parse
{
    public static class ParseCloud
    {
        /// <summary>Every call made, in order, with a copy of its parameters (cleared by ParseServer.Reset).</summary>
        public static readonly List<(string Name, IDictionary<string, object> Parameters)> Calls = new List<(string, IDictionary<string, object>)>();
        static readonly Dictionary<string, Func<IDictionary<string, object>, object>> Replies = new Dictionary<string, Func<IDictionary<string, object>, object>>();

        /// <summary>A test's own reply for a function (a copy is given on each call), in place of server.json's.</summary>
        public static void SetReply(string name, object reply) { SetReply(name, p => ParseServer.DeepCopy(reply)); }

        /// <summary>A test's own reply computed from the call's parameters; an exception thrown here faults the task.</summary>
        public static void SetReply(string name, Func<IDictionary<string, object>, object> reply) { lock (Replies) Replies[name] = reply; }

        public static Task<T> CallFunctionAsync<T>(string name, IDictionary<string, object> parameters)
        {
            var args = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>());
            UnityEngine.Debug.Log("[ParseCloud] " + name + " " + Format(args));
            Func<IDictionary<string, object>, object> reply;
            lock (Replies)
            {
                Calls.Add((name, args));
                Replies.TryGetValue(name, out reply);
            }
            return ParseServer.Later(() => (T)ParseObject.ConvertTo(reply != null ? reply(args) : ParseServer.FileReply(name, args), typeof(T)));
        }

        internal static void Reset()
        {
            lock (Replies) { Calls.Clear(); Replies.Clear(); }
        }

        static string Format(object v)
        {
            if (v == null) return "null";
            if (v is string s) return s;
            if (v is IDictionary d) return "{" + string.Join(",", d.Keys.Cast<object>().Select(k => k + "=" + Format(d[k]))) + "}";
            if (v is IEnumerable e) return "[" + string.Join(",", e.Cast<object>().Select(Format)) + "]";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
