using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace dummyReader
{
    /// <summary>
    /// The main window. The instance windows are neither its MDI children nor owned by it, so
    /// its FormClosing runs first and sets Globals.exit before any of them is asked to close.
    /// </summary>
    public partial class FormInstances : Form
    {
        private static readonly string settingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instances.xml");

        public FormInstances()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings comes before Show, because FormMain_Load fills the controls from it.
        /// </summary>
        private void FormInstances_Load(object sender, EventArgs e)
        {
            if (!File.Exists(settingsFile))
                return;

            using (StreamReader reader = new StreamReader(settingsFile))
            {
                foreach (Instance instance in (List<Instance>)new XmlSerializer(typeof(List<Instance>)).Deserialize(reader))
                {
                    FormMain form = new FormMain();
                    form.Settings(instance);
                    form.Show();
                }
            }
        }

        private void newInstanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormInstanceName formName = new FormInstanceName())
            {
                if (formName.ShowDialog(this) != DialogResult.OK)
                    return;

                FormMain form = new FormMain();
                form.instance = (string)formName.Tag;
                form.Show();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormInstances_FormClosing(object sender, FormClosingEventArgs e)
        {
            Globals.exit = true;

            List<Instance> instances = new List<Instance>();
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormMain)
                    instances.Add(((FormMain)form).GetInstance());
            }

            using (StreamWriter writer = new StreamWriter(settingsFile))
            {
                new XmlSerializer(typeof(List<Instance>)).Serialize(writer, instances);
            }
        }
    }
}
