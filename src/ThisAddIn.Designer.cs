using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Office = Microsoft.Office.Core;

namespace OutlookAddIn1
{
    /// <summary>
    /// The class that represents the main add-in for this project.
    /// </summary>
    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    [PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddIn, global::Microsoft.VisualStudio.Tools.Office.IOfficeEntryPoint, global::Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint
    {
        internal global::Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        internal global::Microsoft.Office.Interop.Outlook.Application Application;

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        object missing = global::System.Type.Missing;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        public ThisAddIn()
            : base("AddIn", "ThisAddIn")
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = base.GetHostItem<global::Microsoft.Office.Interop.Outlook.Application>(typeof(global::Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.ThisAddIn = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        #region Private hooks from Microsoft.VisualStudio.Tools.Office.Runtime.IEntryPoint
        /// <summary>
        /// Wires up the startup handlers and raises the Startup event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        protected override void FinishInitialization()
        {
            InternalStartup();
            this.OnStartup();
        }
        #endregion

        #region private hooks from ThisWorkbench
        #region Designer supprt hooks

        /// <summary>
        /// Initializes the data bindings of the add-in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        protected override void InitializeDataBindings()
        {
            BeginInitialization();

            this.BindToData();

            EndInitialization();
        }

        #region CacheDataInitialization Support
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void InitializeCachedData()
        {
            if (this.DataHost == null)
                return;
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }


        #endregion

        #region Data initialization

        /// <summary>
        /// No data sources to initialize.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void InitializeData()
        {
        }
        #endregion

        #region Binding Support
        /// <summary>
        /// No data sources to bind to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void BindToData()
        {
        }
        #endregion
        #endregion

        #region DataCache support methods
        /// <summary>
        /// Starts caching the value returned by the property specified by <paramref name="MemberName"/>.
        /// </summary>
        /// <param name="MemberName">The property to start caching the value for.</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        /// <summary>
        /// Checks whether the value returned by the property specified by <paramref name="MemberName"/> is cached or not.
        /// </summary>
        /// <param name="MemberName">The property to check for a cached value.</param>
        /// <returns>Returns <c>true</c> if a cached value is available; 
        /// returns <c>false</c>, if the value is not cached and the actual value will be returned.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        /// <summary>
        /// Stops caching the value specified by <paramref name="MemberName"/>.
        /// </summary>
        /// <param name="MemberName">The property to stop caching.</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);        
        }

        /// <summary>
        /// Checks whether the cache should be filled with the value
        /// returned by the property specified by <paramref name="MemberName"/> or not.
        /// </summary>
        /// <param name="MemberName">The property to return the value for.</param>
        /// <returns><c>true</c> if the cache should be filled with the actual value; otherwise <c>false</c>.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        #endregion
        #endregion

        #region ServerDocument support methods
        /// <summary>
        /// Begins initialization of the add-in and its custom task panes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void BeginInitialization()
        {
            this.BeginInit();
            this.CustomTaskPanes.BeginInit();
        }

        /// <summary>
        /// Ends initialization of the custom task panes and the add-in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void EndInitialization()
        {
            this.CustomTaskPanes.EndInit();
            this.EndInit();
        }

        /// <summary>
        /// Creates the custom task pane collection of the add-in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void InitializeControls()
        {
            this.CustomTaskPanes = new global::Microsoft.Office.Tools.CustomTaskPaneCollection((global::Microsoft.VisualStudio.Tools.Applications.Runtime.IHostItemProvider)this.ItemProvider, this.HostContext, "CustomTaskPanes", this, "CustomTaskPanes");
        }

        /// <summary>
        /// Initializes any host items used by the add-in.
        /// </summary>
        /// <remarks>
        /// This method is for internal use only; do not use in user code.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        private void InitializeComponents()
        {
        }
        #endregion
        #region Designer support
        #region Events
        /// <summary>
        /// Occurs before the add-in customization is shut down.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
        protected override void OnShutdown()
        {
            this.CustomTaskPanes.Dispose();
            base.OnShutdown();
        }
        #endregion
        #endregion

    }
}
namespace OutlookAddIn1
{
    #region Workbook

    [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
    [DebuggerNonUserCode()]
    internal sealed class Globals
    {
        #region private fields
        private static global::OutlookAddIn1.ThisAddIn _ThisAddIn;
        private static ThisRibbonCollection _ThisRibbonCollection;
        private static ThisFormRegionCollection _ThisFormRegionCollection;
        #endregion
        private Globals()
        {
        }

        /// <summary>
        /// This property sets the globals ThisAddIn member to enable typefree
        /// access to the add-in class members.
        /// </summary>
        internal static global::OutlookAddIn1.ThisAddIn ThisAddIn
        {
            get
            {
                return _ThisAddIn;
            }
            set
            {
                if ((_ThisAddIn == null))
                    _ThisAddIn = value;
                else
                    throw new System.NotSupportedException();
            }
        }

        /// <summary>
        ///  Provides type-free access to all of the defined ribbon
        /// regions in this project. DO NOT REMOVE.
        /// <i>Generated by Tools for Office runtime.</i>
        /// </summary>
        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                if ((_ThisRibbonCollection == null))
                {
                    _ThisRibbonCollection = new ThisRibbonCollection();
                }
                return _ThisRibbonCollection;
            }
        }

        /// <summary>
        /// Provides type-free access to all of the defined form regions in this project.
        /// <i>Generated by Tools for Office runtime.</i>
        /// </summary>
        internal static ThisFormRegionCollection FormRegions
        {
            get
            {
                if ((_ThisFormRegionCollection == null))
                {
                    _ThisFormRegionCollection = new ThisFormRegionCollection(ThisAddIn.GetFormRegions());
                }
                return _ThisFormRegionCollection;
            }
        }
    }

    #region type free helper classes

    [DebuggerNonUserCode]
    [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "9.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonReadOnlyCollection
    {
        /// <summary>
        /// This property provides access to the ribbon regions designed for the specified inspector.
        /// </summary>
        /// <param name="inspector">The instance of the Inspector class to retrieve the ribbon regions for.</param>
        /// <returns>The collection of ribbon regions defined for the specified document.</returns>
        internal ThisRibbonCollection this[global::Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return GetRibbonContextCollection<ThisRibbonCollection>(inspector);
            }
        }

        public ThisRibbonCollection()
        {
        }
    }

    [DebuggerNonUserCode()]
    internal sealed class ThisFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionReadOnlyCollection
    {
        public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }


        internal WindowFormRegionCollection this[global::Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get
            {
                return Globals.ThisAddIn.GetFormRegions<WindowFormRegionCollection>(explorer);
            }
        }

        internal WindowFormRegionCollection this[global::Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return Globals.ThisAddIn.GetFormRegions<WindowFormRegionCollection>(inspector);
            }
        }
    }
    /// <summary>
    /// Represents a strongly typed collection of form regions that belong to an add-in.
    /// </summary>
    [DebuggerNonUserCode()]
    internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionReadOnlyCollection
    {
        public WindowFormRegionCollection()
        {
        }
    }
    #endregion
    #endregion
}
