// Stand-in for the WPF controls of the host's control library (BelneLia.LanroVex.MMControls), each a
// plain subclass of the WPF control it stands for, and for the host's clipboard access; neither can be had.
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>A form; setting ViewModelType creates the view model and makes it the DataContext.</summary>
    public class MMTabPage : UserControl
    {
        private Type viewModelType;

        public Type ViewModelType
        {
            get { return viewModelType; }
            set
            {
                viewModelType = value;
                DataContext = Activator.CreateInstance(value);
            }
        }
    }

    public class MMTabTemplate : MMTabPage { }
    public class MMTabStrip : TabControl { }
    public class MMTabItem : TabItem { }
    public class MMLabel : Label { }
    public class MMComboEdit : ComboBox { }
    public class MMGroupBox : GroupBox { }
    public class MMCheckBox : CheckBox { }
    public class MMScrollArea : DataGrid { }
    public class MMScrollAreaMS : DataGrid { }
    public class MMSpinBox : TextBox { }
    public class MMFlatButton : Button { }

    public class MMVariableEdit : TextBox
    {
        public static readonly DependencyProperty VariableProperty = DependencyProperty.Register("Variable", typeof(object), typeof(MMVariableEdit));

        public object Variable
        {
            get { return GetValue(VariableProperty); }
            set { SetValue(VariableProperty, value); }
        }
    }
}

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>The host's clipboard access, over WPF's own Clipboard.</summary>
    public static class ClipboardWrapper
    {
        public static bool ContainsData(string format) => Clipboard.ContainsData(format);

        public static IDataObject GetDataObject() => Clipboard.GetDataObject();
    }
}
