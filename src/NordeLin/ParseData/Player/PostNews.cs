/*
 * Reads a PostNews row from Parse as an id, a title, a text and two bonus id/amount pairs, each
 * fetched by GetProperty under the field name in its attribute. Every property is read-only here,
 * and the stored key NewsId is capitalised, unlike the others.
 */
using Parse;

namespace NordeLin.ParseData.Player
{
    [ParseClassName("PostNews")]
    public class PostNews : ParseObject
    {
        [ParseFieldName("NewsId")]
        public int NewsId { get { return GetProperty<int>(); } }
        [ParseFieldName("title")]
        public string Title { get { return GetProperty<string>(); } }
        [ParseFieldName("text")]
        public string Text { get { return GetProperty<string>(); } }
        [ParseFieldName("bonus1ID")]
        public int Bonus1ID { get { return GetProperty<int>(); } }
        [ParseFieldName("bonus1Amount")]
        public int Bonus1Amount { get { return GetProperty<int>(); } }
        [ParseFieldName("bonus2ID")]
        public int Bonus2ID { get { return GetProperty<int>(); } }
        [ParseFieldName("bonus2Amount")]
        public int Bonus2Amount { get { return GetProperty<int>(); } }
    }
}
