/*
 * MainForm opens a file-list dialog for four PDF operations (merge, split, encrypt, decrypt) and
 * hands it the matching handler as its Action. Each handler except merge first shows an options
 * dialog pre-filled from the form's fields, then writes the chosen values back, so settings carry
 * over between runs while the form lives. Merge asks for a single output path instead. The
 * handlers then work through the files with iTextSharp, build output paths from templates with
 * GetOutputFileName, and report percent progress back to the list form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFToolkit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Split, encrypt and decrypt settings live here so that each dialog reopens with the
        /// values last confirmed; nothing changes when a dialog is cancelled.
        /// </summary>
        private int _splitMode;
        private string _splitRange;
        private int _encryptType;
        private string _userPassword;
        private string _ownerPassword;
        private int _permissions;
        private string _decryptPassword;
        /// <summary>
        /// Output templates use the tokens %InputDir (directory of the input, with a trailing
        /// backslash), %FileName (input name without extension) and %d (a number), all expanded by
        /// GetOutputFileName.
        /// </summary>
        private string _outputFileName = "%InputDir%FileName-%d.pdf";
        private string _encryptFileName = "%InputDir%FileName-encrypt.pdf";
        private string _decryptFileName = "%InputDir%FileName-decrypt.pdf";

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text += " " + Application.ProductVersion;
        }

        private void mergeButton_Click(object sender, EventArgs e)
        {
            // Each of the four buttons follows this pattern: the list form gets a caption and a
            // handler, and the handler receives the chosen files plus the form itself so it can
            // call SetProgress.
            PDFFileListForm form = new PDFFileListForm();
            form.ActionName = "Merge";
            form.Action = MergePDF;
            form.ShowDialog();
        }

        private void splitButton_Click(object sender, EventArgs e)
        {
            PDFFileListForm form = new PDFFileListForm();
            form.ActionName = "Split";
            form.Action = SplitPDF;
            form.ShowDialog();
        }

        private void encryptButton_Click(object sender, EventArgs e)
        {
            PDFFileListForm form = new PDFFileListForm();
            form.ActionName = "Encrypt";
            form.Action = EncryptPDF;
            form.ShowDialog();
        }

        private void decryptButton_Click(object sender, EventArgs e)
        {
            PDFFileListForm form = new PDFFileListForm();
            form.ActionName = "Decrypt";
            form.Action = DecryptPDF;
            form.ShowDialog();
        }

        private void EncryptPDF(string[] files, PDFFileListForm form)
        {
            if (files != null)
            {
                EncryptForm dialog = new EncryptForm();
                dialog.EncryptionType = this._encryptType;
                dialog.UserPassword = this._userPassword;
                dialog.OwnerPassword = this._ownerPassword;
                dialog.Permission = this._permissions;
                dialog.OutputFileName = this._encryptFileName;
                // On Cancel the stored settings stay untouched and no file is written.
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return;

                this._encryptType = dialog.EncryptionType;
                this._userPassword = dialog.UserPassword;
                this._ownerPassword = dialog.OwnerPassword;
                this._permissions = dialog.Permission;
                this._encryptFileName = dialog.OutputFileName;

                try
                {
                    form.SetProgress(0);
                    for (int i = 0; i < files.Length; i++)
                    {
                        PdfReader reader = new PdfReader(files[i]);
                        // Encryption uses no numbering, so %d in the template becomes "0".
                        string output = this.GetOutputFileName(files[i], dialog.OutputFileName, 0);
                        using System.IO.FileStream stream = new System.IO.FileStream(output, System.IO.FileMode.Create);
                        // Any nonzero encryption type is passed as the strength flag; the
                        // passwords and permission bits go through unchanged.
                        PdfEncryptor.Encrypt(reader, stream, dialog.EncryptionType != 0, dialog.UserPassword, dialog.OwnerPassword, dialog.Permission);
                        // Integer percent after each file; with 3 files the bar reads 33, 66, then
                        // 100.
                        form.SetProgress((i + 1) * 100 / files.Length);
                    }
                    form.SetProgress(100);
                }
                catch (Exception ex)
                {
                    // One failing file ends the whole batch; files already written stay on disk.
                    MessageBox.Show(ex.Message);
                    Trace.WriteLine(ex.Message);
                    Trace.WriteLine(ex.StackTrace);
                }
            }
        }

        private void DecryptPDF(string[] files, PDFFileListForm form)
        {
            if (files != null)
            {
                DecryptForm dialog = new DecryptForm();
                dialog.OutputFileName = this._decryptFileName;
                dialog.OwnerPassword = this._decryptPassword;
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return;

                this._decryptFileName = dialog.OutputFileName;
                this._decryptPassword = dialog.OwnerPassword;

                try
                {
                    form.SetProgress(0);
                    for (int i = 0; i < files.Length; i++)
                    {
                        // The password is converted to ISO bytes because PdfReader takes the
                        // password as a byte array when opening an encrypted file.
                        PdfReader reader = new PdfReader(files[i], DocWriter.GetIsoBytes(dialog.OwnerPassword));
                        string output = this.GetOutputFileName(files[i], dialog.OutputFileName, 0);
                        using System.IO.FileStream stream = new System.IO.FileStream(output, System.IO.FileMode.Create);
                        // A stamper with no encryption settings rewrites the opened document into
                        // the stream when closed, which produces the output file.
                        PdfStamper stamper = new PdfStamper(reader, stream);
                        stamper.Close();

                        form.SetProgress((i + 1) * 100 / files.Length);
                    }
                    form.SetProgress(100);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Trace.WriteLine(ex.Message);
                    Trace.WriteLine(ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Tokens are replaced in a fixed order: %InputDir, %FileName, %d. Example: file
        /// "C:\docs\report.pdf", template "%InputDir%FileName-%d.pdf", n 2 gives "C:\docs\" then
        /// "C:\docs\report-%d.pdf" then "C:\docs\report-2.pdf".
        /// </summary>
        private string GetOutputFileName(string file, string output, int n)
        {
            string dir = System.IO.Path.GetDirectoryName(file);
            string fileName = System.IO.Path.GetFileNameWithoutExtension(file);

            // GetDirectoryName returns no trailing separator for most paths, so one is added
            // before it is joined to the file name.
            if (!dir.EndsWith("\\"))
            {
                dir += "\\";
            }
            output = output.Replace("%InputDir", dir);
            output = output.Replace("%FileName", fileName);
            output = output.Replace("%d", n.ToString(CultureInfo.InvariantCulture));
            return output;
        }

        /// <summary>
        /// Writes one output file with the pages listed in ranges, in the order given. Each entry
        /// is either a single page like "5" or a span like "2-4". Entries that do not parse are
        /// skipped, so a bad entry never stops the rest.
        /// </summary>
        private void SplitPDF(string file, string[] ranges, string output)
        {
            PdfReader reader = new PdfReader(file);
            int n = reader.NumberOfPages;
            // The document starts with the first page's size, but each imported page resets the
            // size before NewPage.
            Document document = new Document(reader.GetPageSizeWithRotation(1));
            using System.IO.FileStream stream = new System.IO.FileStream(output, System.IO.FileMode.Create);
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            document.Open();
            PdfContentByte cb = writer.DirectContent;
            PdfImportedPage page;
            int rotation;
            int pagesCount = 0;
            foreach (string range in ranges)
            {
                int begin = 0, end = 0;
                string[] items;

                // Only a dash after the first character marks a span; "-3" goes to the single-page
                // branch, parses as -3 and is then dropped by the page bounds check.
                if (range.IndexOf('-') > 0)
                {
                    // Splitting on spaces as well lets "2 - 4" yield exactly two items; any other
                    // count, such as "1-2-3", skips the entry.
                    items = range.Split(new char[] { '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if ((items.Length != 2) || !int.TryParse(items[0], out begin))
                        continue;

                    if (!int.TryParse(items[1], out end))
                        continue;
                }
                else
                {
                    int index;
                    if (!int.TryParse(range, out index))
                        continue;
                    begin = end = index;
                }

                // A reversed span such as "5-2" runs zero iterations and adds nothing.
                for (int pageIndex = begin; pageIndex <= end; pageIndex++)
                {
                    // Pages outside 1..NumberOfPages are skipped one by one, so "3-99" on a
                    // 10-page file copies pages 3 to 10.
                    if ((pageIndex < 1) || (pageIndex > n))
                        continue;

                    document.SetPageSize(reader.GetPageSizeWithRotation(pageIndex));
                    document.NewPage();
                    page = writer.GetImportedPage(reader, pageIndex);
                    ++pagesCount;
                    rotation = reader.GetPageRotation(pageIndex);
                    // For pages turned 90 or 270 degrees the page size already has the rotation
                    // applied, so the content is drawn with a quarter-turn matrix and shifted up
                    // by that height to land inside the page.
                    if (rotation == 90 || rotation == 270)
                    {
                        cb.AddTemplate(page, 0, -1f, 1f, 0, 0, reader.GetPageSizeWithRotation(pageIndex).Height);
                    }
                    else
                    {
                        cb.AddTemplate(page, 1f, 0, 0, 1f, 0, 0);
                    }
                }
            }
            // The document is closed only when at least one page was written; otherwise the
            // output holds no page and is removed.
            if (pagesCount > 0)
                document.Close();
            else
            {
                stream.Close();
                System.IO.File.Delete(output);
            }
        }

        /// <summary>
        /// Semicolons separate output files and commas separate ranges within one file. Example
        /// "1-3,5;7" writes file 1 with pages 1, 2, 3, 5 and file 2 with page 7. An empty string
        /// writes nothing.
        /// </summary>
        private void SplitPDF(string file, string range, string output)
        {
            if (range != null)
            {
                string[] rangesList = range.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                int outIndex = 1;

                foreach (string r in rangesList)
                {
                    string[] ranges = r.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // outIndex is numbered per semicolon group, starting at 1, even when a group
                    // ends up with no pages and no file.
                    string outputFile = this.GetOutputFileName(file, output, outIndex);

                    this.SplitPDF(file, ranges, outputFile);
                    outIndex++;
                }
            }
            else
            {
                // With no range given, every page becomes its own file, and %d is that page's
                // number.
                PdfReader reader = new PdfReader(file);
                int n = reader.NumberOfPages;
                for (int i = 1; i <= n; i++)
                {
                    string outputFile = GetOutputFileName(file, output, i);
                    SplitPDF(file, new string[] { i.ToString(CultureInfo.InvariantCulture) }, outputFile);
                }
            }
        }

        private void SplitPDF(string[] files, PDFFileListForm form)
        {
            if (files != null)
            {
                SplitForm dialog = new SplitForm();
                dialog.SplitMode = this._splitMode;
                dialog.SplitRange = this._splitRange;
                dialog.OutputFileName = this._outputFileName;
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return;

                _splitMode = dialog.SplitMode;
                _splitRange = dialog.SplitRange;
                _outputFileName = dialog.OutputFileName;

                try
                {
                    form.SetProgress(0);
                    for (int i = 0; i < files.Length; i++)
                    {
                        // The range and template just stored from the dialog apply to every
                        // selected file alike.
                        this.SplitPDF(files[i], dialog.SplitRange, dialog.OutputFileName);
                        form.SetProgress((i + 1) * 100 / files.Length);
                    }
                    form.SetProgress(100);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Trace.WriteLine(ex.Message);
                    Trace.WriteLine(ex.StackTrace);
                }
            }
        }

        private void MergePDF(string[] files, PDFFileListForm form)
        {
            if (files != null)
            {
                this.saveFileDialog1.Title = "Choose the output PDF file name";
                this.saveFileDialog1.Filter = "PDF File(*.pdf) | *.pdf";
                if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                System.IO.FileStream stream = null;
                try
                {
                    form.SetProgress(0);
                    int fileIndex = 0;
                    // The first reader is opened before the loop because the output document needs
                    // a starting page size and must be opened before any page can be imported.
                    PdfReader reader = new PdfReader(files[fileIndex]);
                    int n = reader.NumberOfPages;
                    Trace.WriteLine("There are " + n + " pages in the original file: " + files[fileIndex]);
                    Document document = new Document(reader.GetPageSizeWithRotation(1));
                    stream = new System.IO.FileStream(this.saveFileDialog1.FileName, System.IO.FileMode.Create);
                    PdfWriter writer = PdfWriter.GetInstance(document, stream);
                    document.Open();
                    PdfContentByte cb = writer.DirectContent;
                    PdfImportedPage page;
                    int rotation;
                    while (fileIndex < files.Length)
                    {
                        // i is incremented at the top of the body, so pages 1..n are used,
                        // matching the 1-based page numbers iTextSharp expects.
                        for (int i = 0; i < n; )
                        {
                            ++i;
                            document.SetPageSize(reader.GetPageSizeWithRotation(i));
                            document.NewPage();
                            page = writer.GetImportedPage(reader, i);
                            rotation = reader.GetPageRotation(i);
                            if (rotation == 90 || rotation == 270)
                            {
                                cb.AddTemplate(page, 0, -1f, 1f, 0, 0, reader.GetPageSizeWithRotation(i).Height);
                            }
                            else
                            {
                                cb.AddTemplate(page, 1f, 0, 0, 1f, 0, 0);
                            }

                            Trace.WriteLine("Processed page " + i);
                        }
                        ++fileIndex;
                        // The next file's reader is opened only after the current one is finished;
                        // on the last file nothing is opened.
                        if (fileIndex < files.Length)
                        {
                            reader = new PdfReader(files[fileIndex]);
                            n = reader.NumberOfPages;
                        }
                        // Progress moves once per finished file, e.g. 50 then 100 for two files.
                        form.SetProgress(fileIndex * 100 / files.Length);
                    }
                    document.Close();
                    stream.Close();
                    form.SetProgress(100);
                }
                catch (Exception ex)
                {
                    // A merge that fails after the output was created leaves no partial file.
                    if (stream != null)
                    {
                        stream.Close();
                        System.IO.File.Delete(this.saveFileDialog1.FileName);
                    }
                    MessageBox.Show(ex.Message);
                    Trace.WriteLine(ex.Message);
                    Trace.WriteLine(ex.StackTrace);
                }
            }
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            // Opens the order page in the default handler for web links.
            Process.Start("http://www.ixreria.net/order.htm#PDFToolkit");
        }

        private void aboutButton_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }
    }
}
