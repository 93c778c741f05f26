using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedMonster")]
    public class PlayerOwnedMonster : ParseObject
    {
        [ParseFieldName("playerId")]
        public string PlayerId { get { return GetProperty<string>(); } }
        [ParseFieldName("basicMonsterId")]
        public string BasicMonsterId { get { return GetProperty<string>(); } }
        [ParseFieldName("subName")]
        public string SubName { get { return GetProperty<string>(); } }
        [ParseFieldName("basicLevel")]
        public int BasicLevel { get { return GetProperty<int>(); } }
        [ParseFieldName("basicExp")]
        public int BasicExp { get { return GetProperty<int>(); } }
        [ParseFieldName("formationAssigned")]
        public bool FormationAssigned { get { return GetProperty<bool>(); } }
        [ParseFieldName("formationIndex")]
        public int FormationIndex { get { return GetProperty<int>(); } }
        [ParseFieldName("mark")]
        public int Mark { get { return GetProperty<int>(); } }
        [ParseFieldName("sortID")]
        public int SortID { get { return GetProperty<int>(); } }
        [ParseFieldName("winCount")]
        public int WinCount { get { return GetProperty<int>(); } }

        /// <summary>
        /// Gear slot key to the item object ids in it, built from the stored object of lists.
        /// </summary>
        [ParseFieldName("gear")]
        public Dictionary<string, IList<string>> Gear
        {
            get { return ToListMap(GetProperty<object>(), Convert.ToString); }
        }

        /// <summary>
        /// Skill key to the skill levels, built from the stored object of lists (numbers arrive as long).
        /// </summary>
        [ParseFieldName("skill")]
        public Dictionary<string, IList<int>> Skill
        {
            get { return ToListMap(GetProperty<object>(), Convert.ToInt32); }
        }

        private static Dictionary<string, IList<T>> ToListMap<T>(object stored, Func<object, T> convert)
        {
            Dictionary<string, IList<T>> result = new Dictionary<string, IList<T>>();
            IDictionary map = stored as IDictionary;
            if (map != null)
            {
                foreach (DictionaryEntry entry in map)
                {
                    IEnumerable values = entry.Value as IEnumerable ?? new object[0];
                    result[(string)entry.Key] = values.Cast<object>().Select(convert).ToList();
                }
            }
            return result;
        }
    }
}
