/*
 * Wraps the decryption dialog's owner password and output file name as string properties that read
 * and write the text boxes directly, so a value set before the dialog is shown appears as its
 * default.
 */
using System;
using System.Windows.Forms;

namespace PDFToolkit
{
    /// <summary>
    /// Decryption settings for a batch of files.
    /// </summary>
    public partial class DecryptForm : Form
    {
        public DecryptForm()
        {
            InitializeComponent();
        }

        public string OwnerPassword
        {
            get { return this.ownerPasswordTextBox.Text; }
            set { this.ownerPasswordTextBox.Text = value; }
        }

        public string OutputFileName
        {
            get { return this.outputTextBox.Text; }
            set { this.outputTextBox.Text = value; }
        }
    }
}
