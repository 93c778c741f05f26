using System.Collections.Generic;
using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerOwnedMonster")]
    public class PlayerOwnedMonster : ParseObject
    {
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
            get { return GetProperty<Dictionary<string, IList<string>>>(); }
        }

        /// <summary>
        /// Skill key to the skill levels, built from the stored object of lists (numbers arrive as long).
        /// </summary>
        [ParseFieldName("skill")]
        public Dictionary<string, IList<int>> Skill
        {
            get { return GetProperty<Dictionary<string, IList<int>>>(); }
        }
    }
}
