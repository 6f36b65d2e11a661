/*
 * A progress dialog. processValue sets the progress bar directly, and Cancel raises
 * Cancel_Process_Event for any subscriber before closing the dialog.
 */
using System;
using System.Windows.Forms;

namespace DT_171H
{
    public partial class downProcessForm : Form
    {
        public downProcessForm()
        {
            InitializeComponent();
        }

        public event EventHandler Cancel_Process_Event;

        public int processValue
        {
            set { progressBar1.Value = value; }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            if (Cancel_Process_Event != null)
            {
                Cancel_Process_Event(this, e);
            }
            this.Close();
        }
    }
}
