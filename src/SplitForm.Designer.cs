namespace PDFToolkit
{
    partial class SplitForm
    {
        private void InitializeComponent()
        {
            this.everyPageRadioButton = new System.Windows.Forms.RadioButton();
            this.rangesRadioButton = new System.Windows.Forms.RadioButton();
            this.rangeTextBox = new System.Windows.Forms.TextBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.outputTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            // 
            // everyPageRadioButton
            // 
            this.everyPageRadioButton.AutoSize = true;
            this.everyPageRadioButton.Checked = true;
            this.everyPageRadioButton.Location = new System.Drawing.Point(12, 12);
            this.everyPageRadioButton.Text = "Every page to its own file";
            // 
            // rangesRadioButton
            // 
            this.rangesRadioButton.AutoSize = true;
            this.rangesRadioButton.Location = new System.Drawing.Point(12, 38);
            this.rangesRadioButton.Text = "Page ranges (\";\" between files, \",\" within one), e.g. 1-3,5;7:";
            // 
            // rangeTextBox
            // 
            this.rangeTextBox.Location = new System.Drawing.Point(30, 62);
            this.rangeTextBox.Size = new System.Drawing.Size(342, 20);
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Location = new System.Drawing.Point(12, 96);
            this.outputLabel.Text = "Output file name (%d counts the outputs):";
            // 
            // outputTextBox
            // 
            this.outputTextBox.Location = new System.Drawing.Point(12, 114);
            this.outputTextBox.Size = new System.Drawing.Size(360, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(216, 148);
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 148);
            this.cancelButton.Text = "Cancel";
            // 
            // SplitForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 183);
            this.Controls.Add(this.everyPageRadioButton);
            this.Controls.Add(this.rangesRadioButton);
            this.Controls.Add(this.rangeTextBox);
            this.Controls.Add(this.outputLabel);
            this.Controls.Add(this.outputTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "Split";
        }

        private System.Windows.Forms.RadioButton everyPageRadioButton;
        private System.Windows.Forms.RadioButton rangesRadioButton;
        private System.Windows.Forms.TextBox rangeTextBox;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.TextBox outputTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
