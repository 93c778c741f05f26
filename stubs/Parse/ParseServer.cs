// Stand-in for the Parse server: users, rows and Cloud Code replies in memory, seeded from server.json; tasks complete on a later frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
    public class ParseException : Exception
    {
        /// <summary>
        /// Only five of the Parse SDK's error codes exist in this stub, with the SDK's numbers,
        /// whereas the SDK's ErrorCode enum names many more.
        /// </summary>
        public enum ErrorCode { ObjectNotFound = 101, ScriptFailed = 141, UsernameMissing = 200, PasswordMissing = 201, UsernameTaken = 202 }
        public ParseException(ErrorCode code, string message) : base(message) { Code = code; }
        public ErrorCode Code { get; }
    }

    public static class ParseServer
    {
        /// <summary>Environment variable naming another data file in place of Parse/server.json next to the program.</summary>
        public const string FileVariable = "PARSE_SERVER_FILE";

        static readonly object Gate = new object();
        static readonly System.Random Ids = new System.Random();
        static readonly Dictionary<string, List<Dictionary<string, object>>> Rows = new Dictionary<string, List<Dictionary<string, object>>>();
        static readonly Dictionary<string, KeyValuePair<string, string>> Users = new Dictionary<string, KeyValuePair<string, string>>(); // name -> (password, objectId)
        static List<Action> _pending = new List<Action>();
        static Dictionary<string, object> _data;
        static ParseUser _currentUser;

        static ParseServer() { Engine.OnReset += Reset; }

        internal static ParseUser CurrentUser { get { lock (Gate) return _currentUser; } }

        /// <summary>Forgets users, CurrentUser, rows, pending replies, the cloud call log and test replies; the file is read again on next use.</summary>
        public static void Reset()
        {
            lock (Gate)
            {
                Rows.Clear();
                Users.Clear();
                _pending = new List<Action>();
                _data = null;
                _currentUser = null;
            }
            ParseCloud.Reset();
        }

        // The work runs, and the task completes, at the start of a later frame (never before the caller has the task).
        internal static Task<T> Later<T>(Func<T> work)
        {
            var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (Gate)
            {
                Engine.FramePump -= OnFrame;
                Engine.FramePump += OnFrame;
                _pending.Add(() =>
                {
                    try { tcs.SetResult(work()); }
                    catch (Exception e) { tcs.SetException(e); }
                });
            }
            return tcs.Task;
        }

        static void OnFrame()
        {
            List<Action> due;
            lock (Gate) { due = _pending; _pending = new List<Action>(); }
            foreach (var a in due) a();
        }

        internal static List<ParseObject> Find(string className, List<KeyValuePair<string, object>> where, List<KeyValuePair<string, bool>> order, int limit)
        {
            lock (Gate)
            {
                EnsureLoaded();
                List<Dictionary<string, object>> rows;
                if (!Rows.TryGetValue(className, out rows)) return new List<ParseObject>();
                // In this stub a filter value matches a row only when it equals the whole field.
                // In Parse, an equality constraint on an array field also matches arrays that
                // merely contain the value.
                IEnumerable<Dictionary<string, object>> q = rows.Where(r => where.All(w => Same(Field(r, w.Key), w.Value)));
                var comparer = Comparer<object>.Create(Compare);
                foreach (var o in order)
                {
                    Func<Dictionary<string, object>, object> key = r => Field(r, o.Key);
                    q = o.Value ? q.OrderByDescending(key, comparer) : q.OrderBy(key, comparer);
                }
                return q.Take(limit).Select(r =>
                {
                    var obj = ParseObject.Create(className);
                    obj.ObjectId = (string)r["objectId"];
                    foreach (var kv in r) if (kv.Key != "objectId") obj.Fields[kv.Key] = DeepCopy(kv.Value);
                    return obj;
                }).ToList();
            }
        }

        internal static bool SignUp(ParseUser user, string password)
        {
            lock (Gate)
            {
                EnsureLoaded();
                var name = user.Username;
                if (string.IsNullOrEmpty(name)) throw new ParseException(ParseException.ErrorCode.UsernameMissing, "username is missing");
                if (string.IsNullOrEmpty(password)) throw new ParseException(ParseException.ErrorCode.PasswordMissing, "password is missing");
                if (Users.ContainsKey(name)) throw new ParseException(ParseException.ErrorCode.UsernameTaken, "username " + name + " already taken");
                user.ObjectId = NewId();
                Users[name] = new KeyValuePair<string, string>(password, user.ObjectId);
                _currentUser = user;
                var made = new List<Dictionary<string, object>>();
                foreach (var cls in Section("newPlayerRows"))
                    foreach (var row in (List<object>)cls.Value)
                    {
                        var copy = (Dictionary<string, object>)DeepCopy(row);
                        copy["playerId"] = user.ObjectId;
                        Insert(cls.Key, copy);
                        made.Add(copy);
                    }
                foreach (var row in made) Link(row, user.ObjectId);
                return true;
            }
        }

        // In a new player's row, a string "@Class#n" stands for the objectId of that player's n-th new Class row.
        static object Link(object v, string playerId)
        {
            if (v is string s && s.StartsWith("@") && s.Contains("#"))
            {
                var p = s.Substring(1).Split('#');
                return Rows[p[0]].Where(r => Equals(r["playerId"], playerId)).ElementAt(int.Parse(p[1]))["objectId"];
            }
            if (v is Dictionary<string, object> d) foreach (var k in d.Keys.ToList()) d[k] = Link(d[k], playerId);
            if (v is List<object> l) for (int i = 0; i < l.Count; i++) l[i] = Link(l[i], playerId);
            return v;
        }

        internal static ParseUser LogIn(string name, string password)
        {
            lock (Gate)
            {
                KeyValuePair<string, string> entry;
                if (name == null || !Users.TryGetValue(name, out entry) || entry.Key != password)
                    throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "invalid login parameters");
                _currentUser = new ParseUser { Username = name, ObjectId = entry.Value };
                return _currentUser;
            }
        }

        // server.json's reply for a function; a string "$key" in it stands for the call's parameter of that name.
        internal static object FileReply(string name, IDictionary<string, object> args)
        {
            object reply;
            lock (Gate)
            {
                EnsureLoaded();
                if (!Section("functions").TryGetValue(name, out reply))
                    throw new ParseException(ParseException.ErrorCode.ScriptFailed, "function not found: " + name);
                reply = DeepCopy(reply);
            }
            var dict = reply as Dictionary<string, object>;
            if (dict != null)
                foreach (var key in dict.Keys.ToList())
                    if (dict[key] is string s && s.StartsWith("$") && args.ContainsKey(s.Substring(1))) dict[key] = args[s.Substring(1)];
            return reply;
        }

        internal static object DeepCopy(object v)
        {
            if (v is Dictionary<string, object> d) return d.ToDictionary(kv => kv.Key, kv => DeepCopy(kv.Value));
            if (v is List<object> l) return l.Select(DeepCopy).ToList();
            return v;
        }

        static void EnsureLoaded()
        {
            if (_data != null) return;
            var path = Environment.GetEnvironmentVariable(FileVariable);
            if (string.IsNullOrEmpty(path)) path = Path.Combine(AppContext.BaseDirectory, "Parse", "server.json");
            var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            using (var doc = JsonDocument.Parse(File.ReadAllText(path), options))
                _data = (Dictionary<string, object>)FromJson(doc.RootElement);
            foreach (var cls in Section("globalRows"))
                foreach (var row in (List<object>)cls.Value) Insert(cls.Key, (Dictionary<string, object>)DeepCopy(row));
        }

        static Dictionary<string, object> Section(string name)
        {
            object s;
            return _data.TryGetValue(name, out s) ? (Dictionary<string, object>)s : new Dictionary<string, object>();
        }

        static void Insert(string className, Dictionary<string, object> row)
        {
            row["objectId"] = NewId();
            List<Dictionary<string, object>> rows;
            if (!Rows.TryGetValue(className, out rows)) Rows[className] = rows = new List<Dictionary<string, object>>();
            rows.Add(row);
        }

        static string NewId()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            return new string(Enumerable.Range(0, 10).Select(i => chars[Ids.Next(chars.Length)]).ToArray());
        }

        static object Field(Dictionary<string, object> row, string key)
        {
            object v;
            return row.TryGetValue(key, out v) ? v : null;
        }

        static bool Same(object a, object b)
        {
            return a != null && b != null && IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : Equals(a, b);
        }

        // Sort order: missing values first, numbers by value, the rest as strings.
        static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));
        }

        static bool IsNumber(object v)
        {
            var c = Type.GetTypeCode(v.GetType());
            return c >= TypeCode.SByte && c <= TypeCode.Decimal;
        }

        static object FromJson(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    return e.EnumerateObject().ToDictionary(p => p.Name, p => FromJson(p.Value));
                case JsonValueKind.Array: return e.EnumerateArray().Select(FromJson).ToList();
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: long n; return e.TryGetInt64(out n) ? (object)n : e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }
    }
}
