/*
 * Small dialog that asks for an instance name: OK puts the typed text in Tag and closes with
 * DialogResult.OK, while Cancel closes with DialogResult.Cancel and leaves Tag alone.
 */
using System;
using System.Windows.Forms;

namespace dummyReader
{
    public partial class FormInstanceName : Form
    {
        public FormInstanceName()
        {
            InitializeComponent();
        }

        private void radButtonOK_Click(object sender, EventArgs e)
        {
            this.Tag = radTextBoxInstanceName.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
