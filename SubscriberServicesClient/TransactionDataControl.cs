/*
 * Shows one transaction returned by the subscription service, with its request id and response
 * text in read-only text boxes, and lets the user save that response. Saving goes through the
 * virtual SaveDialog, which wraps dlgSave so a subclass can supply a test double. The chosen
 * file's extension picks the output: ".json" re-reads the XML response with a serializer chosen by
 * SubmissionType and writes indented JSON with enum names, and any other extension writes the raw
 * text. The Close button raises the Close event, and the host calls ResizeContents to fit the
 * layout.
 */
using SubmissionModel.ContinuingDisclosure;
using SubmissionModel.FinancialReporting;
using SubmissionModel.PrimaryMarket;
using SubmissionModel.ShortDocs;
using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SubscriberServicesClient
{
    public class TransactionDataControl : UserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtResponseData;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtRequestId;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler Close;

        /// <summary>
        /// InitializeComponent must run first, since the text boxes and buttons are null until it
        /// creates them. SubmissionType is kept for GetJsonWrapper to pick a schema at save time.
        /// </summary>
        public TransactionDataControl(SingleDalrivioTransaction transaction)
        {
            InitializeComponent();

            txtRequestId.Text = transaction.RequestId;
            txtResponseData.Text = transaction.ReturnData;
            SubmissionType = transaction.RequestedSubmissionType;

            btnClose.Click += OnClose;
        }
        /// <summary>
        /// Passes an empty transaction, so the fields take whatever that transaction's properties
        /// hold.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public TransactionDataControl() : this(new SingleDalrivioTransaction()) { }

        public Button SaveAsButton
        {
            get { return btnSaveAs; }
        }

        /// <summary>
        /// Each read builds a new wrapper, but every one wraps the same dlgSave. The FileName read
        /// after ShowDialog in SaveTransaction therefore reflects the user's choice.
        /// </summary>
        public virtual ISaveFileDialogWrapper SaveDialog
        {
            get
            {
                return new WinFormsSaveFileDialogWrapper(dlgSave);
            }
        }

        public Button CloseButton
        {
            get
            {
                return btnClose;
            }
        }

        public TextBox RequestId
        {
            get
            {
                return txtRequestId;
            }
        }

        public TextBox ResponseData
        {
            get
            {
                return txtResponseData;
            }
        }

        public string SubmissionType { get; set; }

        /// <summary>
        /// Forwards the original sender, which is the Close button rather than this control.
        /// </summary>
        private void OnClose(object sender, EventArgs e)
        {
            Close?.Invoke(sender, e);
        }

        /// <summary>
        /// Example: with a size of 568x381, the response box becomes 560 wide and 381-23-8=350
        /// high, and the 75-wide Close button moves to left 485. btnSaveAs is not moved here; it
        /// only carries a Top|Right anchor.
        /// </summary>
        public void ResizeContents(Size size)
        {
            txtResponseData.Width = size.Width - 8;
            txtResponseData.Height = size.Height - btnClose.Height - 8;
            btnClose.Left = txtResponseData.Width - btnClose.Width;
        }

        /// <summary>
        /// A cancelled dialog writes nothing.
        /// </summary>
        private void SaveTransaction(object sender, EventArgs e)
        {
            var result = SaveDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            // The using block disposes the writer and with it the stream from OpenFile.
            using (var writer = new StreamWriter(SaveDialog.OpenFile()))
            {
                // The extension is compared exactly, so "out.json" yields JSON while "out.JSON" or
                // "out.xml" yields the raw response text.
                writer.Write(GetTextForOutput(System.IO.Path.GetExtension(SaveDialog.FileName)));
            }
        }

        private string GetTextForOutput(string type)
        {
            if (type == ".json")
            {
                return JsonConvert.SerializeObject(GetJsonWrapper(), Formatting.Indented, new StringEnumConverter());
            }
            else
            {
                return txtResponseData.Text;
            }
        }

        /// <summary>
        /// "CD", "FR" and "AV" each select their own schema type and wrapper. Any other
        /// SubmissionType, including null, falls to SubmissionDetailsType in a
        /// GenericSubmissionWrapper. Deserialization exceptions are not caught here and leave the
        /// click handler.
        /// </summary>
        private object GetJsonWrapper()
        {
            switch (SubmissionType)
            {
                case "CD":
                    var cdWrapper = new ContinuingDisclosureWrapper();
                    cdWrapper.ContinuingDisclosureSubmission = new XmlSerializer(typeof(ContinuingDisclosureSubmissionDetailsType))
                        .Deserialize(new StringReader(txtResponseData.Text));
                    return cdWrapper;
                case "FR":
                    var frWrapper = new FinancialReportingWrapper();
                    frWrapper.FinancialReportingSubmission = new XmlSerializer(typeof(FinancialReportingSubmissionDetailsType))
                        .Deserialize(new StringReader(txtResponseData.Text));
                    return frWrapper;
                case "AV":
                    var avWrapper = new GenericSubmissionWrapper();
                    avWrapper.Submission = new XmlSerializer(typeof(ShortSubmissionDetailsType))
                        .Deserialize(new StringReader(txtResponseData.Text));
                    return avWrapper;
                default:
                    var wrapper = new GenericSubmissionWrapper();
                    wrapper.Submission = new XmlSerializer(typeof(SubmissionDetailsType))
                        .Deserialize(new StringReader(txtResponseData.Text));
                    return wrapper;
            }
        }

        [ExcludeFromCodeCoverage]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtResponseData = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtRequestId = new System.Windows.Forms.TextBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Request Id:";
            // 
            // txtResponseData
            // 
            this.txtResponseData.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtResponseData.Location = new System.Drawing.Point(7, 32);
            this.txtResponseData.Multiline = true;
            this.txtResponseData.Name = "txtResponseData";
            this.txtResponseData.ReadOnly = true;
            this.txtResponseData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResponseData.Size = new System.Drawing.Size(543, 318);
            this.txtResponseData.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(477, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // txtRequestId
            // 
            this.txtRequestId.Location = new System.Drawing.Point(76, 4);
            this.txtRequestId.Name = "txtRequestId";
            this.txtRequestId.ReadOnly = true;
            this.txtRequestId.Size = new System.Drawing.Size(313, 20);
            this.txtRequestId.TabIndex = 4;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveAs.Location = new System.Drawing.Point(398, 3);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAs.TabIndex = 5;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.SaveTransaction);
            // 
            // dlgSave
            // 
            this.dlgSave.Filter = "XML Files|*.xml|JSON files|*.json";
            // 
            // TransactionDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.txtRequestId);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtResponseData);
            this.Controls.Add(this.label1);
            this.Name = "TransactionDataControl";
            this.Size = new System.Drawing.Size(568, 381);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The property name becomes the top-level JSON key, for example {"Submission": {...}}. The
        /// two classes below do the same for their own key names.
        /// </summary>
        public class GenericSubmissionWrapper
        {
            public object Submission { get; set; }
        }

        public class ContinuingDisclosureWrapper
        {
            public Object ContinuingDisclosureSubmission { get; set; }
        }

        public class FinancialReportingWrapper
        {
            public Object FinancialReportingSubmission { get; set; }
        }
    }

    [ExcludeFromCodeCoverage]
    public class WinFormsSaveFileDialogWrapper : ISaveFileDialogWrapper
    {
        /// <summary>
        /// Every member passes straight through to this dialog.
        /// </summary>
        private readonly SaveFileDialog _dialog;

        public WinFormsSaveFileDialogWrapper(SaveFileDialog dialog)
        {
            _dialog = dialog;
        }

        public Stream OpenFile()
        {
            return _dialog.OpenFile();
        }

        public DialogResult ShowDialog()
        {
            return _dialog.ShowDialog();
        }

        public string FileName
        {
            get { return _dialog.FileName; }
        }
    }

    /// <summary>
    /// Covers only the three dialog members SaveTransaction uses, so a fake can stand in for the
    /// real dialog.
    /// </summary>
    public interface ISaveFileDialogWrapper
    {
        Stream OpenFile();
        DialogResult ShowDialog();
        string FileName { get; }
    }

    /// <summary>
    /// Exposes a form's connection settings as read/write properties.
    /// </summary>
    public interface ISubscriberServiceForm
    {
        string CurrentEndpointName { get; set; }
        string CurrentPassword { get; set; }
        string SelectedCertificateName { get; set; }
        bool ShouldUseGatewayCredentials { get; set; }
        string CurrentUserName { get; set; }
    }
}
