// Stands in for the Telerik WinForms control library: each control is the matching Windows Forms
// control, with only what dummyReader's forms use.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StateChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raises ToggleStateChanged whenever Checked changes.
    /// </summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event EventHandler<StateChangedEventArgs> ToggleStateChanged;

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null)
                ToggleStateChanged(this, new StateChangedEventArgs());
        }
    }
}
