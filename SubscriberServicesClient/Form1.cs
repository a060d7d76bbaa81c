/*
 * Builds the main window, filling the endpoint list from the application config's WCF client
 * section and the certificate list from the system's personal certificates. Each click or
 * double-click handler builds a fresh WsCaller from the current login fields, makes one service
 * call inside Run, and lets Run put the returned message or the exception's message on the status
 * line. A fetched transaction is shown as the only TransactionDataControl in the right-hand panel,
 * and the form's Resize handler keeps it sized to that panel.
 */
using SubscriberServicesClient.Dalrivio.Subscription.Service.Client;
using SubscriberServicesClient.Helpers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Windows.Forms;

namespace SubscriberServicesClient
{
    /// <summary>
    /// The main window: logs in through the chosen endpoint, lists transactions, shows one in a
    /// TransactionDataControl and downloads files. Results and failures go to the status line.
    /// </summary>
    public class Form1 : Form, ISubscriberServiceForm
    {
        private System.Windows.Forms.Label lblEndpoint;
        private System.Windows.Forms.ComboBox cboEndpoint;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkUseGatewayCredentials;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.ComboBox cboCertificate;
        private System.Windows.Forms.Label lblSubmissionType;
        private System.Windows.Forms.ComboBox cboSubmissionType;
        private System.Windows.Forms.Label lblPostingDate;
        private System.Windows.Forms.DateTimePicker dtpPostingDate;
        private System.Windows.Forms.Label lblSpecVersion;
        private System.Windows.Forms.TextBox txtSpecVersion;
        private System.Windows.Forms.Button btnGetTransactions;
        private System.Windows.Forms.ListBox lstTransactions;
        private System.Windows.Forms.Button btnGetTransaction;
        private System.Windows.Forms.Label lblFileId;
        private System.Windows.Forms.TextBox txtFileId;
        private System.Windows.Forms.Button btnGetFile;
        private System.Windows.Forms.Panel pnlTransaction;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;

        /// <summary>
        /// Holds the endpoint name and address pairs, filled once in the constructor and read by
        /// CreateCaller; a repeated name keeps the last address but appears twice in cboEndpoint.
        /// </summary>
        private readonly Dictionary<string, string> _endpointAddresses = new Dictionary<string, string>();

        public Form1()
        {
            InitializeComponent();

            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                // The Uri's text is what CreateCaller later hands to WsCaller as the address.
                _endpointAddresses[endpoint.Name] = endpoint.Address.ToString();
                cboEndpoint.Items.Add(endpoint.Name);
            }
            // SelectedCertificateName reads the selection back with "as string", so it is null
            // unless the items returned here are strings.
            cboCertificate.Items.AddRange(CertificateRepository.GetPersonalCertificatesFromSystem().ToArray());
        }

        /// <summary>Thrown by WsCaller when no endpoint is chosen.</summary>
        public class NotLoggedInException : Exception
        {
            public NotLoggedInException() : base("Not logged in: choose an endpoint.") { }
        }

        public string CurrentEndpointName
        {
            // Null until the user picks an item, because the list starts with no selection.
            get { return cboEndpoint.SelectedItem as string; }
            set { cboEndpoint.SelectedItem = value; }
        }

        public string CurrentPassword
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public string SelectedCertificateName
        {
            get { return cboCertificate.SelectedItem as string; }
            set { cboCertificate.SelectedItem = value; }
        }

        public bool ShouldUseGatewayCredentials
        {
            get { return chkUseGatewayCredentials.Checked; }
            set { chkUseGatewayCredentials.Checked = value; }
        }

        public string CurrentUserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        /// <summary>
        /// Each read wraps the same designer-made dialog in a new wrapper; because the property is
        /// virtual, a subclass can give GetFile a different ISaveFileDialogWrapper.
        /// </summary>
        public virtual ISaveFileDialogWrapper SaveDialog
        {
            get { return new WinFormsSaveFileDialogWrapper(dlgSaveFile); }
        }

        private WsCaller CreateCaller()
        {
            string address;
            // Dictionary throws on a null key, so with no endpoint chosen the lookup uses an empty
            // key; when no name matches, TryGetValue leaves address null and WsCaller gets a null
            // address.
            _endpointAddresses.TryGetValue(CurrentEndpointName ?? "", out address);
            // While gateway credentials are ticked (the initial state), no certificate name is
            // passed, whatever cboCertificate shows.
            return new WsCaller(address, CurrentEndpointName, CurrentUserName, CurrentPassword,
                ShouldUseGatewayCredentials ? null : SelectedCertificateName);
        }

