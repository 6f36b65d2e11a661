/*
 * Hosts a ZedGraph chart, docked to fill the control, and carries a settable checked flag.
 */
using System;
using System.Windows.Forms;

namespace DT_171H.Chart
{
    public partial class UserControl_Chart : UserControl
    {
        public UserControl_Chart()
        {
            InitializeComponent();
        }

        public bool isChecked { get; set; }
    }
}
