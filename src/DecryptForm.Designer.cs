namespace PDFToolkit
{
    partial class DecryptForm
    {
        private void InitializeComponent()
        {
            this.ownerPasswordLabel = new System.Windows.Forms.Label();
            this.ownerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.outputTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            // 
            // ownerPasswordLabel
            // 
            this.ownerPasswordLabel.AutoSize = true;
            this.ownerPasswordLabel.Location = new System.Drawing.Point(12, 15);
            this.ownerPasswordLabel.Text = "Owner password:";
            // 
            // ownerPasswordTextBox
            // 
            this.ownerPasswordTextBox.Location = new System.Drawing.Point(112, 12);
            this.ownerPasswordTextBox.Size = new System.Drawing.Size(260, 20);
            this.ownerPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Location = new System.Drawing.Point(12, 41);
            this.outputLabel.Text = "Output file name:";
            // 
            // outputTextBox
            // 
            this.outputTextBox.Location = new System.Drawing.Point(112, 38);
            this.outputTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(216, 72);
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 72);
            this.cancelButton.Text = "Cancel";
            // 
            // DecryptForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 107);
            this.Controls.Add(this.ownerPasswordLabel);
            this.Controls.Add(this.ownerPasswordTextBox);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.outputTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "Decrypt";
        }

        private System.Windows.Forms.Label ownerPasswordLabel;
        private System.Windows.Forms.TextBox ownerPasswordTextBox;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.TextBox outputTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
