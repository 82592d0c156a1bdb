using System;
using System.Diagnostics;
using System.Text;
using EldaFen;

namespace EditorScript
{
    /// <summary>
    /// Plays the part of a Unity game script calling the plug-in in the editor.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The plug-in's debug lines go through Debug, so show them on the console.
            Trace.Listeners.Add(new ConsoleTraceListener());
            if (args.Length < 2)
            {
                Console.WriteLine("usage: EditorScript <appId> <text>");
                return 1;
            }
            string appID = args[0];
            string text = args[1];

            JM_MobileSocialPlugins_WP8.FacebookInitialise(appID);
            JM_MobileSocialPlugins_WP8.FacebookLoginWithPermissions("email");
            Console.WriteLine("Session valid: " + JM_MobileSocialPlugins_WP8.FacebookIsSessionValid());
            Console.WriteLine("Access token: \"" + JM_MobileSocialPlugins_WP8.GetAccessToken() + "\"");

            JM_MobileSocialPlugins_WP8.DebugWriteLine(text);
            JM_MobileSocialPlugins_WP8.ShowMessageBox("EditorScript", text, true);

            const string path = "editorscript.txt";
            JM_MobileSocialPlugins_WP8.WriteAllBytesToIsolatedStorage(Encoding.UTF8.GetBytes(text), path);
            // Read back only where the file is there, and check for null, as a game would.
            byte[] bytes = JM_MobileSocialPlugins_WP8.IsFileExist(path)
                ? JM_MobileSocialPlugins_WP8.ReadAllBytesFromIsolatedStorage(path) : null;
            Console.WriteLine(bytes == null ? "Nothing was stored" : "Read back: " + Encoding.UTF8.GetString(bytes));

            JM_MobileSocialPlugins_WP8.UpdateTileCountOnly(text.Length);
            Console.WriteLine("App version: " + JM_MobileSocialPlugins_WP8.GetCurAppVersion());
            Console.WriteLine("Device ID: " + JM_MobileSocialPlugins_WP8.GetDeviceID());
            return 0;
        }
    }
}