        /// <summary>
        /// Shows the call's result, or why it failed, on the status line. The call runs without the
        /// window's synchronization context: under Mono, a WCF call made with it sometimes waits
        /// for the blocked UI thread until the call times out.
        /// </summary>
        private void Run(Func<string> call)
        {
            // Saved so that finally can put the window's context back even when call throws.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // call runs synchronously on the UI thread, so the window does not repaint or
                // respond until the service replies.
                lblStatus.Text = call();
            }
            catch (FaultException<FileRetrievalFault> fault)
            {
                // The typed fault is caught first, so the status line shows the message from the
                // fault's own detail rather than the FaultException text.
                lblStatus.Text = fault.Detail.Message;
            }
            catch (Exception ex)
            {
                // Any other exception, from the call or from the UI updates inside it, ends here,
                // so no handler lets an exception reach the message loop.
                lblStatus.Text = ex.Message;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        private void GetTransactions(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Date drops the picker's time of day, so a value picked at 15:42 is sent as 00:00
                // of that day; the submission type is the combo box text, so typed values go out
                // as well as listed ones.
                var list = CreateCaller().GetTransactions(cboSubmissionType.Text, dtpPostingDate.Value.Date, txtSpecVersion.Text);
                lstTransactions.Items.Clear();
                // The old entries are cleared only after the call succeeds, and a reply with no
                // array gives "0 transaction(s) found."; each entry shows through
                // DalrivioTransaction.ToString.
                lstTransactions.Items.AddRange(list.Transactions ?? new DalrivioTransaction[0]);
                return lstTransactions.Items.Count + " transaction(s) found.";
            });
        }

        private void GetTransaction(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Only the id and posting time come from the listed item; the submission type and
                // spec version are read from the fields now, which may differ from those used for
                // the listing.
                var selected = lstTransactions.SelectedItem as DalrivioTransaction;
                if (selected == null)
                    return "Choose a transaction first.";

                var control = new TransactionDataControl(CreateCaller().GetTransaction(
                    cboSubmissionType.Text, selected.PostingDateTime, selected.SubmissionId, txtSpecVersion.Text));
                // Closing the control takes it out of the panel and disposes it.
                control.Close += (s, args) =>
                {
                    pnlTransaction.Controls.Remove(control);
                    control.Dispose();
                };
                // Disposing a control removes it from its parent, so this empties the panel one
                // control at a time; it runs after the fetch, so a failed fetch keeps the old
                // transaction shown.
                while (pnlTransaction.Controls.Count > 0)
                    pnlTransaction.Controls[0].Dispose();
                pnlTransaction.Controls.Add(control);
                // Sized once here; later window resizes go through ResizeTransaction.
                control.ResizeContents(pnlTransaction.ClientSize);
                return "Transaction " + selected.SubmissionId + " shown.";
            });
        }

        private void GetFile(object sender, EventArgs e)
        {
            Run(() =>
            {
                // The stream is fetched before the dialog opens, and using disposes it also when
                // the user cancels.
                using (var stream = CreateCaller().GetFile(txtFileId.Text))
                {
                    var dialog = SaveDialog;
                    // Cancelling still counts as a normal result for Run, which shows this
                    // message.
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return "File " + txtFileId.Text + " was not saved.";

                    // Whatever stream the wrapper opens receives the whole reply through CopyTo
                    // and is closed before the status is set.
                    using (var file = dialog.OpenFile())
                    {
                        stream.CopyTo(file);
                    }
                    return "File " + txtFileId.Text + " saved to " + dialog.FileName + ".";
                }
            });
        }

        private void ResizeTransaction(object sender, EventArgs e)
        {
            // The foreach casts each child, so the panel must hold only TransactionDataControls;
            // GetTransaction keeps at most one there.
            foreach (TransactionDataControl control in pnlTransaction.Controls)
                control.ResizeContents(pnlTransaction.ClientSize);
        }

        /// <summary>
        /// Wires Get Transactions, Get Transaction, a double-click in the list, Get File and the
        /// form's Resize to the handlers above; the list and the panel are anchored so they stretch
        /// with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEndpoint = new System.Windows.Forms.Label();
            this.cboEndpoint = new System.Windows.Forms.ComboBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkUseGatewayCredentials = new System.Windows.Forms.CheckBox();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.cboCertificate = new System.Windows.Forms.ComboBox();
            this.lblSubmissionType = new System.Windows.Forms.Label();
            this.cboSubmissionType = new System.Windows.Forms.ComboBox();
            this.lblPostingDate = new System.Windows.Forms.Label();
            this.dtpPostingDate = new System.Windows.Forms.DateTimePicker();
            this.lblSpecVersion = new System.Windows.Forms.Label();
            this.txtSpecVersion = new System.Windows.Forms.TextBox();
            this.btnGetTransactions = new System.Windows.Forms.Button();
            this.lstTransactions = new System.Windows.Forms.ListBox();
            this.btnGetTransaction = new System.Windows.Forms.Button();
            this.lblFileId = new System.Windows.Forms.Label();
            this.txtFileId = new System.Windows.Forms.TextBox();
            this.btnGetFile = new System.Windows.Forms.Button();
            this.pnlTransaction = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblEndpoint
            // 
            this.lblEndpoint.AutoSize = true;
            this.lblEndpoint.Location = new System.Drawing.Point(12, 15);
            this.lblEndpoint.Name = "lblEndpoint";
            this.lblEndpoint.Text = "Endpoint:";
            // 
            // cboEndpoint
            // 
            this.cboEndpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndpoint.Location = new System.Drawing.Point(110, 12);
            this.cboEndpoint.Name = "cboEndpoint";
            this.cboEndpoint.Size = new System.Drawing.Size(180, 21);
            this.cboEndpoint.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 42);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(110, 39);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(180, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 68);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 65);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkUseGatewayCredentials
            // 
            this.chkUseGatewayCredentials.AutoSize = true;
            this.chkUseGatewayCredentials.Checked = true;
            this.chkUseGatewayCredentials.Location = new System.Drawing.Point(110, 91);
            this.chkUseGatewayCredentials.Name = "chkUseGatewayCredentials";
            this.chkUseGatewayCredentials.TabIndex = 3;
            this.chkUseGatewayCredentials.Text = "Use Gateway credentials";
            this.chkUseGatewayCredentials.UseVisualStyleBackColor = true;
            // 
            // lblCertificate
            // 
            this.lblCertificate.AutoSize = true;
            this.lblCertificate.Location = new System.Drawing.Point(12, 120);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Text = "Certificate:";
            // 
            // cboCertificate
            // 
            this.cboCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCertificate.Location = new System.Drawing.Point(110, 117);
            this.cboCertificate.Name = "cboCertificate";
            this.cboCertificate.Size = new System.Drawing.Size(180, 21);
            this.cboCertificate.TabIndex = 4;
            // 
            // lblSubmissionType
            // 
            this.lblSubmissionType.AutoSize = true;
            this.lblSubmissionType.Location = new System.Drawing.Point(12, 160);
            this.lblSubmissionType.Name = "lblSubmissionType";
            this.lblSubmissionType.Text = "Submission type:";
            // 
            // cboSubmissionType
            // 
            this.cboSubmissionType.Items.AddRange(new object[] { "CD", "FR", "AV" });
            this.cboSubmissionType.Location = new System.Drawing.Point(110, 157);
            this.cboSubmissionType.Name = "cboSubmissionType";
            this.cboSubmissionType.Size = new System.Drawing.Size(180, 21);
            this.cboSubmissionType.TabIndex = 5;
            // 
            // lblPostingDate
            // 
            this.lblPostingDate.AutoSize = true;
            this.lblPostingDate.Location = new System.Drawing.Point(12, 187);
            this.lblPostingDate.Name = "lblPostingDate";
            this.lblPostingDate.Text = "Posting date:";
            // 
            // dtpPostingDate
            // 
            this.dtpPostingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPostingDate.Location = new System.Drawing.Point(110, 184);
            this.dtpPostingDate.Name = "dtpPostingDate";
            this.dtpPostingDate.Size = new System.Drawing.Size(180, 20);
            this.dtpPostingDate.TabIndex = 6;
            // 
            // lblSpecVersion
            // 
            this.lblSpecVersion.AutoSize = true;
            this.lblSpecVersion.Location = new System.Drawing.Point(12, 213);
            this.lblSpecVersion.Name = "lblSpecVersion";
            this.lblSpecVersion.Text = "Spec version:";
            // 
            // txtSpecVersion
            // 
            this.txtSpecVersion.Location = new System.Drawing.Point(110, 210);
            this.txtSpecVersion.Name = "txtSpecVersion";
            this.txtSpecVersion.Size = new System.Drawing.Size(180, 20);
            this.txtSpecVersion.TabIndex = 7;
            // 
            // btnGetTransactions
            // 
            this.btnGetTransactions.Location = new System.Drawing.Point(110, 236);
            this.btnGetTransactions.Name = "btnGetTransactions";
            this.btnGetTransactions.Size = new System.Drawing.Size(180, 23);
            this.btnGetTransactions.TabIndex = 8;
            this.btnGetTransactions.Text = "Get Transactions";
            this.btnGetTransactions.UseVisualStyleBackColor = true;
            this.btnGetTransactions.Click += new System.EventHandler(this.GetTransactions);
            // 
            // lstTransactions
            // 
            this.lstTransactions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lstTransactions.IntegralHeight = false;
            this.lstTransactions.Location = new System.Drawing.Point(12, 268);
            this.lstTransactions.Name = "lstTransactions";
            this.lstTransactions.Size = new System.Drawing.Size(278, 222);
            this.lstTransactions.TabIndex = 9;
            this.lstTransactions.DoubleClick += new System.EventHandler(this.GetTransaction);
            // 
            // btnGetTransaction
            // 
            this.btnGetTransaction.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnGetTransaction.Location = new System.Drawing.Point(12, 496);
            this.btnGetTransaction.Name = "btnGetTransaction";
            this.btnGetTransaction.Size = new System.Drawing.Size(278, 23);
            this.btnGetTransaction.TabIndex = 10;
            this.btnGetTransaction.Text = "Get Transaction";
            this.btnGetTransaction.UseVisualStyleBackColor = true;
            this.btnGetTransaction.Click += new System.EventHandler(this.GetTransaction);
            // 
            // lblFileId
            // 
            this.lblFileId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblFileId.AutoSize = true;
            this.lblFileId.Location = new System.Drawing.Point(12, 533);
            this.lblFileId.Name = "lblFileId";
            this.lblFileId.Text = "File id:";
            // 
            // txtFileId
            // 
            this.txtFileId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtFileId.Location = new System.Drawing.Point(110, 530);
            this.txtFileId.Name = "txtFileId";
            this.txtFileId.Size = new System.Drawing.Size(99, 20);
            this.txtFileId.TabIndex = 11;
            // 
            // btnGetFile
            // 
            this.btnGetFile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnGetFile.Location = new System.Drawing.Point(215, 528);
            this.btnGetFile.Name = "btnGetFile";
            this.btnGetFile.Size = new System.Drawing.Size(75, 23);
            this.btnGetFile.TabIndex = 12;
            this.btnGetFile.Text = "Get File";
            this.btnGetFile.UseVisualStyleBackColor = true;
            this.btnGetFile.Click += new System.EventHandler(this.GetFile);
            // 
            // pnlTransaction
            // 
            this.pnlTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlTransaction.Location = new System.Drawing.Point(300, 12);
            this.pnlTransaction.Name = "pnlTransaction";
            this.pnlTransaction.Size = new System.Drawing.Size(588, 539);
            this.pnlTransaction.TabIndex = 13;
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(900, 23);
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.Filter = "All files|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 586);
            this.Controls.Add(this.pnlTransaction);
            this.Controls.Add(this.btnGetFile);
            this.Controls.Add(this.txtFileId);
            this.Controls.Add(this.lblFileId);
            this.Controls.Add(this.btnGetTransaction);
            this.Controls.Add(this.lstTransactions);
            this.Controls.Add(this.btnGetTransactions);
            this.Controls.Add(this.txtSpecVersion);
            this.Controls.Add(this.lblSpecVersion);
            this.Controls.Add(this.dtpPostingDate);
            this.Controls.Add(this.lblPostingDate);
            this.Controls.Add(this.cboSubmissionType);
            this.Controls.Add(this.lblSubmissionType);
            this.Controls.Add(this.cboCertificate);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.chkUseGatewayCredentials);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.cboEndpoint);
            this.Controls.Add(this.lblEndpoint);
            this.Controls.Add(this.lblStatus);
            this.Name = "Form1";
            this.Text = "Subscriber Services Client";
            this.Resize += new System.EventHandler(this.ResizeTransaction);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
