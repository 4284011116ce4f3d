/*
 * Fills the schedule tree and calendar from a target's stored schedules, lets users edit or delete
 * those schedules, and connects ribbon, menu and grid events to agent, report and wizard actions.
 * loadSchedules turns each SCHEDULESRow's XML into a RemoteJob. It adds one tree node per row and
 * one calendar appointment per forecast occurrence, and stores the row on both so the edit and
 * delete handlers can get it back. Deleting follows a fixed order: delete the row, save it through
 * a table adapter, commit the catalog, then resend the target's schedules to its agent. Many agent
 * and report actions are wrapped in ExceptionManager.Try or Wait.
 */
namespace Safeguard
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.Data.Filtering;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraScheduler;
	using DevExpress.XtraTreeList.Nodes;

	using Powder.Utilities;
	using Safeguard.Datasets;
	using Safeguard.Properties;

	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Rebuilds the tree and calendar for one target, replacing whatever an earlier call
		/// loaded.
		/// </summary>
		protected void loadSchedules(Target target)
		{
			SchedulerStorage storage = scheduler.Storage;

			// Ensures one custom field mapping exists so every appointment has a slot at index 0
			// to carry its SCHEDULESRow. The count check stops repeated loads from adding more
			// mappings.
			if (storage.Appointments.CustomFieldMappings.Count == 0) {
				storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping());
			}

			Datasets.Catalog.SCHEDULESDataTable schedules = target.Catalog.NewSchedulesTableAdapter().GetDatabaseSchedules(target.Database.DATABASE_UID);

			// BeginUpdate batches the clear and all the adds below until EndUpdate; clearing first
			// drops the previous target's appointments.
			storage.BeginUpdate();
			storage.Appointments.Clear();

			// Paired with EndUnboundLoad after the loop; nodes are appended without a data source.
			schedulesTree.BeginUnboundLoad();
			schedulesTree.ClearNodes();

			foreach (Datasets.Catalog.SCHEDULESRow schedule in schedules.Rows) {
				RemoteJob job = RemoteJob.FromXML(schedule.XML) ;
				XMLScript script = job.XMLScript;
				// The node shows the script description and the enabled flag as a boolean; a null
				// parent makes it a root node.
				TreeListNode node = schedulesTree.AppendNode(new object[] { script.Description, schedule.ENABLED.AsBoolean() }, null);
				// Backup scripts get image 3; every other script type, exports included, gets
				// image 4.
				node.StateImageIndex = (script is BackupScript) ? 3 : 4;
				node.Tag = schedule;

				// Forecast may return null, which the check further down handles by adding no
				// appointments for this schedule.
				DateTime[] occurrences = job.Schedule.Forecast() ;

				String subject=null;
				// Scripts that are neither backup nor export keep a null subject and label -1.
				// Backups use label 5 and exports label 8. A BackupObjects value not listed in the
				// switch leaves the subject null.
				Int32 labelId = -1;
				if (script is BackupScript) {
					BackupScript bs = (BackupScript)script;
					switch (bs.BackupObjects) {
						case BackupObjects.DatabaseAndLogs : subject = "Data and logs" ; break;
						case BackupObjects.DatabaseOnly : subject = "Data only" ; break;
						case BackupObjects.LogsOnly : subject = "Logs only" ; break;
						case BackupObjects.Tablespaces : subject = "Tablespaces"; break;
						case BackupObjects.DataFiles : subject = "Data files"; break;
						default : break ;
					}

					labelId = 5;
				} else {
					if (script is ExportScript) {
						ExportScript es = (ExportScript)script;

						subject = "Export - ";

						// Owners take precedence over tables: an export naming 2 owners and 3
						// tables is titled "Export - Schemas", and one naming neither is "Export -
						// Full".
						if (es.Owners.Count > 0) {
							subject += "Schemas";
						} else if (es.Tables.Count > 0) {
							subject += "Tables";
						} else {
							subject += "Full";
						}

						labelId = 8;
					}
				}

				if (occurrences != null) {
					foreach(DateTime occurrence in occurrences) {
						Appointment appointment = storage.CreateAppointment(AppointmentType.Normal);
						appointment.Start = occurrence;
						appointment.Subject = subject;
						appointment.LabelId = labelId;
						// Holds the source row so the delete and edit handlers can cast it back
						// from CustomFields[0].
						appointment.CustomFields[0] = schedule;
						storage.Appointments.Add(appointment) ;
					}
					// Each schedule with occurrences overwrites the start, so the view ends at the
					// first occurrence of the last such schedule in the table.
					if (occurrences.Length > 0)
						scheduler.Start = occurrences[0];
				}
			}

			storage.EndUpdate();
			schedulesTree.EndUnboundLoad();

			// Forces the tree to build its nodes so MoveFirst can focus the first schedule.
			schedulesTree.ForceInitialize();
			schedulesTree.MoveFirst();
		}

		private void editDateModified(object sender,System.EventArgs e) { Requery() ; }

		/// <summary>
		/// Only the four backed-up size columns are reformatted as readable file sizes.
		/// </summary>
		private void customColumnDisplayText(object sender,DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			if (e.Column == summaryDataBackedUp || e.Column == summaryLogsBackedUp || e.Column == targetDataBackedUp || e.Column == targetLogsBackedUp) {
				try {
					// A value that cannot convert to decimal, such as DBNull, throws, and the cell
					// is shown blank instead.
					e.DisplayText = Utilities.ReadableFileSize(Convert.ToDecimal(e.Value));
				} catch (Exception) {
					e.DisplayText = "";
				}
			}
		}

		/// <summary>
		/// Setting Cancel when the user declines keeps the appointments and skips the deleted
		/// handler's work.
		/// </summary>
		private void schedulerStorage_AppointmentDeleting(object sender,DevExpress.XtraScheduler.PersistentObjectCancelEventArgs e) { e.Cancel = !Utilities.Confirm("Are you sure you want to delete these scheduled operations?") ; }
		/// <summary>
		/// Several appointments can share one row, one per occurrence. The row-state check skips
		/// rows already deleted earlier in this batch, so each schedule is deleted, saved,
		/// committed and resent only once.
		/// </summary>
		private void schedulerStorage_AppointmentsDeleted(object sender,DevExpress.XtraScheduler.PersistentObjectsEventArgs e) {
			Datasets.CatalogTableAdapters.SCHEDULESTableAdapter adapter = catalog.NewSchedulesTableAdapter();
			foreach (Appointment appointment in e.Objects) {
				Datasets.Catalog.SCHEDULESRow schedule = (Datasets.Catalog.SCHEDULESRow)appointment.CustomFields[0];
				switch (schedule.RowState) {
					case DataRowState.Detached:
					case DataRowState.Deleted:
						break;
					default:
						// The target is looked up before Delete because a deleted row's field
						// values can no longer be read.
						Target target = catalog.GetTarget(schedule.DATABASE_UID);
						schedule.Delete();
						adapter.Update(schedule);
						catalog.Commit();
						target.SendSchedules();
						break;
				}
			}
			// Refreshes the detail view after all deletions have been saved.
			QueryDetail();
		}

		/// <summary>
		/// Marking the event handled suppresses the scheduler's built-in form and opens the
		/// schedule's own wizard instead.
		/// </summary>
		private void scheduler_EditAppointmentFormShowing(object sender, DevExpress.XtraScheduler.AppointmentFormEventArgs e) {
			catalog.GetTarget(SelectedDatabase);
			Datasets.Catalog.SCHEDULESRow schedule = (Datasets.Catalog.SCHEDULESRow)e.Appointment.CustomFields[0];
			editSchedule(schedule);
			e.Handled = true;
		}

		/// <summary>
		/// Picks the wizard from the script type: BackupDatabaseWizard for backups,
		/// ExportDatabaseWizard for exports. Any other script only gets a message and stays
		/// unedited.
		/// </summary>
		protected void editSchedule(Datasets.Catalog.SCHEDULESRow schedule) {
			RemoteJob job = RemoteJob.FromXML(schedule.XML);
			XMLScript script = job.XMLScript;
			if (script is BackupScript || script is ExportScript) {
				BaseWizard wizard = job.XMLScript is BackupScript ? new BackupDatabaseWizard() : (BaseWizard)new ExportDatabaseWizard();
				Instance.ShowWizard(wizard, schedule);
			} else {
				MessageBox.Show("Only Backup and Export schedules can be modified") ;
			}
		}

        /// <summary>
        /// Copies the catalog's ten tag names onto the TAG1 to TAG10 grid column captions. Without
        /// a catalog it does nothing.
        /// </summary>
        public void AssignTags()
        {
            if (catalog != null)
            {
                Tags tags = catalog.CatalogProperties.Tags;
                assignTagColumnName(tags.Tag1, colTAG1);
                assignTagColumnName(tags.Tag2, colTAG2);
                assignTagColumnName(tags.Tag3, colTAG3);
                assignTagColumnName(tags.Tag4, colTAG4);
                assignTagColumnName(tags.Tag5, colTAG5);
                assignTagColumnName(tags.Tag6, colTAG6);
                assignTagColumnName(tags.Tag7, colTAG7);
                assignTagColumnName(tags.Tag8, colTAG8);
                assignTagColumnName(tags.Tag9, colTAG9);
                assignTagColumnName(tags.Tag10, colTAG10);
            }
        }

        /// <summary>
        /// A null tag leaves the column's existing caption unchanged.
        /// </summary>
        protected void assignTagColumnName(Tag tag, GridColumn column) { if (tag != null) column.Caption = tag.Name; }

		private void ribbonControl_SelectedPageChanged(object sender, System.EventArgs e) {
			// The tab index is taken from the ribbon page index, so ribbon pages and tab pages
			// must be kept in the same order.
			tabControl.SelectedTabPageIndex = ribbonControl.Pages.IndexOf(ribbonControl.SelectedPage);
			UpdateUIOptions();
		}

		/// <summary>
		/// Defaults the submitted schedule to enabled.
		/// </summary>
		public void SubmitJob(Target target, RemoteJob remoteJob) { SubmitJob(target, remoteJob, true); }
		public void SubmitJob(Target target, RemoteJob remoteJob, bool enabled) {
			// Order matters: the job is scheduled on the target first, then the full schedule set
			// is sent to the agent, then the view is requeried.
			ExceptionManager.Try(delegate() { target.Schedule(remoteJob, enabled) ; target.SendSchedules() ; Requery() ; });
		}

		/// <summary>
		/// Custom-paints the agent host column with an icon before the text and sets Handled so the
		/// grid skips its default drawing.
		/// </summary>
		private void targetsGridView_CustomDrawCell(object sender,DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			if (e.Column == colAGENT_HOST_NAME) {
				GridRowCellState state = ((GridCellInfo)e.Cell).State;
				Rectangle rectangle = e.Bounds ;
				// Background and focus frame use the cell bounds grown by 1 pixel on every side so
				// they cover the cell edges.
				rectangle.Inflate(1, 1);
				if ((state & GridRowCellState.Selected) == GridRowCellState.Selected)
					e.Graphics.FillRectangle(e.Appearance.GetBackBrush(e.Cache), rectangle);
				if ((state & GridRowCellState.Focused) == GridRowCellState.Focused)
					e.Cache.Paint.DrawFocusRectangle(e.Graphics, rectangle, e.Appearance.ForeColor, e.Appearance.BackColor);

				rectangle = e.Bounds ;
				// The icon is a 16x16 square placed 1 pixel below the top of the cell.
				rectangle.Y += 1;  rectangle.Width = 16;  rectangle.Height = 16;
				e.Graphics.DrawImage(Resources.data, rectangle) ;

				rectangle = e.Bounds ;
				// The text starts 18 pixels right, leaving 16 for the icon plus a 2 pixel gap, and
				// its width shrinks by the same amount.
				rectangle.Width -= 18;  rectangle.X += 18;
				e.Appearance.DrawString(e.Cache, e.DisplayText, rectangle);

				e.Handled = true;
			}
		}

		private void reportItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { ExceptionManager.Try(new ExceptionManager.ClientMethod(showReport)) ; }
		protected void showReport() {
			SummaryReport report = new SummaryReport();

			// On the summary page the report covers the whole catalog; otherwise it covers the
			// selected target. Both use the current query time window.
			if (tabControl.SelectedTabPage == summaryPage)
				report.ReportOn(catalog, QueryStartTime, QueryEndTime);
			else
				report.ReportOn(SelectedTarget, QueryStartTime, QueryEndTime);
			ReportViewer.Show(report);
		}

		private void cloneDatabaseItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// The clone copies every column of the selected database. The first column gets a new
			// GUID string so the clone has its own key before it is added and opened for editing.
			object[] columnData = SelectedDatabase.ItemArray;
			columnData[0] = Guid.NewGuid().ToString();
			Datasets.Catalog.DATABASESRow row = catalog.DATABASES.NewDATABASESRow();
			row.ItemArray = columnData;
			catalog.DATABASES.AddDATABASESRow(row);
			editDatabase(row);
		}

		private void targetsGrid_MouseClick(object sender,MouseEventArgs e) { Utilities.RightMouseMenu(targetPopupMenu, e); }
		private void currentJobsGrid_MouseClick(object sender,MouseEventArgs e) { Utilities.RightMouseMenu(schedulerPopupMenu, e); }

		private void scheduler_PreparePopupMenu(object sender,DevExpress.XtraScheduler.PreparePopupMenuEventArgs e) { 
			switch (e.Menu.Id) {
				// On an appointment menu, Open is renamed Edit and the status and label submenus
				// are removed.
				case SchedulerMenuItemId.AppointmentMenu :
					e.Menu.GetMenuItemById(SchedulerMenuItemId.OpenAppointment).Caption = "Edit" ;
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.StatusSubMenu) ;
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.LabelSubMenu) ;
					break;
				case SchedulerMenuItemId.DefaultMenu :
					// Removes every create item from the empty-area menu, so calendar entries
					// cannot be made by hand here.
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent) ;
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAppointment) ;
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment) ;
					e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAllDayEvent) ;
					break;
			}
		}

		private void bulkImportItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			(new BulkImportForm() {Catalog = catalog}).Show() ;
		}

		private void updateAgentsItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
			(new AgentUpdaterForm() {Catalog = catalog}).ShowDialog();
		}

		private void pingAgentItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
            ExceptionManager.Wait(new ExceptionManager.ClientMethod(
				delegate() { 
					try { 
						// Only a WebException gets the not-running message; any other exception
						// passes to ExceptionManager.Wait.
						MessageBox.Show(String.Format("The agent on the server is running version: {0}", SelectedTarget.Agent.GetVersion())) ; 
					} catch (System.Net.WebException) {
						MessageBox.Show("Unable to contact the agent on the server.  Please verify that the agent is running.") ;
					} 
				}
			));
		}

		private void tempFileWizardItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { ShowWizard(new TempFilesWizard()) ; }

		private void backupFilesReportItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
			ExceptionManager.Try(delegate() {
				BackupFilesReport report = new BackupFilesReport();
				report.ReportOn(SelectedTarget, QueryStartTime, QueryEndTime);
				ReportViewer.Show(report);
			});
		}

		private void uploadResultsItem_ItemClick(object sender,ItemClickEventArgs e) {
			ExceptionManager.Try(delegate() { SelectedTarget.UploadCompletedJobs() ; Requery() ; });
		}

		private void reportingServicesWizardItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { ServiceWizard wizard = new ServiceWizard(); wizard.Login = login; ShowWizard(wizard) ; }
		private void archiveLogWizardItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ShowWizard(new LoggingWizard()); }

		private void scheduleJobsItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { ExceptionManager.Try(new ExceptionManager.ClientMethod(SelectedTarget.SendSchedules)); }

		private void monitorJobsItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)  {
			ExceptionManager.Try(new ExceptionManager.ClientMethod(delegate() {
				string[] jobs = SelectedTarget.Agent.ListRunningJobs();
				// A null list means no running jobs. An empty array shows no message and no
				// viewers.
				if (jobs == null) {
					MessageBox.Show("This agent is not currently running any jobs.");
				} else {
					// Each running job opens its own killable viewer; jobs whose XML comes back
					// null are skipped.
					foreach(string jobId in jobs) {
						string jobXml = SelectedTarget.Agent.GetRunningJob(jobId);
						if (jobXml.IsNotNull()) {
							RemoteJob job = RemoteJob.FromXML(jobXml);
							RemoteJobViewer viewer = new RemoteJobViewer();
							viewer.Catalog = catalog;
							viewer.Killable = true;
							viewer.ShowRemoteJob(job);
						}
					}
				}
			}));
		}

		private void pingReportingServicesItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) {
			// Every exception from the ping is caught inside and reported as unreachable, so the
			// outer Try receives none from it.
			ExceptionManager.Try(new ExceptionManager.ClientMethod(delegate() { try { SelectedTarget.Agent.PingReportingService() ; MessageBox.Show("The agent can successfully ping the reporting service.") ; } catch (Exception) { MessageBox.Show("The agent cannot contact the Reporting Service.  Please ensure that the Reporting Services is installed and running and that there is no firewall blocking access.") ; } }));
		}

		private void uploadResultsFromAllAgentsItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { 
			ExceptionManager.Try(new ExceptionManager.ClientMethod(delegate() { 
				// Failures are collected rather than stopping the run; each failing agent is
				// listed on its own line in the message.
				StringList failed = forAllAgents(delegate(Target target) { target.UploadCompletedJobs() ; });
				RefreshSelection() ;
				MessageBox.Show(failed.Count == 0 ? "Job results from all agents have been uploaded" : "Job results could not be uploaded from:\n" + string.Join("\n", failed));
			})); 
		}

		private void resendAllJobsItem_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e) { 
			ExceptionManager.Try(new ExceptionManager.ClientMethod(delegate() { 
				StringList failed = forAllAgents(delegate(Target target) { target.SendSchedules() ; });
				MessageBox.Show(failed.Count == 0 ? "All scheduled jobs have been sent to the agents" : "Scheduled jobs could not be sent for:\n" + string.Join("\n", failed));
			})); 
		}

		/// <summary>
		/// Runs action on every database's target; each database that fails is listed with its error.
		/// </summary>
		protected StringList forAllAgents(Action<Target> action) {
			// A failing database does not stop the loop. Each failure is recorded as "SERVICE on
			// HOST: message", and an empty list means every action succeeded.
			StringList failed = new StringList();
			foreach (Datasets.Catalog.DATABASESRow row in catalog.DATABASES) {
				try {
					action(catalog.GetTarget(row)) ;
				} catch (Exception ex) { failed.Add(string.Format("{0} on {1}: {2}", row.SERVICE, row.AGENT_HOST_NAME, ex.Message)); }
			}
return failed;
		}

		private void schedulesTree_MouseDoubleClick(object sender, MouseEventArgs e) {
			// A double-click with no focused node is ignored.
			if (schedulesTree.FocusedNode != null) {
				Datasets.Catalog.SCHEDULESRow schedule = (Datasets.Catalog.SCHEDULESRow)schedulesTree.FocusedNode.Tag;
				editSchedule(schedule) ;
			}
		}

		protected void deleteTreeViewSchedules() {
			// The confirmation is asked only when at least one node is selected.
			if (schedulesTree.Selection.Count > 0 && Utilities.Confirm("Are you sure you want to delete these scheduled jobs?")) {
				ExceptionManager.Try(delegate() {
					Datasets.Catalog.SCHEDULESDataTable table = null;
					foreach(TreeListNode node in schedulesTree.Selection) {
						Datasets.Catalog.SCHEDULESRow schedule = (Datasets.Catalog.SCHEDULESRow)node.Tag;
						// After the loop, table is the table of the last selected row. The single
						// adapter Update on it writes every deletion made in that table.
						table = (Datasets.Catalog.SCHEDULESDataTable)schedule.Table;
						schedule.Delete();
					}
					catalog.NewSchedulesTableAdapter().Update(table);
					catalog.Commit();
					// Only the currently selected target's schedules are resent after the commit.
					SelectedTarget.SendSchedules();
					Requery();
				});
			}
		}

		/// <summary>
		/// The Delete key runs the same confirmed deletion as the tree's selection.
		/// </summary>
		private void schedulesTree_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) deleteTreeViewSchedules(); }

		private void uptimeReportItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ExceptionManager.Try(delegate() {
				UptimeReport report = new UptimeReport();
				report.ReportOn(catalog);
				ReportViewer.Show(report);
			});
		}

		private void helpItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			System.Diagnostics.Process.Start("http://www.vendor.example/safeguard/help");
		}


		private void editTNSNamesConfigurationItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { FileEditor.EditFile(SelectedTarget, SelectedTarget.TNSNamesConfigFileName) ; }
		private void editListenerConfigurationItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { FileEditor.EditFile(SelectedTarget, SelectedTarget.ListenerConfigFileName) ; }
		private void editSQLNetConfigurationItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { FileEditor.EditFile(SelectedTarget, SelectedTarget.SQLNetConfigFileName) ; }
		private void restartListenerItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ExceptionManager.Try(new ExceptionManager.ClientMethod(delegate() { SelectedTarget.RestartListener() ; RefreshSelection() ; })) ; }

		protected override void Dispose(bool disposing)
		{
			if (disposing)	{
				if (components != null) {
					components.Dispose();
				}
				// Calendar shutdown runs only on an explicit dispose, together with the designer
				// components, before the base form disposes.
				CalendarUtils.ShutdownScheduler();
			}
			base.Dispose(disposing);
		}
	}
}
