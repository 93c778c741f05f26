// Stand-in for the Parse SDK's ParseObject, its class/field-name attributes and ParseFile: fields by name, subclasses by [ParseClassName].
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Parse
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ParseClassNameAttribute : Attribute
    {
        public ParseClassNameAttribute(string className) { ClassName = className; }
        public string ClassName { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ParseFieldNameAttribute : Attribute
    {
        public ParseFieldNameAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; }
    }

    public class ParseFile
    {
        /// <summary>
        /// This stub never sets Url, so it is always null, whereas the SDK's ParseFile gives the
        /// file's address once it is saved.
        /// </summary>
        public Uri Url { get; }
    }

    public class ParseObject
    {
        static readonly ConcurrentDictionary<string, Type> Subclasses = new ConcurrentDictionary<string, Type>();
        static readonly ConcurrentDictionary<(Type, string), string> FieldKeys = new ConcurrentDictionary<(Type, string), string>();
        internal readonly Dictionary<string, object> Fields = new Dictionary<string, object>();

        public string ObjectId { get; internal set; }

        public object this[string key]
        {
            get { return Fields[key]; }
            set { Fields[key] = value; }
        }

        public T Get<T>(string key) { return (T)ConvertTo(Fields[key], typeof(T)); }

        protected T GetProperty<T>([CallerMemberName] string propertyName = null)
        {
            object value;
            return Fields.TryGetValue(KeyOf(propertyName), out value) ? (T)ConvertTo(value, typeof(T)) : default(T);
        }

        protected void SetProperty<T>(T value, [CallerMemberName] string propertyName = null) { Fields[KeyOf(propertyName)] = value; }

        public static void RegisterSubclass<T>() where T : ParseObject, new()
        {
            var attr = typeof(T).GetCustomAttribute<ParseClassNameAttribute>();
            if (attr == null) throw new ArgumentException("No ParseClassName on " + typeof(T).Name);
            Subclasses[attr.ClassName] = typeof(T);
        }

        public static ParseQuery<ParseObject> GetQuery(string className) { return new ParseQuery<ParseObject>(className); }

        internal static string ClassNameOf(Type type)
        {
            var attr = type.GetCustomAttribute<ParseClassNameAttribute>();
            return attr != null ? attr.ClassName : type.Name;
        }

        internal static ParseObject Create(string className)
        {
            Type type;
            return Subclasses.TryGetValue(className, out type) ? (ParseObject)Activator.CreateInstance(type) : new ParseObject();
        }

        string KeyOf(string propertyName)
        {
            return FieldKeys.GetOrAdd((GetType(), propertyName), k =>
            {
                var prop = k.Item1.GetProperty(k.Item2, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                var attr = prop == null ? null : prop.GetCustomAttribute<ParseFieldNameAttribute>();
                return attr != null ? attr.FieldName : k.Item2;
            });
        }

        // Stored values are JSON's (string, long, double, bool, List<object>, Dictionary<string,object>); convert them to what the caller asks.
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (t.IsGenericType)
            {
                var args = t.GetGenericArguments();
                if (args.Length == 2 && value is IDictionary dict && t.IsAssignableFrom(typeof(Dictionary<,>).MakeGenericType(args)))
                {
                    var d = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                    foreach (DictionaryEntry e in dict) d[e.Key] = ConvertTo(e.Value, args[1]);
                    return d;
                }
                if (args.Length == 1 && value is IEnumerable seq && !(value is string) && t.IsAssignableFrom(typeof(List<>).MakeGenericType(args)))
                {
                    var l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(args));
                    foreach (var x in seq) l.Add(ConvertTo(x, args[0]));
                    return l;
                }
            }
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
