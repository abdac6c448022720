using System;
using System.Windows.Forms;

namespace PDFToolkit
{
    /// <summary>
    /// Split settings: mode 0 writes every page to its own file, mode 1 the typed page ranges.
    /// </summary>
    public partial class SplitForm : Form
    {
        public SplitForm()
        {
            InitializeComponent();
        }

        public int SplitMode
        {
            get { return this.rangesRadioButton.Checked ? 1 : 0; }
            set
            {
                this.everyPageRadioButton.Checked = value == 0;
                this.rangesRadioButton.Checked = value == 1;
            }
        }

        /// <summary>
        /// The typed ranges in mode 1; null, meaning every page, in mode 0.
        /// </summary>
        public string SplitRange
        {
            get { return this.SplitMode == 1 ? this.rangeTextBox.Text : null; }
            set { this.rangeTextBox.Text = value; }
        }

        public string OutputFileName
        {
            get { return this.outputTextBox.Text; }
            set { this.outputTextBox.Text = value; }
        }
    }
}
