/*
 * Creates or edits one row of the catalog's DATABASES table through a four-page wizard: welcome,
 * agent location, Oracle connection details, then tags. edit must run first; it points the form's
 * CurrencyManager at an existing or newly added row and binds each editor to a column, and the
 * page handlers and Finish reach that row through CurrentRecord. Leaving the location page asks
 * the agent for the path separator and operating system name. Leaving the Oracle page checks the
 * required fields and, unless skipped, opens SYS and SYSTEM connections, storing the instance
 * version. Finish stamps the modify time, encrypts the passwords and commits; Cancel and closing
 * discard pending edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Powder.Utilities;
using Safeguard.Datasets;
using Safeguard.AgentSmithWebService;
using Devart.Data.Oracle;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Safeguard
{
	public class RegisterDatabaseWizard : BaseWizard {
		/// <summary>
		/// Set by edit; Finish commits it and Cancel rejects its DATABASES changes.
		/// </summary>
		protected Catalog catalog;
		/// <summary>
		/// Binding manager for catalog.DATABASES whose current item is the row being edited; it
		/// stays null until edit runs, so CurrentRecord and the close and cancel handlers rely on
		/// edit having been called.
		/// </summary>
		protected CurrencyManager currencyManager;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardControl wizardControl;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
		private DevExpress.XtraWizard.CompletionWizardPage tagsPage;
		private DevExpress.XtraWizard.WizardPage locationPage;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private DevExpress.XtraWizard.WizardPage oraclePage;
		private DevExpress.XtraEditors.SimpleButton testAgentButton;
	    private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit agentPortNumber;
		private DevExpress.XtraEditors.TextEdit agentUserName;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit agentPassword;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit agentHostName;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton oracleHomeButton;
		private DevExpress.XtraEditors.TextEdit oracleHome;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.ImageComboBoxEdit connectionComboBox;
		private DevExpress.XtraEditors.TextEdit serverTNSAlias;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.TextEdit clientTNSAlias;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.CheckEdit skipConfirmation;
		private DevExpress.XtraEditors.SpinEdit listenerPortNumber;
		private DevExpress.XtraEditors.TextEdit systemPassword;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit thinClient;
		private DevExpress.XtraEditors.TextEdit sysPassword;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit service;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue9;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue8;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue10;
		private DevExpress.XtraEditors.TextEdit tagName10;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue7;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue6;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue5;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue4;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue3;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue2;
		private DevExpress.XtraEditors.ComboBoxEdit tagValue1;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.TextEdit tagName6;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit tagName7;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit tagName9;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit tagName8;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit tagName5;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.TextEdit tagName1;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit tagName2;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit tagName4;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit tagName3;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		/// <summary>
		/// Gathers field errors on the Oracle page; its HasErrors after all checks decides whether
		/// that page may be left.
		/// </summary>
		private DXErrorProvider errorProvider;
		
		public RegisterDatabaseWizard() {
            // The port editor is enabled or disabled to match the direct connection box before any
            // data is bound.
            InitializeComponent();
            updateListenerPortEnabled();
        }

		/// <summary>
		/// Return the row that the wizard is current editing.
		/// </summary>
		protected Catalog.DATABASESRow CurrentRecord {
			get {
				// Casts the manager's current DataRowView back to the typed row; this is only
				// valid after edit has set currencyManager.
				return (Catalog.DATABASESRow)((DataRowView)currencyManager.Current).Row;
			}
		}

		/// <summary>
		/// Start editing a database record.
		/// If database is null then a new one will be created.
		/// </summary>
		public void edit(Catalog catalog, Catalog.DATABASESRow database) {
			Catalog.DATABASESDataTable databases = catalog.DATABASES;
			this.catalog = catalog;
			// Taking the manager from the form's BindingContext ties every editor bound below to
			// this same current row.
			currencyManager = (CurrencyManager)BindingContext[databases];
			if (database==null) {
				currencyManager.AddNew();
				// A new row gets a fresh identifier and CONNECTION_METHOD 0, which is the value of
				// the "Bequeath" entry in connectionComboBox, and an unticked direct connection on
				// Oracle's default listener port.
				CurrentRecord.DATABASE_UID = Guid.NewGuid().ToString();
				CurrentRecord.CONNECTION_METHOD = XMLScript.BEQUEATH;
				CurrentRecord.THIN_CLIENT = 0;
				CurrentRecord.LISTENER_PORT_NUMBER = 1521;
			} else {
				// Moves to the existing row by its index in the table, then decrypts its passwords
				// in place so the bound editors show plain text.
				currencyManager.Position = catalog.DATABASES.Rows.IndexOf(database);
				Utilities.DecryptPasswords(CurrentRecord);
			}
			// Infrastructure
			Utilities.Bind(databases.AGENT_HOST_NAMEColumn,agentHostName);
			Utilities.Bind(databases.AGENT_USER_NAMEColumn, agentUserName);
			Utilities.Bind(databases.AGENT_PASSWORDColumn, agentPassword);
			Utilities.Bind(databases.AGENT_PORT_NUMBERColumn, agentPortNumber);
			
			Utilities.Bind(databases.ORACLE_HOMEColumn, oracleHome);

			Utilities.Bind(databases.CLIENT_TNSColumn, clientTNSAlias);
			Utilities.Bind(databases.SERVER_TNSColumn, serverTNSAlias);
			Utilities.Bind(databases.SERVICEColumn, service);
			Utilities.Bind(databases.SYS_PASSWORDColumn, sysPassword);
			Utilities.Bind(databases.SYSTEM_PASSWORDColumn, systemPassword);
			Utilities.Bind(databases.CONNECTION_METHODColumn, connectionComboBox);
			
			Utilities.Bind(databases.THIN_CLIENTColumn, thinClient);
			Utilities.Bind(databases.LISTENER_PORT_NUMBERColumn, listenerPortNumber);
			// Tags
			Tags tags = catalog.CatalogProperties.Tags;
			assignTag(tags.Tag1, tagName1, tagValue1, databases.TAG1Column);
			assignTag(tags.Tag2, tagName2, tagValue2, databases.TAG2Column);
			assignTag(tags.Tag3, tagName3, tagValue3, databases.TAG3Column);
			assignTag(tags.Tag4, tagName4, tagValue4, databases.TAG4Column);
			assignTag(tags.Tag5, tagName5, tagValue5, databases.TAG5Column);
			assignTag(tags.Tag6, tagName6, tagValue6, databases.TAG6Column);
			assignTag(tags.Tag7, tagName7, tagValue7, databases.TAG7Column);
			assignTag(tags.Tag8, tagName8, tagValue8, databases.TAG8Column);
			assignTag(tags.Tag9, tagName9, tagValue9, databases.TAG9Column);
			assignTag(tags.Tag10, tagName10, tagValue10, databases.TAG10Column);
		}

		/// <summary>
		/// With a null tag the name box and value list stay empty, but the value box is still
		/// bound, so a stored tag value is shown and kept. Values that IsNull reports are skipped
		/// and the rest are trimmed, then appended to whatever the list already holds.
		/// </summary>
		protected void assignTag(Tag tag, TextEdit textEdit, ComboBoxEdit comboBoxEdit, System.Data.DataColumn column) {
			if (tag!=null) {
				textEdit.Text = tag.Name;
				foreach(string v in tag.Values) {
					if (!v.IsNull()) comboBoxEdit.Properties.Items.Add(v.Trim());
				}
			}
			Utilities.Bind(column, comboBoxEdit);
		}

		private void locationPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
			// The agent is built from the editor texts, so values typed on this page are used
			// before any commit.
			AgentSmith agent = AgentUtilities.NewAgent(agentUserName.Text, agentPassword.Text, agentHostName.Text, (int)agentPortNumber.Value);
			try {
                CurrentRecord.SEPARATOR = agent.GetSeparator();
                CurrentRecord.OPERATING_SYSTEM = agent.GetOperatingSystemName();
            } catch(Exception ex) {
				// Any exception from either call keeps the wizard on this page and shows its
				// message; if only the second call fails, SEPARATOR has already been written to
				// the row.
				e.Valid = false;
				e.ErrorText = ex.Message;
			} 
		}

		private void oraclePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
			// Clearing first keeps errors from an earlier attempt from blocking the page.
			errorProvider.ClearErrors();
			if (service.Text.IsNull()) errorProvider.SetError(service,"Please provide the service name for this database");
			if (clientTNSAlias.Text.IsNull() && !thinClient.Checked) errorProvider.SetError(clientTNSAlias, "Please specify either the TNS name of the database or choose the direct connection option");
			// The service and TNS checks are independent, but the password checks form a chain.
			// For example, a blank service with both passwords filled and confirmation on marks
			// the service and still tries both connections.
			if (sysPassword.Text.IsNull()) {
				errorProvider.SetError(sysPassword, "Please provide your SYS user password");
			} else if (systemPassword.Text.IsNull()) {
				errorProvider.SetError(systemPassword, "Please provide your SYSTEM user password");
			} else if (!skipConfirmation.Checked) {
				// Only the SYS test connects as SYSDBA and reads the version; SYSTEM connects in
				// normal mode.
				testConnection("sys", sysPassword, OracleConnectMode.SysDba, true);
				testConnection("system", systemPassword, OracleConnectMode.Normal, false);
			}
			if (errorProvider.HasErrors) {
				e.Valid = false;
				e.ErrorText = "Please update the marked fields.";
			}
		}
		
		protected void testConnection(string userName, TextEdit edit, OracleConnectMode mode, bool getVersion) {
			// Reads the connection settings from the editors and puts any failure message on the
			// given password box.
			string error = testConnection(userName, edit.Text, clientTNSAlias.Text, agentHostName.Text, service.Text, thinClient.Checked, mode, getVersion);
			if (error!=null) errorProvider.SetError(edit,error);
		}

		/// <summary>
		/// Returns null on success, or a message naming the user and SID on any failure; the
		/// exception itself is discarded. The connection is closed in finally on both paths.
		/// </summary>
		protected string testConnection(string userName, string password, string TNS, string host, string SID, bool thin, OracleConnectMode mode, bool getVersion) {
			OracleConnection connection = new OracleConnection();
			try {
				OracleConnectionStringBuilder connectionStringBuilder = new OracleConnectionStringBuilder();
				connectionStringBuilder.UserId = userName;
                connectionStringBuilder.Password = password;
                connectionStringBuilder.ConnectMode = mode;
				// Direct mode connects by host, listener port and SID without a TNS lookup;
				// otherwise the TNS alias is used as the server.
				if (thin) {
					connectionStringBuilder.Direct = true;
					connectionStringBuilder.Server = host;
					// The port comes from the editor rather than from a parameter.
					connectionStringBuilder.Port = (int)listenerPortNumber.Value;
					connectionStringBuilder.Sid = SID;
				} else {
					connectionStringBuilder.Server = TNS;
                }
				connection.ConnectionString = connectionStringBuilder.ToString();
				connection.Open();
				if (getVersion) {
					DataDictionary dd = new DataDictionary();
					// V$INSTANCE is loaded into a DataDictionary and VERSION is taken from its
					// first row; the row is updated only once the connection has opened.
					dd.AddTable(connection, "V$INSTANCE");
					CurrentRecord.ORACLE_VERSION = (string)dd.INSTANCE.Rows[0]["VERSION"];
				}
				return null;
			} catch {
				// User "sys" and SID "ORCL" give "Can't connect to sys@ORCL".
				Antlr.StringTemplate.StringTemplate template = new Antlr.StringTemplate.StringTemplate("Can't connect to $user$@$sid$");
				template.SetAttribute("user", userName);
				template.SetAttribute("sid", SID);
				return template.ToString();
			} finally {
				connection.Close();
			}
		}

		private void RegisterDatabaseWizard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Runs on every close, including those started by Finish and Cancel; after Finish has
			// ended the edit, nothing is left pending to cancel.
			currencyManager.CancelCurrentEdit();
		}

		private void thinClient_CheckedChanged(object sender, System.EventArgs e) {
			updateListenerPortEnabled();
		}

		protected void updateListenerPortEnabled() {
            // The listener port matters only for direct connections, so it can be edited only
            // while that box is ticked.
            listenerPortNumber.Enabled = thinClient.Checked;
        }

		private void oracleHomeButton_Click(object sender, System.EventArgs e) {
			// The browser lists folders through an agent built from the current agent fields and
			// writes the chosen path into oracleHome.
			FileBrowser.UpdateTextEdit(
				new Target() { Agent = AgentUtilities.NewAgent(agentUserName.Text, agentPassword.Text, agentHostName.Text, (int)agentPortNumber.Value)},
				oracleHome
			);
		}

		private void testAgentButton_Click(object sender, System.EventArgs e) {
			// Only a WebException is turned into a message box; any other exception from building
			// or querying the agent is left to ExceptionManager.Try.
			ExceptionManager.Try(delegate() {
				try {
					Target target = new Target();
					target.Agent = AgentUtilities.NewAgent(agentUserName.Text, agentPassword.Text, agentHostName.Text, (int)agentPortNumber.Value);
					MessageBox.Show(string.Format("Connected to Agent (Version: {0})", target.Agent.GetVersion()));
				} catch (System.Net.WebException) {
					MessageBox.Show("Can't connect to the agent");
				}
			});			
		}

		private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e) {
			// The whole handler runs inside ExceptionManager.Try, so after a failed commit
			// rethrows, Close is skipped and the form stays open.
			ExceptionManager.Try(delegate() {
				CurrentRecord.LAST_MODIFY_DT_TM = DateTime.Now;
				// This must run before EndCurrentEdit so the committed row holds the encrypted
				// passwords rather than the plain text loaded by edit. A failed commit decrypts them
				// again, so the next Finish does not encrypt them twice.
				Utilities.EncryptPasswords(CurrentRecord);
				try {
					currencyManager.EndCurrentEdit();
					catalog.Commit();
				} catch {
					Utilities.DecryptPasswords(CurrentRecord);
					throw;
				}
				// The main window is refreshed only after the commit has succeeded.
				MainForm.Instance.UpdateUIOptions();
				Close();
			});
		}

		private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e) {
			// Cancelling drops the pending edit, including a row added by AddNew. RejectChanges
			// then reverts every other uncommitted change in the table, such as SEPARATOR and
			// OPERATING_SYSTEM written during validation.
			currencyManager.CancelCurrentEdit();
			catalog.DATABASES.RejectChanges();
			Close();
		}

        #region Visual Studio Component Designer
		
        /// <summary>
        /// The designer container owns errorProvider, so disposing it releases the provider too.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The Pages array sets the step order (welcome, location, Oracle, tags), which differs
        /// from the Controls order. The connection combo maps "Bequeath" to 0 and "TNS Alias" to 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tagsPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.tagValue9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue10 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagName10 = new DevExpress.XtraEditors.TextEdit();
            this.tagValue7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tagValue1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.tagName6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tagName7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.tagName9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tagName8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.tagName5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tagName1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tagName2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tagName4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tagName3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.locationPage = new DevExpress.XtraWizard.WizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.oracleHomeButton = new DevExpress.XtraEditors.SimpleButton();
            this.oracleHome = new DevExpress.XtraEditors.TextEdit();
            this.testAgentButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.agentPortNumber = new DevExpress.XtraEditors.SpinEdit();
            this.agentUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.agentPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.agentHostName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.oraclePage = new DevExpress.XtraWizard.WizardPage();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.connectionComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.serverTNSAlias = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.clientTNSAlias = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.skipConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.listenerPortNumber = new DevExpress.XtraEditors.SpinEdit();
            this.systemPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.thinClient = new DevExpress.XtraEditors.CheckEdit();
            this.sysPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.service = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.tagsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName3.Properties)).BeginInit();
            this.locationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oracleHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentHostName.Properties)).BeginInit();
            this.oraclePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTNSAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientTNSAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listenerPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thinClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.tagsPage);
            this.wizardControl.Controls.Add(this.locationPage);
            this.wizardControl.Controls.Add(this.oraclePage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.locationPage,
            this.oraclePage,
            this.tagsPage});
            this.wizardControl.Text = "Database Registration Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.richTextBox1);
            this.welcomePage.IntroductionText = "This wizard helps you start up a database on another computer including options fo" +
    "r starting the networking components.\r\n";
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.Text = "Welcome to the Database Registration Wizard";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(522, 204);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "This wizard will help you register a new database with Safeguard.";
            // 
            // tagsPage
            // 
            this.tagsPage.Controls.Add(this.tagValue9);
            this.tagsPage.Controls.Add(this.tagValue8);
            this.tagsPage.Controls.Add(this.tagValue10);
            this.tagsPage.Controls.Add(this.tagName10);
            this.tagsPage.Controls.Add(this.tagValue7);
            this.tagsPage.Controls.Add(this.tagValue6);
            this.tagsPage.Controls.Add(this.tagValue5);
            this.tagsPage.Controls.Add(this.tagValue4);
            this.tagsPage.Controls.Add(this.tagValue3);
            this.tagsPage.Controls.Add(this.tagValue2);
            this.tagsPage.Controls.Add(this.tagValue1);
            this.tagsPage.Controls.Add(this.panelControl8);
            this.tagsPage.Controls.Add(this.panelControl6);
            this.tagsPage.Controls.Add(this.panelControl7);
            this.tagsPage.Controls.Add(this.tagName6);
            this.tagsPage.Controls.Add(this.labelControl14);
            this.tagsPage.Controls.Add(this.tagName7);
            this.tagsPage.Controls.Add(this.labelControl15);
            this.tagsPage.Controls.Add(this.tagName9);
            this.tagsPage.Controls.Add(this.labelControl16);
            this.tagsPage.Controls.Add(this.tagName8);
            this.tagsPage.Controls.Add(this.labelControl17);
            this.tagsPage.Controls.Add(this.labelControl18);
            this.tagsPage.Controls.Add(this.labelControl20);
            this.tagsPage.Controls.Add(this.tagName5);
            this.tagsPage.Controls.Add(this.labelControl21);
            this.tagsPage.Controls.Add(this.panelControl4);
            this.tagsPage.Controls.Add(this.tagName1);
            this.tagsPage.Controls.Add(this.labelControl13);
            this.tagsPage.Controls.Add(this.tagName2);
            this.tagsPage.Controls.Add(this.labelControl12);
            this.tagsPage.Controls.Add(this.tagName4);
            this.tagsPage.Controls.Add(this.labelControl8);
            this.tagsPage.Controls.Add(this.tagName3);
            this.tagsPage.Controls.Add(this.labelControl7);
            this.tagsPage.Controls.Add(this.labelControl1);
            this.tagsPage.Controls.Add(this.labelControl3);
            this.tagsPage.Controls.Add(this.labelControl11);
            this.tagsPage.Name = "tagsPage";
            this.tagsPage.Text = "Would you like to tag this database to allow for easier organization?";
            // 
            // tagValue9
            // 
            this.tagValue9.Location = new System.Drawing.Point(418, 108);
            this.tagValue9.Name = "tagValue9";
            this.tagValue9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue9.Size = new System.Drawing.Size(100, 20);
            this.tagValue9.TabIndex = 8;
            // 
            // tagValue8
            // 
            this.tagValue8.Location = new System.Drawing.Point(418, 82);
            this.tagValue8.Name = "tagValue8";
            this.tagValue8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue8.Size = new System.Drawing.Size(100, 20);
            this.tagValue8.TabIndex = 7;
            // 
            // tagValue10
            // 
            this.tagValue10.Location = new System.Drawing.Point(418, 134);
            this.tagValue10.Name = "tagValue10";
            this.tagValue10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue10.Size = new System.Drawing.Size(100, 20);
            this.tagValue10.TabIndex = 9;
            // 
            // tagName10
            // 
            this.tagName10.Location = new System.Drawing.Point(312, 134);
            this.tagName10.Name = "tagName10";
            this.tagName10.Properties.ReadOnly = true;
            this.tagName10.Size = new System.Drawing.Size(100, 20);
            this.tagName10.TabIndex = 87;
            this.tagName10.TabStop = false;
            // 
            // tagValue7
            // 
            this.tagValue7.Location = new System.Drawing.Point(418, 56);
            this.tagValue7.Name = "tagValue7";
            this.tagValue7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue7.Size = new System.Drawing.Size(100, 20);
            this.tagValue7.TabIndex = 6;
            // 
            // tagValue6
            // 
            this.tagValue6.Location = new System.Drawing.Point(418, 30);
            this.tagValue6.Name = "tagValue6";
            this.tagValue6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue6.Size = new System.Drawing.Size(100, 20);
            this.tagValue6.TabIndex = 5;
            // 
            // tagValue5
            // 
            this.tagValue5.Location = new System.Drawing.Point(146, 134);
            this.tagValue5.Name = "tagValue5";
            this.tagValue5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue5.Size = new System.Drawing.Size(100, 20);
            this.tagValue5.TabIndex = 4;
            // 
            // tagValue4
            // 
            this.tagValue4.Location = new System.Drawing.Point(146, 108);
            this.tagValue4.Name = "tagValue4";
            this.tagValue4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue4.Size = new System.Drawing.Size(100, 20);
            this.tagValue4.TabIndex = 3;
            // 
            // tagValue3
            // 
            this.tagValue3.Location = new System.Drawing.Point(146, 82);
            this.tagValue3.Name = "tagValue3";
            this.tagValue3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue3.Size = new System.Drawing.Size(100, 20);
            this.tagValue3.TabIndex = 2;
            // 
            // tagValue2
            // 
            this.tagValue2.Location = new System.Drawing.Point(146, 56);
            this.tagValue2.Name = "tagValue2";
            this.tagValue2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue2.Size = new System.Drawing.Size(100, 20);
            this.tagValue2.TabIndex = 1;
            // 
            // tagValue1
            // 
            this.tagValue1.Location = new System.Drawing.Point(146, 30);
            this.tagValue1.Name = "tagValue1";
            this.tagValue1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tagValue1.Size = new System.Drawing.Size(100, 20);
            this.tagValue1.TabIndex = 0;
            // 
            // panelControl8
            // 
            this.panelControl8.Location = new System.Drawing.Point(418, 22);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(100, 2);
            this.panelControl8.TabIndex = 90;
            // 
            // panelControl6
            // 
            this.panelControl6.Location = new System.Drawing.Point(312, 22);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(100, 2);
            this.panelControl6.TabIndex = 112;
            // 
            // panelControl7
            // 
            this.panelControl7.Location = new System.Drawing.Point(146, 22);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(100, 2);
            this.panelControl7.TabIndex = 111;
            // 
            // tagName6
            // 
            this.tagName6.Location = new System.Drawing.Point(312, 30);
            this.tagName6.Name = "tagName6";
            this.tagName6.Properties.ReadOnly = true;
            this.tagName6.Size = new System.Drawing.Size(100, 20);
            this.tagName6.TabIndex = 110;
            this.tagName6.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(275, 59);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 13);
            this.labelControl14.TabIndex = 109;
            this.labelControl14.Text = "Tag 7:";
            // 
            // tagName7
            // 
            this.tagName7.Location = new System.Drawing.Point(312, 56);
            this.tagName7.Name = "tagName7";
            this.tagName7.Properties.ReadOnly = true;
            this.tagName7.Size = new System.Drawing.Size(100, 20);
            this.tagName7.TabIndex = 108;
            this.tagName7.TabStop = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(275, 85);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(31, 13);
            this.labelControl15.TabIndex = 107;
            this.labelControl15.Text = "Tag 8:";
            // 
            // tagName9
            // 
            this.tagName9.Location = new System.Drawing.Point(312, 108);
            this.tagName9.Name = "tagName9";
            this.tagName9.Properties.ReadOnly = true;
            this.tagName9.Size = new System.Drawing.Size(100, 20);
            this.tagName9.TabIndex = 106;
            this.tagName9.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(269, 137);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 105;
            this.labelControl16.Text = "Tag 10:";
            // 
            // tagName8
            // 
            this.tagName8.Location = new System.Drawing.Point(312, 82);
            this.tagName8.Name = "tagName8";
            this.tagName8.Properties.ReadOnly = true;
            this.tagName8.Size = new System.Drawing.Size(100, 20);
            this.tagName8.TabIndex = 104;
            this.tagName8.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(275, 111);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(31, 13);
            this.labelControl17.TabIndex = 103;
            this.labelControl17.Text = "Tag 9:";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(312, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 13);
            this.labelControl18.TabIndex = 102;
            this.labelControl18.Text = "Name:";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(418, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(30, 13);
            this.labelControl20.TabIndex = 101;
            this.labelControl20.Text = "Value:";
            // 
            // tagName5
            // 
            this.tagName5.Location = new System.Drawing.Point(40, 134);
            this.tagName5.Name = "tagName5";
            this.tagName5.Properties.ReadOnly = true;
            this.tagName5.Size = new System.Drawing.Size(100, 20);
            this.tagName5.TabIndex = 100;
            this.tagName5.TabStop = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(275, 33);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(31, 13);
            this.labelControl21.TabIndex = 99;
            this.labelControl21.Text = "Tag 6:";
            // 
            // panelControl4
            // 
            this.panelControl4.Location = new System.Drawing.Point(40, 22);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(100, 2);
            this.panelControl4.TabIndex = 88;
            // 
            // tagName1
            // 
            this.tagName1.Location = new System.Drawing.Point(40, 30);
            this.tagName1.Name = "tagName1";
            this.tagName1.Properties.ReadOnly = true;
            this.tagName1.Size = new System.Drawing.Size(100, 20);
            this.tagName1.TabIndex = 0;
            this.tagName1.TabStop = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(3, 59);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 13);
            this.labelControl13.TabIndex = 98;
            this.labelControl13.Text = "Tag 2:";
            // 
            // tagName2
            // 
            this.tagName2.Location = new System.Drawing.Point(40, 56);
            this.tagName2.Name = "tagName2";
            this.tagName2.Properties.ReadOnly = true;
            this.tagName2.Size = new System.Drawing.Size(100, 20);
            this.tagName2.TabIndex = 2;
            this.tagName2.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(3, 85);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 13);
            this.labelControl12.TabIndex = 97;
            this.labelControl12.Text = "Tag 3:";
            // 
            // tagName4
            // 
            this.tagName4.Location = new System.Drawing.Point(40, 108);
            this.tagName4.Name = "tagName4";
            this.tagName4.Properties.ReadOnly = true;
            this.tagName4.Size = new System.Drawing.Size(100, 20);
            this.tagName4.TabIndex = 96;
            this.tagName4.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(3, 137);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 95;
            this.labelControl8.Text = "Tag 5:";
            // 
            // tagName3
            // 
            this.tagName3.Location = new System.Drawing.Point(40, 82);
            this.tagName3.Name = "tagName3";
            this.tagName3.Properties.ReadOnly = true;
            this.tagName3.Size = new System.Drawing.Size(100, 20);
            this.tagName3.TabIndex = 4;
            this.tagName3.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(3, 111);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 94;
            this.labelControl7.Text = "Tag 4:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "Name:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(146, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 91;
            this.labelControl3.Text = "Value:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(3, 33);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(31, 13);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Tag 1:";
            // 
            // locationPage
            // 
            this.locationPage.Controls.Add(this.labelControl4);
            this.locationPage.Controls.Add(this.oracleHomeButton);
            this.locationPage.Controls.Add(this.oracleHome);
            this.locationPage.Controls.Add(this.testAgentButton);
            this.locationPage.Controls.Add(this.labelControl19);
            this.locationPage.Controls.Add(this.agentPortNumber);
            this.locationPage.Controls.Add(this.agentUserName);
            this.locationPage.Controls.Add(this.labelControl22);
            this.locationPage.Controls.Add(this.agentPassword);
            this.locationPage.Controls.Add(this.labelControl23);
            this.locationPage.Controls.Add(this.agentHostName);
            this.locationPage.Controls.Add(this.labelControl24);
            this.locationPage.Name = "locationPage";
            this.locationPage.Text = "Where are the Safeguard Agent and Oracle database installed?";
            this.locationPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.locationPage_PageValidating);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(112, 13);
            this.labelControl4.TabIndex = 67;
            this.labelControl4.Text = "Oracle Home Directory:";
            // 
            // oracleHomeButton
            // 
            this.oracleHomeButton.Location = new System.Drawing.Point(430, 142);
            this.oracleHomeButton.Name = "oracleHomeButton";
            this.oracleHomeButton.Size = new System.Drawing.Size(75, 23);
            this.oracleHomeButton.TabIndex = 6;
            this.oracleHomeButton.Text = "Choose";
            this.oracleHomeButton.Click += new System.EventHandler(this.oracleHomeButton_Click);
            // 
            // oracleHome
            // 
            this.oracleHome.Location = new System.Drawing.Point(129, 145);
            this.oracleHome.Name = "oracleHome";
            this.oracleHome.Size = new System.Drawing.Size(295, 20);
            this.oracleHome.TabIndex = 5;
            // 
            // testAgentButton
            // 
            this.testAgentButton.Location = new System.Drawing.Point(73, 81);
            this.testAgentButton.Name = "testAgentButton";
            this.testAgentButton.Size = new System.Drawing.Size(122, 23);
            this.testAgentButton.TabIndex = 4;
            this.testAgentButton.Text = "Test Connection";
            this.testAgentButton.Click += new System.EventHandler(this.testAgentButton_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(360, 6);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(64, 13);
            this.labelControl19.TabIndex = 64;
            this.labelControl19.Text = "Port Number:";
            // 
            // agentPortNumber
            // 
            this.agentPortNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.agentPortNumber.Location = new System.Drawing.Point(430, 3);
            this.agentPortNumber.Name = "agentPortNumber";
            this.agentPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.agentPortNumber.Properties.IsFloatValue = false;
            this.agentPortNumber.Properties.Mask.EditMask = "N00";
            this.agentPortNumber.Properties.MaxValue = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.agentPortNumber.Size = new System.Drawing.Size(72, 20);
            this.agentPortNumber.TabIndex = 1;
            // 
            // agentUserName
            // 
            this.agentUserName.Location = new System.Drawing.Point(73, 29);
            this.agentUserName.Name = "agentUserName";
            this.agentUserName.Size = new System.Drawing.Size(260, 20);
            this.agentUserName.TabIndex = 2;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(17, 58);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(50, 13);
            this.labelControl22.TabIndex = 61;
            this.labelControl22.Text = "Password:";
            // 
            // agentPassword
            // 
            this.agentPassword.Location = new System.Drawing.Point(73, 55);
            this.agentPassword.Name = "agentPassword";
            this.agentPassword.Properties.PasswordChar = '*';
            this.agentPassword.Size = new System.Drawing.Size(260, 20);
            this.agentPassword.TabIndex = 3;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(11, 6);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(56, 13);
            this.labelControl23.TabIndex = 63;
            this.labelControl23.Text = "Host Name:";
            // 
            // agentHostName
            // 
            this.agentHostName.Location = new System.Drawing.Point(73, 3);
            this.agentHostName.Name = "agentHostName";
            this.agentHostName.Size = new System.Drawing.Size(260, 20);
            this.agentHostName.TabIndex = 0;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(11, 32);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(56, 13);
            this.labelControl24.TabIndex = 62;
            this.labelControl24.Text = "User Name:";
            // 
            // oraclePage
            // 
            this.oraclePage.Controls.Add(this.labelControl10);
            this.oraclePage.Controls.Add(this.connectionComboBox);
            this.oraclePage.Controls.Add(this.serverTNSAlias);
            this.oraclePage.Controls.Add(this.labelControl27);
            this.oraclePage.Controls.Add(this.clientTNSAlias);
            this.oraclePage.Controls.Add(this.labelControl9);
            this.oraclePage.Controls.Add(this.skipConfirmation);
            this.oraclePage.Controls.Add(this.listenerPortNumber);
            this.oraclePage.Controls.Add(this.systemPassword);
            this.oraclePage.Controls.Add(this.labelControl2);
            this.oraclePage.Controls.Add(this.thinClient);
            this.oraclePage.Controls.Add(this.sysPassword);
            this.oraclePage.Controls.Add(this.labelControl5);
            this.oraclePage.Controls.Add(this.service);
            this.oraclePage.Controls.Add(this.labelControl6);
            this.oraclePage.Name = "oraclePage";
            this.oraclePage.Text = "What is the name of your database and what are the passwords?";
            this.oraclePage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.oraclePage_PageValidating);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(251, 58);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(86, 13);
            this.labelControl10.TabIndex = 82;
            this.labelControl10.Text = "Script connection:";
            // 
            // connectionComboBox
            // 
            this.connectionComboBox.Location = new System.Drawing.Point(343, 55);
            this.connectionComboBox.Name = "connectionComboBox";
            this.connectionComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.connectionComboBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bequeath", new decimal(new int[] {
                                                                                                        0,
                                                                                                        0,
                                                                                                        0,
                                                                                                        0}), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TNS Alias", new decimal(new int[] {
                                                                                                       1,
                                                                                                       0,
                                                                                                       0,
                                                                                                       0}), -1)});
            this.connectionComboBox.Size = new System.Drawing.Size(120, 20);
            this.connectionComboBox.TabIndex = 5;
            // 
            // serverTNSAlias
            // 
            this.serverTNSAlias.Location = new System.Drawing.Point(92, 29);
            this.serverTNSAlias.Name = "serverTNSAlias";
            this.serverTNSAlias.Size = new System.Drawing.Size(120, 20);
            this.serverTNSAlias.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(3, 32);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(83, 13);
            this.labelControl27.TabIndex = 81;
            this.labelControl27.Text = "Server TNS Alias:";
            // 
            // clientTNSAlias
            // 
            this.clientTNSAlias.Location = new System.Drawing.Point(92, 3);
            this.clientTNSAlias.Name = "clientTNSAlias";
            this.clientTNSAlias.Size = new System.Drawing.Size(120, 20);
            this.clientTNSAlias.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 13);
            this.labelControl9.TabIndex = 80;
            this.labelControl9.Text = "Client TNS Alias:";
            // 
            // skipConfirmation
            // 
            this.skipConfirmation.Location = new System.Drawing.Point(90, 122);
            this.skipConfirmation.Name = "skipConfirmation";
            this.skipConfirmation.Properties.Caption = "Skip the confirmation of the Oracle settings";
            this.skipConfirmation.Size = new System.Drawing.Size(244, 18);
            this.skipConfirmation.TabIndex = 8;
            // 
            // listenerPortNumber
            // 
            this.listenerPortNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.listenerPortNumber.Location = new System.Drawing.Point(259, 96);
            this.listenerPortNumber.Name = "listenerPortNumber";
            this.listenerPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.listenerPortNumber.Properties.IsFloatValue = false;
            this.listenerPortNumber.Properties.Mask.EditMask = "N00";
            this.listenerPortNumber.Properties.MaxValue = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.listenerPortNumber.Size = new System.Drawing.Size(75, 20);
            this.listenerPortNumber.TabIndex = 7;
            // 
            // systemPassword
            // 
            this.systemPassword.Location = new System.Drawing.Point(343, 29);
            this.systemPassword.Name = "systemPassword";
            this.systemPassword.Properties.PasswordChar = '*';
            this.systemPassword.Size = new System.Drawing.Size(120, 20);
            this.systemPassword.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(246, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 79;
            this.labelControl2.Text = "SYSTEM password:";
            // 
            // thinClient
            // 
            this.thinClient.Location = new System.Drawing.Point(90, 96);
            this.thinClient.Name = "thinClient";
            this.thinClient.Properties.Caption = "Use direct connection on port:";
            this.thinClient.Size = new System.Drawing.Size(166, 18);
            this.thinClient.TabIndex = 6;
            this.thinClient.CheckedChanged += new System.EventHandler(this.thinClient_CheckedChanged);
            // 
            // sysPassword
            // 
            this.sysPassword.Location = new System.Drawing.Point(343, 3);
            this.sysPassword.Name = "sysPassword";
            this.sysPassword.Properties.PasswordChar = '*';
            this.sysPassword.Size = new System.Drawing.Size(120, 20);
            this.sysPassword.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(266, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "SYS password:";
            // 
            // service
            // 
            this.service.Location = new System.Drawing.Point(92, 55);
            this.service.Name = "service";
            this.service.Size = new System.Drawing.Size(120, 20);
            this.service.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 77;
            this.labelControl6.Text = "Service/SID:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // RegisterDatabaseWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 366);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RegisterDatabaseWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterDatabaseWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.tagsPage.ResumeLayout(false);
            this.tagsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagName3.Properties)).EndInit();
            this.locationPage.ResumeLayout(false);
            this.locationPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oracleHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentHostName.Properties)).EndInit();
            this.oraclePage.ResumeLayout(false);
            this.oraclePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTNSAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientTNSAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skipConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listenerPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thinClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
	}
}
