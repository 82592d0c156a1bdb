/*
 * Checks how the plug-in behaves in the editor, where Facebook, tile, share, market and keyboard
 * calls have no effect and app, device and storage calls return fixed values. The constructor
 * points Console.Out and a new trace listener at string writers, and Dispose undoes both, so each
 * test can assert on exactly what was written. Events are wired to Raised, whose counter must stay
 * at zero to show no call raised anything.
 */
using System;
using System.Diagnostics;
using System.IO;
using FacebookWinPhone8;
using Xunit;

namespace EldaFen.Tests
{
    /// <summary>
    /// Each test swaps Console.Out and adds a listener to Trace.Listeners, through which
    /// Debug.WriteLine writes, so the tests stay in this one class and never run side by side.
    /// </summary>
    public class JM_MobileSocialPlugins_WP8Tests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can put the real console back after the test.
        /// </summary>
        readonly TextWriter m_OldConsole = Console.Out;
        readonly StringWriter m_Console = new StringWriter();
        readonly StringWriter m_Trace = new StringWriter();
        readonly TextWriterTraceListener m_Listener;
        /// <summary>
        /// Counts every raise of any event wired to Raised; xUnit builds a new instance for each
        /// test, so it starts at zero each time.
        /// </summary>
        int m_Raised;

        /// <summary>
        /// Runs before each test; from here until Dispose, console output lands in m_Console and
        /// Debug lines in m_Trace.
        /// </summary>
        public JM_MobileSocialPlugins_WP8Tests()
        {
            Console.SetOut(m_Console);
            m_Listener = new TextWriterTraceListener(m_Trace);
            Trace.Listeners.Add(m_Listener);
        }

        /// <summary>
        /// Undoes the constructor's two steps so later tests and other code write to the real
        /// outputs again.
        /// </summary>
        public void Dispose()
        {
            Trace.Listeners.Remove(m_Listener);
            Console.SetOut(m_OldConsole);
        }

        /// <summary>
        /// Generic so the one method can be added to each event whatever its single parameter type
        /// is.
        /// </summary>
        void Raised<T>(T value)
        {
            m_Raised++;
        }

        [Fact]
        public void FacebookSignInStaysValidAndRaisesNoEvents()
        {
            JM_MobileSocialPlugins_WP8.OnFBStartLogginIn += Raised;
            JM_MobileSocialPlugins_WP8.authSucceedEvent += Raised;
            JM_MobileSocialPlugins_WP8.authFailedEvent += Raised;
            JM_MobileSocialPlugins_WP8.didLoggedInEvent += Raised;
            JM_MobileSocialPlugins_WP8.didLoggedOutEvent += Raised;

            JM_MobileSocialPlugins_WP8.FacebookInitialise("123");
            JM_MobileSocialPlugins_WP8.FacebookLoginWithPermissions("email");
            Assert.True(JM_MobileSocialPlugins_WP8.FacebookIsSessionValid());
            Assert.Equal("", JM_MobileSocialPlugins_WP8.GetAccessToken());
            // Logging out leaves the session reported as valid, as it was before.
            JM_MobileSocialPlugins_WP8.FacebookLogout();
            Assert.True(JM_MobileSocialPlugins_WP8.FacebookIsSessionValid());

            // Calling the completion methods directly must not reach any handler either.
            JM_MobileSocialPlugins_WP8.AuthenticationSucceed("ok");
            JM_MobileSocialPlugins_WP8.AuthenticationFailed("no");
            JM_MobileSocialPlugins_WP8.LogInCompleted("in");
            JM_MobileSocialPlugins_WP8.LogoutCompleted("out");
            Assert.Equal(0, m_Raised);

            // Going straight to FacebookWP8 leaves it logged out.
            FacebookWP8.Init("123");
            FacebookWP8.Login("email");
            Assert.False(FacebookWP8.IsLoggedIn);
        }

