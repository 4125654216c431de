/*
 * A fixed PFD and charge pump block that only shows its centered designer label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class PfdChargePump_Control : UserControl
    {
        public PfdChargePump_Control()
        {
            InitializeComponent();
        }
    }
}
