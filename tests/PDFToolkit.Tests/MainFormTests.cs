/*
 * Drives a real main window through its buttons and checks the PDF files that each job writes into
 * a temporary folder made for each test. Each form the click opens is answered by a queued step
 * that runs from a timer tick, because the click only returns after its modal dialogs close. Click
 * builds the queue and Answer arms one timer per step. RunJob puts a step for the file list first.
 * Outputs are read back with PdfReader and compared by page width, which MakePdf sets for each
 * input so the pages of different inputs can be told apart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

// Modal dialogs on parallel threads get in each other's way.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFToolkit.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly MainForm main = new MainForm();
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each test instance gets its own
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            Directory.CreateDirectory(dir);
            // PerformClick does nothing on a button that cannot be selected, so the window must be
            // visible before any test clicks it.
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartPutsThePlainVersionIntoTheTitle()
        {
            Assert.Equal("PDF Toolkit 1.0.0", main.Text);
        }

        [Fact]
        public void AboutShowsNameAndVersionAndClosesWithOk()
        {
            string shown = null;
            // The step joins the text of every control in the order it was added, label first and
            // then button, and then presses OK to close the dialog.
            Click("aboutButton", f => { shown = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)); f.AcceptButton.PerformClick(); });
            Assert.Equal("PDF Toolkit 1.0.0|OK", shown);
        }

        [Fact]
        public void MergeWritesAllPagesInListOrder()
        {
            // The widths 200 and 300 mark the source of each page, so the expected widths 200,
            // 200, 300, 300, 300 prove both the page count and the list order.
            string a = MakePdf("a.pdf", 2, 200), b = MakePdf("b.pdf", 3, 300), output = Path.Combine(dir, "out.pdf");
            Field<SaveFileDialog>(main, "saveFileDialog1").FileName = output;
            RunJob("mergeButton", new[] { a, b }, f => f.AcceptButton.PerformClick());
            Assert.Equal(new float[] { 200, 200, 300, 300, 300 }, Widths(output));
        }

        [Fact]
        public void EmptyListHandsNullToTheAction()
        {
            // Starts non-null, so the null assertion proves that the action actually assigned it.
            string[] handed = new string[0];
            var list = new PDFFileListForm { Action = (files, form) => handed = files };
            list.Show();
            Field<Button>(list, "actionButton").PerformClick();
            list.Dispose();
            Assert.Null(handed);
        }

        [Fact]
        public void SplitWritesTheRangesOrEveryPage()
        {
            string input = MakePdf("in.pdf", 3, 200);
            // In mode 1, ";" separates outputs, so "1-2;3" on a 3-page input is expected to give
            // in-1.pdf with pages 1 and 2 and in-2.pdf with page 3, named from the input's folder
            // and base name.
            RunJob("splitButton", new[] { input }, Split(1, "1-2;3", "%InputDir%FileName-%d.pdf"));
            Assert.Equal(2, Widths(Path.Combine(dir, "in-1.pdf")).Length);
            Assert.Single(Widths(Path.Combine(dir, "in-2.pdf")));

            RunJob("splitButton", new[] { input }, Split(0, null, "%InputDir%FileName-page%d.pdf"));
            // GetFiles returns names in no guaranteed order, so they are sorted first; the
            // "in-page*" pattern leaves out the earlier in-1.pdf and in-2.pdf.
            Assert.Equal(new[] { "in-page1.pdf", "in-page2.pdf", "in-page3.pdf" }, Directory.GetFiles(dir, "in-page*").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Single(Widths(Path.Combine(dir, "in-page3.pdf")));
        }

        [Fact]
        public void ReversedOutOfRangeNegativeAndUnparsedRangesAddNoPage()
        {
            string input = MakePdf("in.pdf", 3, 200);
            // On a 3-page input, the reversed 3-1, the out-of-range 4, the negative -3 and the
            // unparsable x are all expected to add nothing, so only "2" yields a page.
            RunJob("splitButton", new[] { input }, Split(1, "3-1,4,-3,x,2", "%InputDir%FileName-%d.pdf"));
            Assert.Single(Widths(Path.Combine(dir, "in-1.pdf")));
        }

        private static Action<Form> Split(int mode, string range, string output)
        {
            return f =>
            {
                var dialog = (SplitForm)f;
                dialog.SplitMode = mode;
                dialog.SplitRange = range;
                dialog.OutputFileName = output;
                dialog.AcceptButton.PerformClick();
            };
        }

        [Fact]
        public void EncryptAsksForThePasswordAndKeepsThePermissions()
        {
            // Permission flags are bits, so OR combines them.
            int permission = PdfWriter.AllowPrinting | PdfWriter.AllowCopy;
            RunJob("encryptButton", new[] { MakePdf("in.pdf", 2, 200) }, f =>
            {
                var dialog = (EncryptForm)f;
                dialog.EncryptionType = 1;
                dialog.UserPassword = "user";
                dialog.OwnerPassword = "owner";
                dialog.Permission = permission;
                dialog.AcceptButton.PerformClick();
            });
            string output = Path.Combine(dir, "in-encrypt.pdf");
            // A user password is set, so opening the file without one must fail.
            Assert.Throws<BadPasswordException>(() => new PdfReader(output));
            var reader = new PdfReader(output, DocWriter.GetIsoBytes("user"));
            // The reported value can carry other bits, so only the two requested bits are
            // compared.
            Assert.Equal(permission, reader.Permissions & permission);
            Assert.Equal(PdfWriter.STANDARD_ENCRYPTION_128, reader.GetCryptoMode());
        }

        [Fact]
        public void DecryptNeedsTheOwnerPassword()
        {
            string input = Path.Combine(dir, "in.pdf"), output = Path.Combine(dir, "in-decrypt.pdf");
            // true asks for 128-bit strength; the owner password is "owner" and the permissions
            // are 0.
            PdfEncryptor.Encrypt(new PdfReader(MakePdf("plain.pdf", 2, 200)), new FileStream(input, FileMode.Create), true, "user", "owner", 0);
            bool errorShown = false;
            // The wrong password should raise an error form, which the extra step records and
            // closes; no output may be left behind.
            RunJob("decryptButton", new[] { input }, Decrypt("wrong"), f => { errorShown = true; f.Close(); });
            Assert.True(errorShown);
            Assert.False(File.Exists(output));

            RunJob("decryptButton", new[] { input }, Decrypt("owner"));
            Assert.Equal(2, Widths(output).Length);
        }

        private static Action<Form> Decrypt(string password)
        {
            return f =>
            {
                ((DecryptForm)f).OwnerPassword = password;
                f.AcceptButton.PerformClick();
            };
        }

        [Fact]
        public void CancelWritesNothingAndKeepsTheSettings()
        {
            string input = MakePdf("in.pdf", 1, 200);
            // Pairs each job's button with the private main window field expected to hold that
            // job's output name.
            foreach (var (button, field) in new[] { ("splitButton", "_outputFileName"), ("encryptButton", "_encryptFileName"), ("decryptButton", "_decryptFileName") })
            {
                string before = Field<string>(main, field);
                RunJob(button, new[] { input }, f =>
                {
                    // The three dialog types share no base type beyond Form, so the property is
                    // set by reflection.
                    f.GetType().GetProperty("OutputFileName").SetValue(f, "%InputDir%changed.pdf");
                    f.CancelButton.PerformClick();
                });
                Assert.Equal(before, Field<string>(main, field));
            }
            // Only in.pdf may remain, which proves that none of the cancelled jobs wrote a file.
            Assert.Single(Directory.GetFiles(dir));
        }

        /// <summary>
        /// Clicks a job's button, lists the files and presses the action button, answering the dialogs
        /// that follow with steps.
        /// </summary>
        private void RunJob(string button, string[] files, params Action<Form>[] steps)
        {
            // Fills the list and presses the action button, which opens the job's dialogs for the
            // later steps, then closes the list once the action returns.
            Action<Form> list = f =>
            {
                Field<ListBox>(f, "fileListBox").Items.AddRange(files);
                Field<Button>(f, "actionButton").PerformClick();
                f.Close();
            };
            Click(button, new[] { list }.Concat(steps).ToArray());
        }

        private string MakePdf(string name, int pages, float width)
        {
            string path = Path.Combine(dir, name);
            // Each page is width by 400 points, so its width identifies the input it came from.
            var document = new Document(new Rectangle(width, 400));
            PdfWriter.GetInstance(document, new FileStream(path, FileMode.Create));
            document.Open();
            for (int i = 1; i <= pages; i++)
            {
                // NewPage on an empty page is ignored, so the loop yields exactly the given number
                // of pages.
                document.NewPage();
                document.Add(new Paragraph("Page " + i));
            }
            document.Close();
            return path;
        }

        private static float[] Widths(string path)
        {
            var reader = new PdfReader(path);
            // PdfReader numbers pages from 1.
            return Enumerable.Range(1, reader.NumberOfPages).Select(i => reader.GetPageSize(i).Width).ToArray();
        }

        /// <summary>
        /// Clicks a main window button and answers each form that opens, in order, with the next step.
        /// </summary>
        private void Click(string button, params Action<Form>[] steps)
        {
            // Snapshots the forms already open, the main window among them, so only forms opened
            // by this click are given a step.
            Answer(new Queue<Action<Form>>(steps), new HashSet<Form>(Application.OpenForms.Cast<Form>()));
            Field<Button>(main, button).PerformClick();
        }

        /// <summary>
        /// A timer does not tick again while its handler runs a modal loop, so each step gets a new one.
        /// </summary>
        private static void Answer(Queue<Action<Form>> steps, HashSet<Form> answered)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of a modal dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form newest = Application.OpenForms.Cast<Form>().LastOrDefault();
                // Waits until the most recently opened form is visible; Add returns false for a
                // form already answered, so no form gets two steps.
                if (newest == null || !newest.Visible || !answered.Add(newest))
                    return;
                // The step may block in a modal loop, so the next step's timer is armed before the
                // step runs, to answer forms that open inside that loop.
                timer.Dispose();
                Action<Form> step = steps.Dequeue();
                if (steps.Count > 0)
                    Answer(steps, answered);
                // A failing step closes its form so the modal loop ends instead of hanging the
                // test, and the assertions then show the effect.
                try { step(newest); }
                catch (Exception) { newest.Close(); }
            };
            timer.Start();
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name; GetField returns null for a wrong name, so
            // GetValue then throws a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
