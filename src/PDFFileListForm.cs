using System;
using System.Windows.Forms;

namespace PDFToolkit
{
    /// <summary>
    /// Lists the PDF files that one job (Merge, Split, Encrypt or Decrypt) runs on.
    /// </summary>
    public partial class PDFFileListForm : Form
    {
        public PDFFileListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The job's name, shown as the window's caption and the action button's text.
        /// </summary>
        public string ActionName
        {
            get { return this.actionButton.Text; }
            set { this.Text = this.actionButton.Text = value; }
        }

        /// <summary>
        /// Runs the job on the listed files, or on null when none is listed.
        /// </summary>
        public Action<string[], PDFFileListForm> Action { get; set; }

        public void SetProgress(int percent)
        {
            this.progressBar1.Value = percent;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                this.fileListBox.Items.AddRange(this.openFileDialog1.FileNames);
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (this.fileListBox.SelectedIndex >= 0)
                this.fileListBox.Items.RemoveAt(this.fileListBox.SelectedIndex);
        }

        private void actionButton_Click(object sender, EventArgs e)
        {
            string[] files = null;
            if (this.fileListBox.Items.Count > 0)
            {
                files = new string[this.fileListBox.Items.Count];
                this.fileListBox.Items.CopyTo(files, 0);
            }
            this.Action(files, this);
        }
    }
}
