/*
 * Exposes a static API for Facebook, live tiles, sharing, email and SMS, the store, message boxes,
 * keyboard input and isolated storage, but the bodies here do no platform work. Most methods
 * return at once, queries return fixed values, and a few only write a line to the debug or console
 * output. The declared events can be subscribed to, but nothing in this class raises them. No
 * method reads or changes shared state, so the calls can be made in any order.
 */
#define DEBUG
using System;
using System.Diagnostics;
using FacebookWinPhone8;
using System.IO;

namespace EldaFen
{
    public static class JM_MobileSocialPlugins_WP8
    {
        //The event that will be called on the start of the upcomming logginIn process for facebook
        public static event Action<bool> OnFBStartLogginIn;

        //The event that will be called when the authentication succeeed (server side)
        public static event Action<bool> authSucceedEvent;

        //The event that will be called when the authentication failed (server side)
        public static event Action<string> authFailedEvent;

        //The event that will be called when the login succeed (client side)
        public static event Action<string> didLoggedInEvent;

        //The event that will be called when the logout succeed (client side)
        public static event Action<string> didLoggedOutEvent;


        public static void FacebookInitialise(string appID)
        {
        }

        public static void FacebookLoginWithPermissions(string permissions)
        {
        }

        public static void FacebookLogout()
        {
        }

        /// <summary>
        /// Returns true on every call, with no check against any login or session state.
        /// </summary>
        public static bool FacebookIsSessionValid()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string rather than null, so callers can use the result without a null
        /// check, but it is never a usable token.
        /// </summary>
        public static string GetAccessToken()
        {
            return "";            
        }

        public static void InviteFriends(string message)
        {
        }

        public static void FacebookAppRequest(string friendID, string message)
        {
        }

        public static void FacebookAppRequestToFriends(string message)
        {
        }
        
        public static void FacebookDeleteAppRequest(string request_id)
        {
        }

        public static void FacebookPostFeedMessage(string friendID, string name, string caption,
                                                   string description, string link, string picture_link, string message)
        {           
        }

        public static void AuthenticationSucceed(string message)
        {
        }

        public static void AuthenticationFailed(string message)
        {
        }

        public static void LogInCompleted(string message)
        {
        }

        public static void LogoutCompleted(string message)
        {
        }

        //function used to update the FlipTileData
        public static void UpdateFlipTileData(string title, int count, string backTitle, string backContent, string wideBackContent,
                                              string smallBackgroundURL, string backgroundURL, string wideBackgroundURL,
                                              string backBackGroundURL, string wideBackBackgroundURL)
        {
        }

        public static void UpdateIconicTileData(string a_Title, int a_Count, string a_WideContent1, string a_WideContent2, string a_WideContent3,
                                                string a_SmallImageURL, string a_ImageURL, byte a_Alpha, byte a_Red, byte a_Green, byte a_Blue)
        {
        }

        public static void UpdateCycleTileData(string a_Title, int a_Count, string a_SmallBackgroundURL, string[] a_CycleImageURLs)
        {
        }

        public static void UpdateTileCountOnly(int a_Count)
        {
        }

        public static void ShareStatusUpdate(string statusUpdate)
        {
        }

        public static void ShareLink(string title, string message, string url)
        {
        }

        public static void ComposeEmail(string subject, string body, string to, string cc, string bcc)
        {
        }

        public static void ComposeSMS(string body, string numberTo)
        {
        }

        public static event Action<bool> OnMessageBoxOKSelected;
        public static event Action<bool> OnMessageBoxCancelSelected;

        /// <summary>
        /// The title, text and bShowCancelButton arguments are ignored, and neither message-box
        /// event is raised from here.
        /// </summary>
        public static void ShowMessageBox(string title, string text, bool bShowCancelButton = false)
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, which the #define at the top of
            // this file turns on, so this call stays in the build whatever the project settings
            // are.
            Debug.WriteLine("Showing Message Box (Editor)");
        }
        /// <summary>
        /// Appends "(Editor)" with no space between, so "Ready" is written as "Ready(Editor)".
        /// </summary>
        public static void DebugWriteLine(string text)
        {
            Debug.WriteLine(text + "(Editor)");
        }

        public static event Action<string> OnTextInputReceived;

        public static void OpenURL(string a_URL)
        {
        }

        public static void ViewAppInMarket(string a_ContentIdentifier)
        {
        }

        public static void ReviewAppInMarket()
        {
        }

        public static void SearchInMarket(string searchTerms)
        {

        }

        public static void BeginKeyboardInput(string title, string description, 
                                              string defaultText, bool bPassword)        
        {
        }

        /// <summary>
        /// Reports every bundle ID as not installed, including null or empty ones.
        /// </summary>
        public static bool IsAppInstalled(string bundleID)
        {
            return false;
        }
        /// <summary>
        /// The int literal 1 converts to 1.0 as a double.
        /// </summary>
        public static double GetCurAppVersion()
        {
            return 1;
        }
        /// <summary>
        /// Returns the literal "n/a" instead of an ID, as GetPhoneNum does below.
        /// </summary>
        public static string GetDeviceID()
        {
            return "n/a";
        }
        public static string GetPhoneNum()
        {
            return "n/a";
        }

        /// <summary>
        /// Only writes a console line; the bytes and path are ignored, so nothing is stored.
        /// </summary>
        public static void WriteAllBytesToIsolatedStorage(byte[] a_Bytes, string a_Path)
        {
            Console.WriteLine("Fake Writing");
        }
        /// <summary>
        /// Returns null for every path, so callers must handle a null array, and nothing passed to
        /// the write method can be read back.
        /// </summary>
        public static byte[] ReadAllBytesFromIsolatedStorage(string path)
        {
            Console.WriteLine("Fake Reading");
            return null;
        }

        /// <summary>
        /// Returns false for every path, which matches the read method never finding data.
        /// </summary>
        public static bool IsFileExist(string path)
        {
            Console.WriteLine("Fake File Exists");
            return false;
        }
}
}
