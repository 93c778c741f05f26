// Stand-in for the Parse SDK's ParseUser: sign-up and log-in against the in-memory server, CurrentUser kept for the process.
using System.Threading.Tasks;

namespace Parse
{
    [ParseClassName("_User")]
    public class ParseUser : ParseObject
    {
        string _password;

        [ParseFieldName("username")]
        public string Username { get { return GetProperty<string>(); } set { SetProperty(value); } }
        public string Password { set { _password = value; } }

        public static ParseUser CurrentUser { get { return ParseServer.CurrentUser; } }

        public Task SignUpAsync() { return ParseServer.Later(() => ParseServer.SignUp(this, _password)); }

        public static Task<ParseUser> LogInAsync(string username, string password)
        {
            return ParseServer.Later(() => ParseServer.LogIn(username, password));
        }
    }
}
