// Stand-in for the Parse SDK's ParseQuery<T>: an immutable query run against the in-memory server (ParseServer).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Parse
{
    public class ParseQuery<T> where T : ParseObject
    {
        readonly string _className;
        readonly List<KeyValuePair<string, object>> _where = new List<KeyValuePair<string, object>>();
        readonly List<KeyValuePair<string, bool>> _order = new List<KeyValuePair<string, bool>>(); // key, descending
        int _limit = 100; // Parse's default

        public ParseQuery() : this(ParseObject.ClassNameOf(typeof(T))) { }
        public ParseQuery(string className) { _className = className; }

        ParseQuery<T> Copy()
        {
            var q = new ParseQuery<T>(_className) { _limit = _limit };
            q._where.AddRange(_where);
            q._order.AddRange(_order);
            return q;
        }

        public ParseQuery<T> WhereEqualTo(string key, object value) { var q = Copy(); q._where.Add(new KeyValuePair<string, object>(key, value)); return q; }
        // As in Parse, OrderBy/OrderByDescending replace any earlier ordering.
        public ParseQuery<T> OrderBy(string key) { var q = Copy(); q._order.Clear(); q._order.Add(new KeyValuePair<string, bool>(key, false)); return q; }
        public ParseQuery<T> OrderByDescending(string key) { var q = Copy(); q._order.Clear(); q._order.Add(new KeyValuePair<string, bool>(key, true)); return q; }
        public ParseQuery<T> Limit(int count) { var q = Copy(); q._limit = count; return q; }

        public Task<IEnumerable<T>> FindAsync()
        {
            // In this stub the results come from ParseServer's in-memory rows and the task
            // completes on a later frame, whereas the SDK sends the query to the Parse server over
            // the network.
            return ParseServer.Later<IEnumerable<T>>(() => ParseServer.Find(_className, _where, _order, _limit).Cast<T>().ToList());
        }
    }
}
