/*
 * Holds Facebook session values in static properties, while every session method has an empty
 * body, so only values that callers assign themselves are kept.
 */
namespace FacebookWinPhone8
{
    public class FacebookWP8
    {
        static string AppID { get; set; }
        public static string UserID { get; set; }
        public static string AccessToken { get; set; }
        /// <summary>
        /// The getter always returns false and the private setter discards its value, so this
        /// property never reports a login.
        /// </summary>
        public static bool IsLoggedIn
        {
            get { return false; }
            private set { }
        }
        public static bool LoggingIn { get; set; }


        public static void Init(string id) {}

        public static void Login(string permissions) {}

        public static void Logout() {
         
        }

        public static void SaveUserIDToken(){}
        public static void SaveAccessToken(){}
        public static void LoadUserIDToken(){}
        public static void LoadAccessToken(){}
    }
}
