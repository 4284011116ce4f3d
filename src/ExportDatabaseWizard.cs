/*
 * Runs a wizard that builds an export script for a database target, then saves it as a scheduled
 * remote job or shows it. Setting Target loads user and table names into two lists, and the user
 * ticks items from one of them in a grid. The page-changing handler picks which list the grid
 * shows, or skips that page for a full export. generateScript gathers the option boxes, disk path
 * and ticked names into an ExportScript, and generateRemoteJob wraps it in a job. EditSchedule
 * does the reverse, filling the controls from a saved job, so Target must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Powder.Utilities;

using Safeguard.Datasets;

namespace Safeguard {

  public partial class ExportDatabaseWizard : RequiresDatabaseWizard {
    /// <summary>
    /// These values are compared with the result of exportObjectSelection.GetSelection(), so the
    /// array built in the constructor must keep the same order.
    /// </summary>
    public const int DATABASE = 0, SELECTED_USERS = 1, SELECTED_TABLES = 2;

    protected DevExpress.XtraEditors.CheckEdit[] exportObjectSelection;

    protected ExportObjects 
      exportUsers = new ExportObjects(), 
      exportTables = new ExportObjects();

    public ExportDatabaseWizard() {
      InitializeComponent();
      // Index 0 is full, 1 is users and 2 is tables, matching DATABASE, SELECTED_USERS and
      // SELECTED_TABLES.
      exportObjectSelection = new[] { fullExport, usersExport, tablesExport };
      scheduleControl.OnShowScript += showScript;
    }

    public override Target Target {
      get { return base.Target;  }
      set {
        base.Target = value;
        scheduleControl.Target = value;
        diskChannel.Target = value;
        // Both queries alias their column as object_name, which fill reads back through the
        // OBJECT_NAME key.
        fill(exportUsers, "select username as object_name from dba_users where username not in ('SYS', 'SYSTEM')");
        fill(exportTables, @"select owner || '.' || table_name as object_name from all_tables where owner not in ('SYS', 'SYSTEM')");
      }
    }

    /// <summary>
    /// Adds one ExportObject per row, holding only the name; Selected keeps its default until the
    /// grid or EditSchedule sets it.
    /// </summary>
    protected void fill(ExportObjects result, string sql) {
      DataTable table = target.ExecuteSQL(sql, true);
      ExportObject exportObject;
      foreach (DataRow row in table.Rows) {
        exportObject = new ExportObject();
        exportObject.Name = row["OBJECT_NAME"].ToString();
        result.Add(exportObject);
      }
    }

    private void wizardControl_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e) {
      if (e.Direction == DevExpress.XtraWizard.Direction.Forward) {
        // Only forward moves off the object-choice page are redirected. A full export jumps
        // straight to the options page, and the other two choices bind their list to the grid
        // first.
        if (e.PrevPage == exportObjectsPage) {
          switch (exportObjectSelection.GetSelection()) {
            case DATABASE: e.Page = optionsPage; break;
            case SELECTED_USERS: {
              selectedObjectsGrid.DataSource = exportUsers;
              selectedObjectsGridView.MoveFirst();
              e.Page = selectedObjectsPage;
              break;
            }
            case SELECTED_TABLES: {
              selectedObjectsGrid.DataSource = exportTables;
              selectedObjectsGridView.MoveFirst();
              e.Page = selectedObjectsPage;
              break;
            }
          }
        }
      }
    }

    private void selectedObjectsPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
      // This page is only reached for users or tables, so every choice other than users uses the
      // tables list.
      ExportObjects exportObjects = exportObjectSelection.GetSelection() == SELECTED_USERS ? exportUsers : exportTables;

      if (exportObjects.Count(o => o.Selected) == 0) {
        e.Valid = false;
        e.ErrorText = "Please select at least one item to export";
      }
    }

    private void diskDestinationPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
      if (diskChannel.HasErrors) {
        e.Valid = false;
        e.ErrorText = "Please correct the indicated values";
      }
    }

    protected ExportScript generateScript() {
      var script = new ExportScript {
        Target = target,
        IncludeData = includeData.Checked,
        IncludeIndexes = includeIndexes.Checked,
        IncludeConstraints = includeConstraints.Checked,
        IncludeTriggers = includeTriggers.Checked,
        IncludeGrants = includeGrants.Checked,
        Consistent = consistent.Checked,
        Compress = compress.Checked,
        Direct = direct.Checked,
        Path = diskChannel.Path
      };
      // Only one list is filled, and a full export leaves both Owners and Tables empty.
      // EditSchedule relies on this to tell the three cases apart.
      if (usersExport.Checked) {
        transfer(exportUsers, script.Owners);
      } else if (tablesExport.Checked) {
        transfer(exportTables, script.Tables);
      }
      return script;
    }

    protected void transfer(ExportObjects exportObjects, StringList list) {
      foreach (ExportObject exportObject in exportObjects.Where(o => o.Selected)) {
        list.Add(exportObject.Name);
      }
    }

    /// <summary>
    /// Ticks each object whose name appears in the list; the first match ends the inner search.
    /// Names with no match are dropped, so for ["SCOTT"] nothing is ticked unless fill already
    /// loaded SCOTT.
    /// </summary>
    protected void transfer(StringList list, ExportObjects exportObjects) {
      foreach (string item in list) {
        foreach (ExportObject exportObject in exportObjects) {
          if (item == exportObject.Name) {
            exportObject.Selected = true;
            break;
          }
        }
      }
    }

    protected void saveScript() {
      scheduleControl.SaveScript(generateRemoteJob());
    }

    protected void showScript() {
      // Builds only the script, without a job or disk settings, for preview through
      // scheduleControl's OnShowScript event.
      RemoteJobViewer.Show(generateScript());
    }

    protected RemoteJob generateRemoteJob() {
      RemoteJob job = target.NewExportJob();
      // The disk channel writes its settings into the job before the script is attached.
      diskChannel.SaveTo(job);
      job.XMLScript = generateScript();
      return job;
    }

    public override void EditSchedule(Catalog.SCHEDULESRow schedule) {
      RemoteJob job = RemoteJob.FromXML(schedule.XML);
      // A job of another kind fails here with InvalidCastException.
      ExportScript exportScript = (ExportScript)job.XMLScript;
      scheduleControl.EditSchedule(job, schedule.ENABLED.AsBoolean());
      includeData.Checked = exportScript.IncludeData;
      includeIndexes.Checked = exportScript.IncludeIndexes;
      includeConstraints.Checked = exportScript.IncludeConstraints;
      includeTriggers.Checked = exportScript.IncludeTriggers;
      includeGrants.Checked = exportScript.IncludeGrants;
      consistent.Checked = exportScript.Consistent;
      compress.Checked = exportScript.Compress;
      direct.Checked = exportScript.Direct;
      diskChannel.Path = exportScript.Path;
      // Owners is checked first, then Tables. If both are empty, the export choice is left as the
      // designer set it, with full database ticked.
      if (exportScript.Owners.Count > 0) {
        usersExport.Checked = true;
        transfer(exportScript.Owners, exportUsers);
      } else if (exportScript.Tables.Count > 0) {
        tablesExport.Checked = true;
        transfer(exportScript.Tables, exportTables);
      }
      diskChannel.LoadFrom(job);
    }

    private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e) {
      ExceptionManager.Try(delegate() {
        // Close sits after SaveScript in the same delegate, so the wizard stays open if saving
        // throws.
        scheduleControl.SaveScript(generateRemoteJob());
        Close();
      });
    }

    private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e) {
      Close();
    }

    private void schedulePage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
      e.ConfirmAgentIsAvailable(target);
    }
  }
}
