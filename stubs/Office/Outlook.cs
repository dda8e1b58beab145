// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which can't be had here:
// Outlook with its main window open, whose menu bar holds the Tools menu, or started without one;
// only the members that the add-in calls.
namespace Microsoft.Office.Interop.Outlook
{
    using System.Reflection;
    using Office = Microsoft.Office.Core;

    public class Application
    {
        private readonly Explorer explorer;

        public Application(bool mainWindow = true)
        {
            explorer = mainWindow ? new Explorer() : null;
        }

        public Inspectors Inspectors { get; } = new Inspectors();

        // Null when there is no main window.
        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    // The main window.
    public class Explorer
    {
        public Explorer()
        {
            // The built-in Tools menu.
            CommandBars.ActiveMenuBar.Controls.Add(Office.MsoControlType.msoControlPopup, 30007, Missing.Value, Missing.Value, false).Caption = "ツール(&T)";
        }

        public Office._CommandBars CommandBars { get; } = new Office._CommandBars();
    }

    public class Inspector
    {
    }

    public class Inspectors
    {
        public _NameSpace Session { get; } = new _NameSpace();
    }

    // Profiles stay plain: the session is open, with no dialog.
    public class _NameSpace
    {
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession)
        {
        }

        public void Logoff()
        {
        }
    }
}
