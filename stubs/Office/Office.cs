// Stand-in for Office's command bars (Microsoft.Office.Core), which can't be had here: only the
// members that the add-in and the example call. A bar keeps its controls in the order they are added.
namespace Microsoft.Office.Core
{
    using System.Collections;
    using System.Collections.Generic;

    public enum MsoControlType
    {
        msoControlButton = 1,
        msoControlPopup = 10
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    // The command bars of a window.
    public class _CommandBars
    {
        public CommandBar ActiveMenuBar { get; } = new CommandBar();
    }

    public class CommandBar
    {
        public CommandBarControls Controls { get; } = new CommandBarControls();

        public CommandBarControl FindControl(object Type, object Id)
        {
            foreach (CommandBarControl control in Controls)
            {
                if (control.Type == (MsoControlType)Type && control.Id == (int)Id)
                    return control;
            }
            return null;
        }

        // Nothing asks for a bar to be deleted.
        public void Delete()
        {
        }
    }

    public class CommandBarControls : IEnumerable
    {
        private readonly List<CommandBarControl> controls = new List<CommandBarControl>();

        // Id names a built-in control; one of the add-in's own has the Id 1. Temporary false, the
        // default, keeps the control for good.
        public CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            CommandBarControl control = (MsoControlType)Type == MsoControlType.msoControlPopup ? (CommandBarControl)new CommandBarPopup() : new CommandBarButton();
            control.Type = (MsoControlType)Type;
            control.Id = Id is int ? (int)Id : 1;
            control.Temporary = Temporary is bool && (bool)Temporary;
            controls.Add(control);
            return control;
        }

        public IEnumerator GetEnumerator()
        {
            return controls.GetEnumerator();
        }
    }

    public class CommandBarControl
    {
        public string Caption { get; set; }
        public MsoControlType Type { get; internal set; }
        public int Id { get; internal set; }
        public bool Temporary { get; internal set; }
    }

    public class CommandBarButton : CommandBarControl
    {
        public event _CommandBarButtonEvents_ClickEventHandler Click;

        // A user's click.
        public void Execute()
        {
            bool cancelDefault = false;
            if (Click != null)
                Click(this, ref cancelDefault);
        }
    }

    public class CommandBarPopup : CommandBarControl
    {
        public CommandBar CommandBar { get; } = new CommandBar();
    }
}
