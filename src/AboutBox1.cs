/*
 * Shows a fixed-size About dialog whose title and labels are filled from the executing assembly's
 * name and version once InitializeComponent has created the controls; its OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MS842P_GenerateSettings
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            this.Text = "About " + assemblyName.Name;
            this.labelProductName.Text = assemblyName.Name;
            this.labelVersion.Text = "Version " + assemblyName.Version.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
