namespace PDFToolkit
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mergeButton = new System.Windows.Forms.Button();
            this.splitButton = new System.Windows.Forms.Button();
            this.encryptButton = new System.Windows.Forms.Button();
            this.decryptButton = new System.Windows.Forms.Button();
            this.buyButton = new System.Windows.Forms.Button();
            this.aboutButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // mergeButton
            // 
            this.mergeButton.Image = global::PDFToolkit.Properties.Resources.rpdemand_cn_dll_I0083_0804;
            this.mergeButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.mergeButton.Location = new System.Drawing.Point(31, 12);
            this.mergeButton.Name = "mergeButton";
            this.mergeButton.Size = new System.Drawing.Size(136, 41);
            this.mergeButton.TabIndex = 0;
            this.mergeButton.Text = "Merge PDF";
            this.toolTip1.SetToolTip(this.mergeButton, "Merge a list of pdf files");
            this.mergeButton.UseVisualStyleBackColor = true;
            this.mergeButton.Click += new System.EventHandler(this.mergeButton_Click);
            // 
            // splitButton
            // 
            this.splitButton.Image = global::PDFToolkit.Properties.Resources.rpdemand_cn_dll_I0084_0804;
            this.splitButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.splitButton.Location = new System.Drawing.Point(229, 12);
            this.splitButton.Name = "splitButton";
            this.splitButton.Size = new System.Drawing.Size(136, 41);
            this.splitButton.TabIndex = 1;
            this.splitButton.Text = "Split PDF";
            this.toolTip1.SetToolTip(this.splitButton, "Split a list of pdf files");
            this.splitButton.UseVisualStyleBackColor = true;
            this.splitButton.Click += new System.EventHandler(this.splitButton_Click);
            // 
            // encryptButton
            // 
            this.encryptButton.Image = global::PDFToolkit.Properties.Resources.shlwapi_dll_I0001_0409;
            this.encryptButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.encryptButton.Location = new System.Drawing.Point(31, 77);
            this.encryptButton.Name = "encryptButton";
            this.encryptButton.Size = new System.Drawing.Size(136, 41);
            this.encryptButton.TabIndex = 2;
            this.encryptButton.Text = "Encrypt PDF";
            this.toolTip1.SetToolTip(this.encryptButton, "Encrypt a list of pdf files");
            this.encryptButton.UseVisualStyleBackColor = true;
            this.encryptButton.Click += new System.EventHandler(this.encryptButton_Click);
            // 
            // decryptButton
            // 
            this.decryptButton.Image = global::PDFToolkit.Properties.Resources.rput3260_dll_I00a2_0409;
            this.decryptButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.decryptButton.Location = new System.Drawing.Point(229, 77);
            this.decryptButton.Name = "decryptButton";
            this.decryptButton.Size = new System.Drawing.Size(136, 41);
            this.decryptButton.TabIndex = 3;
            this.decryptButton.Text = "Decrypt PDF";
            this.toolTip1.SetToolTip(this.decryptButton, "Decrypt a list of pdf files");
            this.decryptButton.UseVisualStyleBackColor = true;
            this.decryptButton.Click += new System.EventHandler(this.decryptButton_Click);
            // 
            // buyButton
            // 
            this.buyButton.Image = global::PDFToolkit.Properties.Resources.MsMpRes_dll_I014e_0409;
            this.buyButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buyButton.Location = new System.Drawing.Point(31, 144);
            this.buyButton.Name = "buyButton";
            this.buyButton.Size = new System.Drawing.Size(136, 41);
            this.buyButton.TabIndex = 4;
            this.buyButton.Text = "Buy Now   ";
            this.toolTip1.SetToolTip(this.buyButton, "Buy PDF Toolkit Now");
            this.buyButton.UseVisualStyleBackColor = true;
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            // 
            // aboutButton
            // 
            this.aboutButton.Image = global::PDFToolkit.Properties.Resources.SETUPAPI_DLL_I0012_0409;
            this.aboutButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.aboutButton.Location = new System.Drawing.Point(229, 144);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(136, 41);
            this.aboutButton.TabIndex = 5;
            this.aboutButton.Text = "About";
            this.toolTip1.SetToolTip(this.aboutButton, "About PDF Toolkit");
            this.aboutButton.UseVisualStyleBackColor = true;
            this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 198);
            this.Controls.Add(this.aboutButton);
            this.Controls.Add(this.buyButton);
            this.Controls.Add(this.decryptButton);
            this.Controls.Add(this.encryptButton);
            this.Controls.Add(this.splitButton);
            this.Controls.Add(this.mergeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "PDF Toolkit";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        
        #endregion

        private System.Windows.Forms.Button mergeButton;
        private System.Windows.Forms.Button splitButton;
        private System.Windows.Forms.Button encryptButton;
        private System.Windows.Forms.Button decryptButton;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Button aboutButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
