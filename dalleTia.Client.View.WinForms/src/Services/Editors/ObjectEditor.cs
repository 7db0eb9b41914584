/*
 * Lets a caller edit any object's properties by assigning it to EditObject, which hands it
 * straight to the property grid; the description panel under the splitter follows the same grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services.Editors
{
    public partial class ObjectEditor : XtraUserControl
    {
        public ObjectEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Visible serialization lets the designer persist the assigned object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object EditObject
        {
            get
            {
                return propertyGridControl.SelectedObject;
            }
            set
            {
                propertyGridControl.SelectedObject = value;
            }
        }
    }
}
