// Stand-in for Telerik's RadGridView control.
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.XmlSerialization;

namespace Telerik.WinControls.UI
{
    public class RadGridView : UserControl
    {
        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate();
            XmlSerializationInfo = new ComponentXmlSerializationInfo();
        }

        public MasterGridViewTemplate MasterTemplate { get; private set; }

        public ComponentXmlSerializationInfo XmlSerializationInfo { get; private set; }

        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }

        public GridViewRowCollection Rows { get { return MasterTemplate.Rows; } }

        public FilterDescriptorCollection FilterDescriptors { get { return MasterTemplate.FilterDescriptors; } }

        public object DataSource
        {
            get { return MasterTemplate.DataSource; }
            set { MasterTemplate.DataSource = value; }
        }

        public void SaveLayout(string fileName)
        {
            MasterTemplate.SaveLayout(fileName);
        }

        public void LoadLayout(string fileName)
        {
            MasterTemplate.LoadLayout(fileName);
        }
    }
}
