// Stand-in for the Office add-in runtime (Visual Studio Tools for Office), which can't be had here:
// only the members that ThisAddIn.Designer.cs calls. The host loads an add-in through IEntryPoint
// with a host context that serves the host's objects.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;

    /// <summary>
    /// The order argument is ignored and kept nowhere in this stub.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int order)
        {
        }
    }

    public interface IEntryPoint
    {
        void Initialize(IServiceProvider hostContext);
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    public interface IHostItemProvider
    {
    }

    public interface IDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    public interface IOfficeEntryPoint
    {
    }
}

namespace Microsoft.Office.Tools
{
    using System;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    // The add-in shows no task panes.
    public class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(IHostItemProvider itemProvider, IServiceProvider hostContext, string primaryCookie, object container, string identifier)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    // The add-in has no ribbons: every window gets an empty collection.
    public class RibbonReadOnlyCollection
    {
        protected T GetRibbonContextCollection<T>(object window) where T : new()
        {
            return new T();
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    public interface IFormRegion
    {
    }

    public class FormRegionReadOnlyCollection : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionReadOnlyCollection()
            : base(new List<IFormRegion>())
        {
        }

        public FormRegionReadOnlyCollection(IList<IFormRegion> list)
            : base(list)
        {
        }
    }

    public abstract class OutlookAddIn : IEntryPoint
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected OutlookAddIn(string primaryCookie, string identifier)
        {
        }

        protected IServiceProvider HostContext { get; private set; }

        protected IHostItemProvider ItemProvider
        {
            get { return (IHostItemProvider)HostContext.GetService(typeof(IHostItemProvider)); }
        }

        // An Outlook add-in has no cached data: the host serves none, so this is null.
        protected IDataHost DataHost
        {
            get { return (IDataHost)HostContext.GetService(typeof(IDataHost)); }
        }

        void IEntryPoint.Initialize(IServiceProvider hostContext)
        {
            HostContext = hostContext;
            Initialize();
        }

        void IEntryPoint.InitializeDataBindings()
        {
            InitializeDataBindings();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitialization();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }

        protected virtual void Initialize()
        {
        }

        protected abstract void InitializeDataBindings();

        protected abstract void FinishInitialization();

        protected void OnStartup()
        {
            if (Startup != null)
                Startup(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            if (Shutdown != null)
                Shutdown(this, EventArgs.Empty);
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        /// <summary>
        /// This stub ignores primaryCookie and returns whatever the host context serves for
        /// primaryType, unlike the Office runtime, which asks the host item provider for the item
        /// by type and cookie.
        /// </summary>
        protected T GetHostItem<T>(Type primaryType, string primaryCookie)
        {
            return (T)HostContext.GetService(primaryType);
        }

        // The add-in has no form regions.
        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public T GetFormRegions<T>(object window) where T : FormRegionReadOnlyCollection, new()
        {
            return new T();
        }
    }
}
