using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using Stubs;
using SubscriberServicesClient;
using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;
using Xunit;

namespace SubscriberServices.Tests
{
    /// <summary>
    /// Overriding SaveDialog sends the form's saves to this in-memory dialog, so a test can read
    /// the bytes back through Dialog without a window opening.
    /// </summary>
    public class TestForm1 : Form1
    {
        public readonly TestSaveDialog Dialog = new TestSaveDialog { FileName = "saved" };

        public override ISaveFileDialogWrapper SaveDialog
        {
            get { return Dialog; }
        }
    }

    /// <summary>
    /// The client's jobs through Form1 and WsCaller, against the subscription-service stand-in
    /// hosted at the address of the client's App.config endpoint.
    /// </summary>
    public class ClientJobsTests : IDisposable
    {
        private readonly ChannelEndpointElement _endpoint;
        private readonly ServiceHost _host;
        private readonly TestForm1 _form;

        public ClientJobsTests()
        {
            _endpoint = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0];
            // The data folder is taken relative to the working directory, the same folder the
            // tests read expected files from.
            _host = new ServiceHost(new SubscriptionServiceStub("data"));
            _host.AddServiceEndpoint(typeof(IDalrivioSubscriptionService), new BasicHttpBinding(), _endpoint.Address);
            _host.Open();

            _form = new TestForm1();
            _form.Show();
            _form.CurrentEndpointName = _endpoint.Name;
        }

        public void Dispose()
        {
            _form.Dispose();
            _host.Close();
        }

        private T Find<T>(string name) where T : Control
        {
            return ClientTests.Find<T>(_form, name);
        }

        private string Status
        {
            get { return Find<Label>("lblStatus").Text; }
        }

        private ListBox ListTransactions(string submissionType)
        {
            Find<ComboBox>("cboSubmissionType").Text = submissionType;
            Find<DateTimePicker>("dtpPostingDate").Value = new DateTime(2026, 12, 1);
            Find<Button>("btnGetTransactions").PerformClick();
            return Find<ListBox>("lstTransactions");
        }

        [Fact]
        public void GetTransactionsListsTheSubmissionsOfThatTypeAndDate()
        {
            var list = ListTransactions("FR");
            Assert.Equal("1 transaction(s) found.", Status);
            // The list holds the DalrivioTransaction objects themselves, so an item can be cast
            // back to read its id and posting time.
            var transaction = (DalrivioTransaction)list.Items[0];
            Assert.Equal("FR-0001", transaction.SubmissionId);
            Assert.Equal(new DateTime(2026, 12, 1, 11, 0, 0), transaction.PostingDateTime);
        }

        [Fact]
        public void GetTransactionShowsTheSubmissionAndResizesWithTheWindow()
        {
            ListTransactions("PM").SelectedIndex = 0;
            Find<Button>("btnGetTransaction").PerformClick();

            var panel = Find<Panel>("pnlTransaction");
            var control = (TransactionDataControl)panel.Controls[0];
            Assert.Equal(File.ReadAllText("data/PM/PM-0001.xml"), control.ResponseData.Text);
            Assert.Equal("PM", control.SubmissionType);
            Assert.NotEmpty(control.RequestId.Text);

            _form.Size += new Size(100, 50);
            // After the window grows, the response text box must stay 8 pixels narrower than the
            // panel's client area, the same margin ResizeContents keeps in ClientTests.
            Assert.Equal(panel.ClientSize.Width - 8, control.ResponseData.Width);

            control.CloseButton.PerformClick();
            // Clicking Close must remove the control from the panel, leaving it empty.
            Assert.Empty(panel.Controls);
        }

        [Fact]
        public void GetFileSavesTheFilesBytes()
        {
            Find<TextBox>("txtFileId").Text = "1002";
            Find<Button>("btnGetFile").PerformClick();
            // MemoryStream.ToArray still works after the stream is closed, so the saved bytes can
            // be read whether or not the form closed it.
            Assert.Equal(File.ReadAllBytes("data/files/1002"), _form.Dialog.Written.ToArray());
        }

        [Fact]
        public void AnUnknownFileIdShowsTheFaultsMessage()
        {
            Find<TextBox>("txtFileId").Text = "9999";
            Find<Button>("btnGetFile").PerformClick();
            Assert.Equal("No file has the id 9999.", Status);
            Assert.Null(_form.Dialog.Written);
        }
    }
}
