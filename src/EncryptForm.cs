/*
 * Exposes the encryption dialog's controls as plain properties that a caller can set before
 * showing the form and read back afterwards. The permission checklist is converted to and from a
 * bitwise OR of PdfWriter flags through PermissionFlags, whose order must match the order of the
 * list's items.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace PDFToolkit
{
    /// <summary>
    /// Encryption settings for a batch of files.
    /// </summary>
    public partial class EncryptForm : Form
    {
        /// <summary>
        /// The permission flag of each item in the permission list, in list order.
        /// </summary>
        private static readonly int[] PermissionFlags =
        {
            PdfWriter.AllowPrinting, PdfWriter.AllowModifyContents, PdfWriter.AllowCopy,
            PdfWriter.AllowModifyAnnotations, PdfWriter.AllowFillIn, PdfWriter.AllowScreenReaders,
            PdfWriter.AllowAssembly, PdfWriter.AllowDegradedPrinting
        };

        public EncryptForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 is 40-bit, 1 is 128-bit.
        /// </summary>
        public int EncryptionType
        {
            // SelectedIndex is -1 when no item is selected, and setting it outside the list's
            // range throws.
            get { return this.encryptionTypeComboBox.SelectedIndex; }
            set { this.encryptionTypeComboBox.SelectedIndex = value; }
        }

        public string UserPassword
        {
            get { return this.userPasswordTextBox.Text; }
            set { this.userPasswordTextBox.Text = value; }
        }

        public string OwnerPassword
        {
            get { return this.ownerPasswordTextBox.Text; }
            set { this.ownerPasswordTextBox.Text = value; }
        }

        /// <summary>
        /// The OR of the ticked items' PdfWriter.Allow* flags.
        /// </summary>
        public int Permission
        {
            get
            {
                int permission = 0;
                // Each checked index selects the flag at the same position, so ticking items 0 and
                // 2 gives AllowPrinting | AllowCopy.
                foreach (int index in this.permissionCheckedListBox.CheckedIndices)
                    permission |= PermissionFlags[index];
                return permission;
            }
            set
            {
                // An item is ticked only when every bit of its flag is set in value, so bits
                // outside all listed flags are lost on the next get.
                for (int i = 0; i < PermissionFlags.Length; i++)
                    this.permissionCheckedListBox.SetItemChecked(i, (value & PermissionFlags[i]) == PermissionFlags[i]);
            }
        }

        public string OutputFileName
        {
            get { return this.outputTextBox.Text; }
            set { this.outputTextBox.Text = value; }
        }
    }
}
