namespace PDFToolkit
{
    partial class PDFFileListForm
    {
        private void InitializeComponent()
        {
            this.fileListBox = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.actionButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            // 
            // fileListBox
            // 
            this.fileListBox.HorizontalScrollbar = true;
            this.fileListBox.Location = new System.Drawing.Point(12, 12);
            this.fileListBox.Size = new System.Drawing.Size(360, 199);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(384, 12);
            this.addButton.Text = "Add...";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(384, 41);
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // actionButton
            // 
            this.actionButton.Location = new System.Drawing.Point(384, 159);
            this.actionButton.Click += new System.EventHandler(this.actionButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(384, 188);
            this.closeButton.Text = "Close";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 222);
            this.progressBar1.Size = new System.Drawing.Size(460, 18);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "PDF File(*.pdf)|*.pdf";
            this.openFileDialog1.Multiselect = true;
            // 
            // PDFFileListForm
            // 
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(484, 252);
            this.Controls.Add(this.fileListBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.actionButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        }

        private System.Windows.Forms.ListBox fileListBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button actionButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
