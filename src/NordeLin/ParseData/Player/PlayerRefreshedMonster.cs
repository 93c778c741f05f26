using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PlayerRefreshedMonster")]
    public class PlayerRefreshedMonster : ParseObject
    {

        /// <summary>
        /// The Myth Gate offers, built from the stored list of {monsterId, canGet} objects.
        /// </summary>
        [ParseFieldName("refreshedMonsters")]
        public List<RefreshedMonster> RefreshedMonsters
        {
            get
            {
                IEnumerable stored = GetProperty<object>() as IEnumerable;
                return stored.Cast<IDictionary<string, object>>().Select(x => new RefreshedMonster()
                {
                    MonsterId = Convert.ToString(x["monsterId"]),
                    CanGet = Convert.ToBoolean(x["canGet"])
                }).ToList();
            }
        }
    }

    public class RefreshedMonster
    {
        public string MonsterId { get; set; }
        public bool CanGet { get; set; }
    }
}