        [Fact]
        public void CallsWithoutEffectInTheEditorWriteNothing()
        {
            JM_MobileSocialPlugins_WP8.InviteFriends("Join");
            JM_MobileSocialPlugins_WP8.FacebookAppRequest("42", "Play");
            JM_MobileSocialPlugins_WP8.FacebookAppRequestToFriends("Play");
            JM_MobileSocialPlugins_WP8.FacebookDeleteAppRequest("7");
            JM_MobileSocialPlugins_WP8.FacebookPostFeedMessage("42", "n", "c", "d", "http://l", "http://p", "m");

            JM_MobileSocialPlugins_WP8.UpdateFlipTileData("t", 1, "bt", "bc", "wbc", "s", "b", "w", "bb", "wbb");
            JM_MobileSocialPlugins_WP8.UpdateIconicTileData("t", 1, "w1", "w2", "w3", "s", "i", 255, 1, 2, 3);
            JM_MobileSocialPlugins_WP8.UpdateCycleTileData("t", 1, "s", new[] { "a", "b" });
            JM_MobileSocialPlugins_WP8.UpdateTileCountOnly(3);

            JM_MobileSocialPlugins_WP8.ShareStatusUpdate("status");
            JM_MobileSocialPlugins_WP8.ShareLink("t", "m", "http://u");
            JM_MobileSocialPlugins_WP8.ComposeEmail("s", "b", "to", "cc", "bcc");
            JM_MobileSocialPlugins_WP8.ComposeSMS("b", "555");

            JM_MobileSocialPlugins_WP8.OpenURL("http://u");
            JM_MobileSocialPlugins_WP8.ViewAppInMarket("id");
            JM_MobileSocialPlugins_WP8.ReviewAppInMarket();
            JM_MobileSocialPlugins_WP8.SearchInMarket("game");

            // Both captures must be empty: none of these calls writes to the console or through
            // Debug.
            Assert.Equal("", m_Console.ToString());
            Assert.Equal("", m_Trace.ToString());
        }

        [Fact]
        public void MessageBoxWritesDebugLineAndRaisesNoChoice()
        {
            JM_MobileSocialPlugins_WP8.OnMessageBoxOKSelected += Raised;
            JM_MobileSocialPlugins_WP8.OnMessageBoxCancelSelected += Raised;

            JM_MobileSocialPlugins_WP8.ShowMessageBox("Title", "Text", true);

            // Debug.WriteLine adds Environment.NewLine, so one call gives exactly one line here.
            Assert.Equal("Showing Message Box (Editor)" + Environment.NewLine, m_Trace.ToString());
            Assert.Equal(0, m_Raised);
        }

        [Fact]
        public void DebugWriteLineAppendsEditorWithoutSpace()
        {
            JM_MobileSocialPlugins_WP8.DebugWriteLine("Saved");

            // "(Editor)" is joined to the text with no space, so "Saved" becomes "Saved(Editor)".
            Assert.Equal("Saved(Editor)" + Environment.NewLine, m_Trace.ToString());
        }

        [Fact]
        public void KeyboardInputRaisesNoText()
        {
            JM_MobileSocialPlugins_WP8.OnTextInputReceived += Raised;

            // Nothing is typed in the editor, so the counter stays at zero.
            JM_MobileSocialPlugins_WP8.BeginKeyboardInput("Name", "Your name", "Player", false);

            Assert.Equal(0, m_Raised);
        }

        [Fact]
        public void AppAndDeviceInfoAreFixed()
        {
            Assert.False(JM_MobileSocialPlugins_WP8.IsAppInstalled("com.example.game"));
            Assert.Equal(1, JM_MobileSocialPlugins_WP8.GetCurAppVersion());
            Assert.Equal("n/a", JM_MobileSocialPlugins_WP8.GetDeviceID());
            Assert.Equal("n/a", JM_MobileSocialPlugins_WP8.GetPhoneNum());
        }

        [Fact]
        public void IsolatedStorageStoresNothing()
        {
            // Writing, checking and reading each print one console line, and the file never
            // exists, so the read gives null.
            JM_MobileSocialPlugins_WP8.WriteAllBytesToIsolatedStorage(new byte[] { 1, 2, 3 }, "save.dat");
            Assert.False(JM_MobileSocialPlugins_WP8.IsFileExist("save.dat"));
            Assert.Null(JM_MobileSocialPlugins_WP8.ReadAllBytesFromIsolatedStorage("save.dat"));

            string nl = Environment.NewLine;
            // The lines must come in call order: write, exists, then read.
            Assert.Equal("Fake Writing" + nl + "Fake File Exists" + nl + "Fake Reading" + nl, m_Console.ToString());
        }
    }
}
