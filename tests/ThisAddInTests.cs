/*
 * Runs the add-in against the stubbed Outlook, one start per fresh AppDomain, loading it and
 * clicking the Tools menu entry through the example's Load and Click. It then reads back the
 * Temporary flag of each matching button. The startup tests expect exactly one permanent button,
 * whether or not an earlier start left one, and expect a start without a main window to complete
 * without throwing. The click tests set or remove a registry key with TelbeliaKey and count the
 * lines of the log that the DomainChange stub appends each time it runs. They expect one new line
 * when PATH names the test directory and none when the key is absent.
 */
namespace OutlookAddIn1.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using Microsoft.Win32;
    using Xunit;
    using Office = Microsoft.Office.Core;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Program = Example.Program;

    public class ThisAddInTests
    {
        const string Caption = "ドメイン置換...";

        /// <summary>
        /// This is the file that the DomainChange stub appends to when it runs from the test
        /// directory.
        /// </summary>
        static readonly string Log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outlook-DomainChange.log");

        // Globals takes one add-in per AppDomain and the Office runtime gives each add-in its own, so
        // each start runs in a new one. Returns Temporary of each "ドメイン置換..." in the Tools menu;
        // a start given in place of the usual one returns null.
        static bool[] Start(bool earlierStart, bool click, CrossAppDomainDelegate start = null)
        {
            // Reusing the current setup information lets the new domain load the add-in and stubs
            // from the same base directory.
            AppDomain domain = AppDomain.CreateDomain("Outlook", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // A CrossAppDomainDelegate takes no arguments, so the flags travel through the new
                // domain's data slots instead.
                domain.SetData("earlierStart", earlierStart);
                domain.SetData("click", click);
                domain.DoCallBack(start ?? StartInDomain);
                return (bool[])domain.GetData("temporary");
            }
            finally
            {
                // Unloading in finally discards the add-in's per-domain state even when the
                // callback throws.
                AppDomain.Unload(domain);
            }
        }

        static void StartInDomain()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            Outlook.Application application = new Outlook.Application();
            Office.CommandBarControls tools = Program.ToolsMenu(application);
            // This stands in for a permanent button left by an earlier session; with Id given as
            // Missing, the stub gives it Id 1.
            if ((bool)domain.GetData("earlierStart"))
                tools.Add(Office.MsoControlType.msoControlButton, Missing.Value, Missing.Value, Missing.Value, false).Caption = Caption;

            var addIn = Program.Load(application);
            if ((bool)domain.GetData("click"))
                Program.Click(tools, Caption);
            addIn.OnShutdown();

            // For example, { false } means exactly one button with the caption, and that button is
            // permanent.
            domain.SetData("temporary", tools.Cast<Office.CommandBarControl>().Where(c => c.Caption == Caption).Select(c => c.Temporary).ToArray());
        }

        static void StartWithoutMainWindow()
        {
            // ActiveExplorer returns null here, so the test passes only if Load and OnShutdown
            // cope without a Tools menu.
            Program.Load(new Outlook.Application(false)).OnShutdown();
        }

        static int LogLines()
        {
            // A missing log counts as zero lines, so the first run needs no existing file.
            return File.Exists(Log) ? File.ReadAllLines(Log).Length : 0;
        }

        [Fact]
        public void StartupAddsOnePermanentButton()
        {
            Assert.Equal(new[] { false }, Start(false, false));
        }

        [Fact]
        public void StartupAddsNoButtonWhereAnEarlierStartLeftOne()
        {
            Assert.Equal(new[] { false }, Start(true, false));
        }

        [Fact]
        public void StartupWithoutMainWindowGoesOn()
        {
            Assert.Null(Start(false, false, StartWithoutMainWindow));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClickStartsDomainChangeFromPath(bool earlierStart)
        {
            using (new TelbeliaKey(AppDomain.CurrentDomain.BaseDirectory))
            {
                int before = LogLines();
                Start(earlierStart, true);
                // The started process runs on its own, so the test polls for up to 20 seconds for
                // exactly one new line.
                Assert.True(SpinWait.SpinUntil(() => LogLines() == before + 1, 20000));
            }
        }

        [Fact]
        public void ClickWithoutKeyStartsNothing()
        {
            using (new TelbeliaKey(null))
            {
                int before = LogLines();
                Start(false, true);
                // Nothing signals that no process was started, so the test waits a fixed two
                // seconds before comparing.
                Thread.Sleep(2000);
                Assert.Equal(before, LogLines());
            }
        }

        // Sets PATH under HKCU\Software\TELBELIA, or removes the key where path is null, and puts
        // back what was there when disposed.
        sealed class TelbeliaKey : IDisposable
        {
            const string Name = @"Software\TELBELIA";

            readonly Dictionary<string, object> saved;

            public TelbeliaKey(string path)
            {
                // The current values are saved so that Dispose can restore them; saved stays null
                // when the key was absent, and Dispose then leaves no key.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Name))
                    saved = key == null ? null : key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
                Set(path == null ? null : new Dictionary<string, object> { { "PATH", path } });
            }

            public void Dispose()
            {
                Set(saved);
            }

            static void Set(Dictionary<string, object> values)
            {
                // Passing false makes the delete succeed when the key is absent, and deleting
                // first ensures that no value outside the dictionary survives.
                Registry.CurrentUser.DeleteSubKeyTree(Name, false);
                if (values == null)
                    return;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Name))
                {
                    foreach (KeyValuePair<string, object> value in values)
                        key.SetValue(value.Key, value.Value);
                }
            }
        }
    }
}
