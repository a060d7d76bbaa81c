/*
 * Tests TransactionDataControl and Form1 directly, without a service. A test double replaces the
 * save dialog: it returns a chosen result and keeps the written bytes in memory. Find looks
 * controls up by name through all nested children, and ClientJobsTests uses it too. The assembly
 * attribute turns off xUnit's parallel runs for the whole assembly, so tests that create forms or
 * host services on fixed addresses run one after another.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SubscriberServicesClient;
using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SubscriberServices.Tests
{
    /// <summary>A save dialog that shows nothing and keeps what is written.</summary>
    public class TestSaveDialog : ISaveFileDialogWrapper
    {
        /// <summary>
        /// The value ShowDialog returns. Setting it to Cancel lets a test check that nothing gets
        /// written.
        /// </summary>
        public DialogResult Result = DialogResult.OK;
        public string FileName { get; set; }
        /// <summary>
        /// Written stays null until OpenFile is called, so a null value shows nothing was opened.
        /// Each call to OpenFile replaces it with a fresh stream.
        /// </summary>
        public MemoryStream Written { get; private set; }

        public Stream OpenFile()
        {
            return Written = new MemoryStream();
        }

        public DialogResult ShowDialog()
        {
            return Result;
        }

        public string Text
        {
            // Decodes the captured bytes as UTF-8. Reading this before OpenFile throws, since
            // Written is then null.
            get { return Encoding.UTF8.GetString(Written.ToArray()); }
        }
    }

    public class TestTransactionDataControl : TransactionDataControl
    {
        public readonly TestSaveDialog Dialog = new TestSaveDialog();

        public TestTransactionDataControl(SingleDalrivioTransaction transaction) : base(transaction) { }

        public override ISaveFileDialogWrapper SaveDialog
        {
            get { return Dialog; }
        }
    }

    public class ClientTests
    {
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // With searchAllChildren set to true, Controls.Find also searches nested containers.
            // Indexing the result throws when no control has that name, and the cast throws when
            // the control is of another type.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static TestTransactionDataControl SaveAs(string submissionType, string xml, string fileName)
        {
            // The request id is fixed and the submission type comes from the caller. Across these
            // tests, only the file name's extension differs between XML output and JSON output.
            var control = new TestTransactionDataControl(new SingleDalrivioTransaction
            {
                RequestId = "R1",
                ReturnData = xml,
                RequestedSubmissionType = submissionType,
            });
            control.Dialog.FileName = fileName;
            control.SaveAsButton.PerformClick();
            return control;
        }

        [Fact]
        public void SaveAsXmlWritesTheTextAsItIs()
        {
            var xml = File.ReadAllText("data/CD/CD-0001.xml");
            Assert.Equal(xml, SaveAs("CD", xml, "out.xml").Dialog.Text);
        }

        [Theory]
        [InlineData("CD", "CD/CD-0001.xml", "ContinuingDisclosureSubmission.DisclosureIndexingData.ObligatedPersonsForContinuingDisclosureFiling.ReportingScheduleDaysPostFiscalYearEnd", "Item150")]
        [InlineData("FR", "FR/FR-0001.xml", "FinancialReportingSubmission.SubmissionIdentifier", "FR-0001")]
        [InlineData("AV", "AV/AV-0001.xml", "Submission.Dealer.DealerMSRBID", "D0001")]
        [InlineData("PM", "PM/PM-0001.xml", "Submission.Offering.OfferingType", "Bond")]
        public void SaveAsJsonMapsTheSubmissionOfItsType(string submissionType, string sample, string path, string expected)
        {
            var control = SaveAs(submissionType, File.ReadAllText(Path.Combine("data", sample)), "out.json");
            // SelectToken follows a dotted path from the JSON root, so each type keeps its own
            // root name: for example, AV must give D0001 under Submission.Dealer.DealerMSRBID. The
            // CD case expects Item150, the enum member name, where the XML holds 150.
            Assert.Equal(expected, (string)JObject.Parse(control.Dialog.Text).SelectToken(path));
        }

        [Fact]
        public void CancelWritesNothing()
        {
            var control = new TestTransactionDataControl(new SingleDalrivioTransaction { ReturnData = "<x/>" });
            // With Cancel, the save must stop before OpenFile is called.
            control.Dialog.Result = DialogResult.Cancel;
            control.SaveAsButton.PerformClick();
            Assert.Null(control.Dialog.Written);
        }

        [Fact]
        public void CloseIsRaisedAndResizeKeepsTheMargin()
        {
            // An empty transaction is enough here, since only the Close event and the layout are
            // checked.
            var control = new TransactionDataControl(new SingleDalrivioTransaction());
            var closed = false;
            control.Close += (s, e) => closed = true;
            control.CloseButton.PerformClick();
            Assert.True(closed);

            control.ResizeContents(new Size(568, 381));
            // With the designer's 75x23 Close button this is a 560x350 text box and Close at Left 485;
            // Mono scales the button to its own font.
            Assert.Equal(new Size(560, 381 - control.CloseButton.Height - 8), control.ResponseData.Size);
            // Close must end at the 560-pixel right edge, whatever width the button has been
            // scaled to.
            Assert.Equal(560 - control.CloseButton.Width, control.CloseButton.Left);
        }

        [Fact]
        public void GetTransactionsWithNoEndpointSaysNotLoggedIn()
        {
            // A fresh form has no endpoint chosen, so clicking the button must stop at this status
            // message.
            using (var form = new Form1())
            {
                form.Show();
                Find<Button>(form, "btnGetTransactions").PerformClick();
                Assert.Equal("Not logged in: choose an endpoint.", Find<Label>(form, "lblStatus").Text);
            }
        }
    }
}
