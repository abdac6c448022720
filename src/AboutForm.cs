/*
 * Shows the product name and version in the dialog's label once the designer has built the
 * controls.
 */
using System;
using System.Windows.Forms;

namespace PDFToolkit
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            this.nameLabel.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
