/*
 * Adds a button to Outlook's built-in Tools menu that runs an executable from a folder stored in
 * the current user's registry. InternalStartup attaches the Startup and Shutdown handlers. On
 * Startup the add-in logs on to the session and, when a main window is open, finds the Tools
 * popup, reuses or adds the button, and attaches button_Click. It then logs off.
 */
namespace OutlookAddIn1
{
	using System;
	using System.Windows.Forms;

	using Outlook = Microsoft.Office.Interop.Outlook;
	using Office = Microsoft.Office.Core;

    using Microsoft.Win32;
    using System.Reflection;
    using System.Diagnostics;


	public partial class ThisAddIn
	{
        /// <summary>
        /// The menu setup methods share these fields. ThisAddIn_AddMenu must set button before
        /// ThisAddIn_ToolStrip attaches the Click handler to it.
        /// </summary>
        Outlook.Inspectors inspectors;
        Outlook._NameSpace oNS;
        Office.CommandBar m_oCmdBar;
        Office.CommandBarButton button;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
		{
            inspectors = this.Application.Inspectors;

            oNS = inspectors.Session;
            // Profile and password are left missing; the last two arguments ask Outlook to show
            // the logon dialog and open a new session.
            oNS.Logon(Missing.Value, Missing.Value, true, true);

            // ActiveExplorer returns null when Outlook starts without an open main window; then
            // there is no menu bar to add to.
            if (this.Application.ActiveExplorer() != null)
            {
                Office._CommandBars oMenuBar = this.Application.ActiveExplorer().CommandBars;
                this.ThisAddIn_ToolStrip(oMenuBar);
            }

            oNS.Logoff();
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// ツールメニューの削除(terminate削除用コード)
        /// </summary>
        private void Delete()
        {
            try
            {
                m_oCmdBar.Delete();

                m_oCmdBar = null;
            }
            catch (Exception)
            {
                MessageBox.Show("削除2");
            }
        }

        /// <summary>
        ///  メニュー クリック
        /// </summary>
        private void button_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool Cancel)
        {
            // The key is opened read-only. If the key is absent, the click does nothing.
            RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TELBELIA", false);

            if (regkey == null)
            {
                return;
            }

            try
            {
                // The key is closed in the finally block whether reading PATH or starting the
                // process succeeds or throws.
                string execDir = regkey.GetValue("PATH").ToString();

                // For example, a PATH value of C:\Tools gives C:\Tools\Outlook-DomainChange.exe.
                string command = string.Format(@"{0}\Outlook-DomainChange.exe", execDir);

                System.Diagnostics.Process.Start(command);
            }
            finally
            {
                //閉じる
                regkey.Close();
            }
        }

        /// <summary>
        ///  ツールメニューの取得
        /// </summary>
        private void ThisAddIn_ToolStrip(Office._CommandBars oMenuBar)
        {
            // The built-in Tools menu has the Id 30007, whatever its caption.
            Office.CommandBarPopup oTools = (Office.CommandBarPopup)oMenuBar.ActiveMenuBar.FindControl(Office.MsoControlType.msoControlPopup, 30007);

            m_oCmdBar = oTools.CommandBar;
            this.ThisAddIn_AddMenu(m_oCmdBar.Controls);

            // This relies on ThisAddIn_AddMenu having set button on the line above.
            button.Click += new Office._CommandBarButtonEvents_ClickEventHandler(button_Click);
        }

        /// <summary>
        ///  ツールメニューの追加
        /// </summary>
        private void ThisAddIn_AddMenu(Office.CommandBarControls ctrls)
        {

            // Not Have Value Object
            object Missing = System.Reflection.Missing.Value;

            // Get Menu
            foreach (Office.CommandBarControl ctrl in ctrls)
            {
                // A button with this caption can already be there from an earlier run, because the
                // button is added as non-temporary. Reusing it prevents a second copy from being
                // added.
                if (ctrl.Caption == "ドメイン置換...")
                {
                    button = (Office.CommandBarButton)ctrl;
                    return;
                }
            }

            // The final false is the Temporary argument, so the button stays in the menu after
            // Outlook closes.
            button = (Office.CommandBarButton)ctrls.Add(Office.MsoControlType.msoControlButton, Missing, Missing, Missing, false);


            button.Caption = "ドメイン置換...";
        }

        #region VSTO で生成されたコード

		/// <summary>
		/// デザイナーのサポートに必要なメソッドです。
		/// このメソッドの内容をコード エディターで変更しないでください。
		/// </summary>
		private void InternalStartup()
		{
            // FinishInitialization calls this before OnStartup, so the Startup handler is attached
            // before the event is raised.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
			this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
		}
		
		#endregion
	}
}
