/*
 * A fixed loop filter block in the diagram that only builds its designer layout, one centered
 * label, and touches no register.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CDCE62002_GUI.MainGUI.Controls
{
    public partial class LoopFilter_Control : UserControl
    {
        public LoopFilter_Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the parameterless constructor, but first adds the control to the given
        /// container.
        /// </summary>
        public LoopFilter_Control(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
    }
}
