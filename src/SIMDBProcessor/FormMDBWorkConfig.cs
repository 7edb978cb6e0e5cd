/*
 * Lets the user edit an SIMDBWorkConfig in a property grid. The caller sets _mdbWorkConfig before
 * the form loads, since Load binds it, and the combo box writes its choice into ImageFieldColumn.
 */
using SIAMDB;
using System;
using System.Windows.Forms;

namespace SIMDBProcessor
{
    public partial class FormMDBWorkConfig : Form
    {
        public SIMDBWorkConfig _mdbWorkConfig;

        public FormMDBWorkConfig()
        {
            InitializeComponent();
        }

        private void FormMDBWorkConfig_Load(object sender, EventArgs e)
        {
            propertyGridConfig.SelectedObject = _mdbWorkConfig;
        }

        private void ComboBoxFieldItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            _mdbWorkConfig.ImageFieldColumn = ComboBoxFieldItem.Text;
            // The grid is refreshed because ImageFieldColumn was changed outside it.
            propertyGridConfig.Refresh();
        }
    }
}
