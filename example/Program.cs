// Does Outlook's part: opens Outlook with its main window, loads the add-in through its entry point
// as the Office runtime does, prints the Tools menu, clicks each caption given on the command line in
// it and unloads the add-in.
namespace Example
{
    using System;
    using System.ComponentModel.Design;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using OutlookAddIn1;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Office = Microsoft.Office.Core;

    public static class Program
    {
        public static void Main(string[] args)
        {
            Outlook.Application application = new Outlook.Application();
            IEntryPoint addIn = Load(application);

            Office.CommandBarControls tools = ToolsMenu(application);
            foreach (Office.CommandBarControl ctrl in tools)
                Console.WriteLine(ctrl.Caption);
            foreach (string caption in args)
                Click(tools, caption);

            addIn.OnShutdown();
        }

        public static IEntryPoint Load(Outlook.Application application)
        {
            ServiceContainer hostContext = new ServiceContainer();
            hostContext.AddService(typeof(Outlook.Application), application);

            IEntryPoint addIn = new ThisAddIn();
            addIn.Initialize(hostContext);
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
            return addIn;
        }

        public static Office.CommandBarControls ToolsMenu(Outlook.Application application)
        {
            return ((Office.CommandBarPopup)application.ActiveExplorer().CommandBars.ActiveMenuBar.FindControl(Office.MsoControlType.msoControlPopup, 30007)).CommandBar.Controls;
        }

        public static void Click(Office.CommandBarControls tools, string caption)
        {
            foreach (Office.CommandBarControl ctrl in tools)
            {
                if (ctrl.Caption == caption)
                    ((Office.CommandBarButton)ctrl).Execute();
            }
        }
    }
}
