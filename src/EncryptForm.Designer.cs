namespace PDFToolkit
{
    partial class EncryptForm
    {
        private void InitializeComponent()
        {
            this.encryptionTypeLabel = new System.Windows.Forms.Label();
            this.encryptionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.userPasswordLabel = new System.Windows.Forms.Label();
            this.userPasswordTextBox = new System.Windows.Forms.TextBox();
            this.ownerPasswordLabel = new System.Windows.Forms.Label();
            this.ownerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.permissionLabel = new System.Windows.Forms.Label();
            this.permissionCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.outputTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            // 
            // encryptionTypeLabel
            // 
            this.encryptionTypeLabel.AutoSize = true;
            this.encryptionTypeLabel.Location = new System.Drawing.Point(12, 15);
            this.encryptionTypeLabel.Text = "Encryption:";
            // 
            // encryptionTypeComboBox
            // 
            this.encryptionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encryptionTypeComboBox.Items.AddRange(new object[] { "40-bit", "128-bit" });
            this.encryptionTypeComboBox.Location = new System.Drawing.Point(112, 12);
            this.encryptionTypeComboBox.Size = new System.Drawing.Size(260, 21);
            // 
            // userPasswordLabel
            // 
            this.userPasswordLabel.AutoSize = true;
            this.userPasswordLabel.Location = new System.Drawing.Point(12, 42);
            this.userPasswordLabel.Text = "User password:";
            // 
            // userPasswordTextBox
            // 
            this.userPasswordTextBox.Location = new System.Drawing.Point(112, 39);
            this.userPasswordTextBox.Size = new System.Drawing.Size(260, 20);
            this.userPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // ownerPasswordLabel
            // 
            this.ownerPasswordLabel.AutoSize = true;
            this.ownerPasswordLabel.Location = new System.Drawing.Point(12, 68);
            this.ownerPasswordLabel.Text = "Owner password:";
            // 
            // ownerPasswordTextBox
            // 
            this.ownerPasswordTextBox.Location = new System.Drawing.Point(112, 65);
            this.ownerPasswordTextBox.Size = new System.Drawing.Size(260, 20);
            this.ownerPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // permissionLabel
            // 
            this.permissionLabel.AutoSize = true;
            this.permissionLabel.Location = new System.Drawing.Point(12, 94);
            this.permissionLabel.Text = "Permissions:";
            // 
            // permissionCheckedListBox
            // 
            this.permissionCheckedListBox.CheckOnClick = true;
            this.permissionCheckedListBox.Items.AddRange(new object[] { "Printing", "Modifying contents", "Copying", "Modifying annotations", "Filling in", "Screen readers", "Assembly", "Degraded printing" });
            this.permissionCheckedListBox.Location = new System.Drawing.Point(112, 94);
            this.permissionCheckedListBox.Size = new System.Drawing.Size(260, 124);
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Location = new System.Drawing.Point(12, 230);
            this.outputLabel.Text = "Output file name:";
            // 
            // outputTextBox
            // 
            this.outputTextBox.Location = new System.Drawing.Point(112, 227);
            this.outputTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(216, 260);
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 260);
            this.cancelButton.Text = "Cancel";
            // 
            // EncryptForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 295);
            this.Controls.Add(this.encryptionTypeLabel);
            this.Controls.Add(this.encryptionTypeComboBox);
            this.Controls.Add(this.userPasswordLabel);
            this.Controls.Add(this.userPasswordTextBox);
            this.Controls.Add(this.ownerPasswordLabel);
            this.Controls.Add(this.ownerPasswordTextBox);
            this.Controls.Add(this.permissionLabel);
            this.Controls.Add(this.permissionCheckedListBox);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.outputTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "Encrypt";
        }

        private System.Windows.Forms.Label encryptionTypeLabel;
        private System.Windows.Forms.ComboBox encryptionTypeComboBox;
        private System.Windows.Forms.Label userPasswordLabel;
        private System.Windows.Forms.TextBox userPasswordTextBox;
        private System.Windows.Forms.Label ownerPasswordLabel;
        private System.Windows.Forms.TextBox ownerPasswordTextBox;
        private System.Windows.Forms.Label permissionLabel;
        private System.Windows.Forms.CheckedListBox permissionCheckedListBox;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.TextBox outputTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
