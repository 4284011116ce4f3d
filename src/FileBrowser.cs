/*
 * A ribbon dialog for browsing a remote file system through a target's agent, listing one
 * directory at a time as flat rows in a tree list. Target must be set before Path, because
 * assigning it resets Path and the Path setter reads the agent from it. The Path setter is the
 * only code that fetches a listing: it rebuilds the rows and restores the previous path if the
 * load fails. Double-click, the navigation buttons and the folder actions all end by assigning
 * Path, so each change reloads the listing. ChooseDirectory runs the form as a modal picker that
 * returns the final Path on OK and null otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using BitFactory.Logging;
using Powder.Utilities;
using Antlr.StringTemplate;

namespace Safeguard {
  public class FileBrowser : DevExpress.XtraBars.Ribbon.RibbonForm {
    /// <summary>
    /// Supplies the agent that every listing and file operation goes through, and the database
    /// whose SEPARATOR fullPath uses.
    /// </summary>
    protected Target target;
    protected string path;
    /// <summary>
    /// The most recent listing parsed from the agent's XML; it is replaced only when a load
    /// succeeds.
    /// </summary>
    protected DirectoryEntries entries;

    /// <summary>
    /// When true, the Path setter skips file entries, so SelectedFiles can only return an empty
    /// array in this mode.
    /// </summary>
    public bool DirectoriesOnly = true;

    public FileBrowser() {
      InitializeComponent();
      // The error item stays hidden until handleException shows a failure message in the status
      // bar.
      errorItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
    }

    public Target Target {
      get { return target; }
      set {
        target = value;
        // Assigning null loads the top of the file system for the new target and drops the
        // previous target's rows.
        Path = null;
        Text = String.Format("Remote File Browser - {0}", target.Agent.Url);
      }
    }

    public string Path {
      get { return path; }
      set {
        ExceptionManager.Wait(delegate {
          // The old value is kept so that a failed listing leaves path where it was.
          string original = path;
          errorItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          try {
            path = value;
            pathEdit.Text = value;

            // Roots are listed for a Windows target with a database and for any target without
            // one. A non-Windows target with a database instead reenters this setter with "/",
            // which loads that directory's listing before this call goes on to rebuild the rows
            // from it.
            if (Utilities.IsNull(path)) {
              if (target.Database != null) {
                if (target.IsWindows) {
                  entries = DirectoryEntries.FromXML(target.Agent.GetFileSystemRoots());
                } else {
                  Path = "/";
                }
              } else {
                entries = DirectoryEntries.FromXML(target.Agent.GetFileSystemRoots());
              }
            } else {
              entries = DirectoryEntries.FromXML(target.Agent.ListDirectory(path));
            }

            // The begin and end calls bracket the whole rebuild, and ClearNodes removes the
            // previous directory's rows first.
            treeList.BeginUnboundLoad();
            treeList.ClearNodes();

            entries.Sort();

            foreach (DirectoryEntry entry in entries) {
              if (!DirectoriesOnly || entry.IsDirectory) {
                // Directories show "--" in the size column; files show a readable size string.
                string size = entry.IsDirectory ? "--" : Utilities.ReadableFileSize(entry.Size);
                TreeListNode node = treeList.AppendNode(new object[] { entry.Name, size, entry.LastModified.AsDotNetDate() }, null);
                node.Tag = entry;
                // Index 0 is the folder image and index 1 the document image, matching the key
                // order set on imageList in InitializeComponent.
                node.StateImageIndex = entry.IsDirectory ? 0 : 1;
              }
            }
            treeList.EndUnboundLoad();
          } catch (Exception e1) {
            // The error is shown in the status bar rather than rethrown, and the form keeps its
            // old path.
            path = original;
            handleException(e1);
          }
        });
      }
    }

    protected void handleException(Exception e) {
      errorItem.Caption = e.Message;
      errorItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
    }

    /// <summary>
    /// Only rows tagged with a directory entry that is a directory lead anywhere; file rows and
    /// null nodes are ignored.
    /// </summary>
    protected void navigate(TreeListNode node) {
      if (node != null && node.Tag is DirectoryEntry) {
        DirectoryEntry entry = (DirectoryEntry)node.Tag;
        if (entry.IsDirectory) {
          Path = entry.AbsolutePath;
        }
      }
    }

    private void treeList_MouseDoubleClick(object sender, MouseEventArgs e) {
      TreeListHitInfo hitInfo = treeList.CalcHitInfo(e.Location);
      navigate(hitInfo.Node);
    }

    public bool MultiSelect {
      get { return treeList.OptionsSelection.MultiSelect; }
      set { treeList.OptionsSelection.MultiSelect = value; }
    }

    /// <summary>
    /// Collects the absolute paths of selected rows that are files, skipping any selected
    /// directories.
    /// </summary>
    public string[] SelectedFiles {
      get {
        List<string> result = new List<string>();
        foreach (TreeListNode node in treeList.Selection) {
          DirectoryEntry entry = (DirectoryEntry)node.Tag;
          if (!entry.IsDirectory) {
            result.Add(entry.AbsolutePath);
          }
        }
        return result.ToArray();
      }
    }

    /// <summary>
    /// Joins the current path, the database separator and a name. For example, path "/home" with
    /// separator "/" and name "a" gives "/home/a". Path "/" is blanked first, so the result is "/a"
    /// rather than "//a".
    /// </summary>
    protected string fullPath(string name) {
      StringTemplate template = new StringTemplate("$path$$separator$$name$");
      template.SetAttribute("path", path == "/" ? "" : path);
      template.SetAttribute("separator", target.Database.SEPARATOR);
      template.SetAttribute("name", name);
      return template.ToString();
    }

    /// <summary>
    /// Reassigning the same value runs the full load again.
    /// </summary>
    protected void refreshPath() {
      Path = path;
    }

    private void okItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      DialogResult = DialogResult.OK;
      Close();
    }

    private void cancelItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }
    
    private void newFolderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ExceptionManager.Try(addFolder);
    }

    private void editFolderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ExceptionManager.Try(editFolder);
    }

    private void deleteFolderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ExceptionManager.Try(deleteSelection);
    }

    /// <summary>
    /// Asks the agent for the parent of the current path. If that fails, the error is shown and the
    /// browser falls back to the root listing.
    /// </summary>
    private void backItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        Path = target.Agent.GetParent(Path);
      }
      catch (Exception e1) {
        handleException(e1);
        // Because likely the directory was deleted ..
        Path = null;
      }
    }

    /// <summary>
    /// Opens the focused row, so it only moves into directories.
    /// </summary>
    private void forwardItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      TreeListNode node = treeList.FocusedNode;
      if (node != null) {
        navigate(node);
      }
    }

    /// <summary>
    /// An empty name does nothing. Otherwise the folder is created under the current directory and
    /// the listing is reloaded.
    /// </summary>
    protected void addFolder() {
      string name = InputBox.Show("New Folder", "Please enter the name of the new folder you want to create", "");
      if (name.Length > 0) {
        target.Agent.MakeDirectories(fullPath(name));
        refreshPath();
      }
    }

    /// <summary>
    /// The new name is joined to the current directory with fullPath, so the rename keeps the entry
    /// in the same directory.
    /// </summary>
    protected void editFolder() {
      TreeListNode node = treeList.FocusedNode;
      if (node != null) {
        DirectoryEntry entry = (DirectoryEntry)node.Tag;
        string name = InputBox.Show("Edit Folder", "Please enter the name name for this folder", entry.Name);
        if (name.Length > 0) {
          target.Agent.Rename(entry.AbsolutePath, fullPath(name));
          refreshPath();
        }
      }
    }

    /// <summary>
    /// After one confirmation, each selected entry is removed with the true flag, and the listing
    /// is reloaded once after all removals.
    /// </summary>
    protected void deleteSelection() {
      TreeListMultiSelection nodes = treeList.Selection;
      if (nodes.Count > 0 && Utilities.Confirm("Are you sure you want to delete these folders and files?  This operation cannot be undone")) {
        foreach (TreeListNode node in nodes) {
          DirectoryEntry entry = (DirectoryEntry)node.Tag;
          target.Agent.Remove(entry.AbsolutePath, true);
        }
        refreshPath();
      }
    }

    /// <summary>
    /// The text is changed only when the dialog returns a path; focus returns to the edit either
    /// way.
    /// </summary>
    public static void UpdateTextEdit(Target target, TextEdit textEdit) {
      string chosen = ChooseDirectory(target, textEdit.Text);
      if (chosen != null) {
        textEdit.Text = chosen;
      }
      textEdit.Focus();
    }

    /// <summary>
    /// Returns the directory shown when OK is pressed. If the user cancels, or any exception is
    /// passed to ExceptionManager.Manage, it returns null. The using block disposes the form in all
    /// these cases.
    /// </summary>
    public static string ChooseDirectory(Target target, string starting) {
      try {
        using (FileBrowser fileBrowser = new FileBrowser()) {
          fileBrowser.Target = target;
          fileBrowser.Path = starting;
          return (fileBrowser.ShowDialog() == DialogResult.OK) ? fileBrowser.Path : null;
        }
      } catch (Exception e) {
        ExceptionManager.Manage(e);
      }
      return null;
    }

    private void editTextFileItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ExceptionManager.Try(editFile);
    }

    /// <summary>
    /// Opens the focused file in a separate editor window that is not modal; focused directories
    /// are ignored.
    /// </summary>
    protected void editFile() {
      TreeListNode node = treeList.FocusedNode;
      if (node != null) {
        DirectoryEntry entry = (DirectoryEntry)node.Tag;
        if (!entry.IsDirectory) {
          FileEditor fileEditor = new FileEditor();
          fileEditor.Target = target;
          fileEditor.OpenFile(entry.AbsolutePath);
          fileEditor.Show();
        }         
      }
    }

    /// <summary>
    /// No call to the agent is made here; the editor is given the full path for the new name.
    /// </summary>
    private void newFileItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      string name = InputBox.Show("New File", "Please enter a new file name", "");
      if (!Powder.Utilities.Utilities.IsNull(name)) {
        FileEditor fileEditor = new FileEditor();
        fileEditor.Target = target;
        fileEditor.NewFile(fullPath(name));
        fileEditor.Show();
      }
    }

    /// <summary>
    /// The Delete key runs the same confirmed delete as the ribbon button.
    /// </summary>
    private void treeList_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Delete) {
        ExceptionManager.Try(deleteSelection);
      }
    }

    private void refreshItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      Path = path;
    }

    /// <summary>
    /// Any text that is not null becomes Path directly. A bad share fails inside the setter, which
    /// keeps the previous path.
    /// </summary>
    private void uncFileBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      string unc = InputBox.Show("Browse UNC Share", "Please enter a UNC share to browse", null);
      if (!Utilities.IsNull(unc)) {
        Path = unc;
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it sets up the ribbon buttons and their click handlers, the image list
    /// indices used for rows, and the tree list's key and double-click handlers.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBrowser));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.okItem = new DevExpress.XtraBars.BarButtonItem();
      this.cancelItem = new DevExpress.XtraBars.BarButtonItem();
      this.newFolderItem = new DevExpress.XtraBars.BarButtonItem();
      this.deleteFolderItem = new DevExpress.XtraBars.BarButtonItem();
      this.editFolderItem = new DevExpress.XtraBars.BarButtonItem();
      this.backItem = new DevExpress.XtraBars.BarButtonItem();
      this.forwardItem = new DevExpress.XtraBars.BarButtonItem();
      this.errorItem = new DevExpress.XtraBars.BarStaticItem();
      this.editTextFileItem = new DevExpress.XtraBars.BarButtonItem();
      this.newFileItem = new DevExpress.XtraBars.BarButtonItem();
      this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
      this.uncFileBrowser = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.clientPanel = new DevExpress.XtraEditors.PanelControl();
      this.pathEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.treeList = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
      this.clientPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "folder.png");
      this.imageList.Images.SetKeyName(1, "document.png");
      // 
      // ribbonControl1
      // 
      this.ribbonControl1.ApplicationButtonKeyTip = "";
      this.ribbonControl1.ApplicationIcon = global::Safeguard.Properties.Resources.clients;
      this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.okItem,
            this.cancelItem,
            this.newFolderItem,
            this.deleteFolderItem,
            this.editFolderItem,
            this.backItem,
            this.forwardItem,
            this.errorItem,
            this.editTextFileItem,
            this.newFileItem,
            this.refreshItem,
            this.uncFileBrowser});
      this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
      this.ribbonControl1.MaxItemId = 17;
      this.ribbonControl1.Name = "ribbonControl1";
      this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
      this.ribbonControl1.SelectedPage = this.ribbonPage1;
      this.ribbonControl1.Size = new System.Drawing.Size(760, 143);
      this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
      // 
      // okItem
      // 
      this.okItem.Caption = "Ok";
      this.okItem.Id = 1;
      this.okItem.LargeGlyph = global::Safeguard.Properties.Resources.check2;
      this.okItem.Name = "okItem";
      this.okItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.okItem_ItemClick);
      // 
      // cancelItem
      // 
      this.cancelItem.Caption = "Cancel";
      this.cancelItem.Id = 2;
      this.cancelItem.LargeGlyph = global::Safeguard.Properties.Resources.delete21;
      this.cancelItem.Name = "cancelItem";
      this.cancelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelItem_ItemClick);
      // 
      // newFolderItem
      // 
      this.newFolderItem.Caption = "New";
      this.newFolderItem.Id = 3;
      this.newFolderItem.LargeGlyph = global::Safeguard.Properties.Resources.folder_add;
      this.newFolderItem.Name = "newFolderItem";
      this.newFolderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newFolderItem_ItemClick);
      // 
      // deleteFolderItem
      // 
      this.deleteFolderItem.Caption = "Delete";
      this.deleteFolderItem.Id = 4;
      this.deleteFolderItem.LargeGlyph = global::Safeguard.Properties.Resources.folder_delete;
      this.deleteFolderItem.Name = "deleteFolderItem";
      this.deleteFolderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteFolderItem_ItemClick);
      // 
      // editFolderItem
      // 
      this.editFolderItem.Caption = "Edit";
      this.editFolderItem.Id = 5;
      this.editFolderItem.LargeGlyph = global::Safeguard.Properties.Resources.folder_edit;
      this.editFolderItem.Name = "editFolderItem";
      this.editFolderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editFolderItem_ItemClick);
      // 
      // backItem
      // 
      this.backItem.Caption = "Back";
      this.backItem.Id = 6;
      this.backItem.LargeGlyph = global::Safeguard.Properties.Resources.nav_left_green;
      this.backItem.Name = "backItem";
      this.backItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backItem_ItemClick);
      // 
      // forwardItem
      // 
      this.forwardItem.Caption = "Forward";
      this.forwardItem.Id = 7;
      this.forwardItem.LargeGlyph = global::Safeguard.Properties.Resources.nav_right_green;
      this.forwardItem.Name = "forwardItem";
      this.forwardItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.forwardItem_ItemClick);
      // 
      // errorItem
      // 
      this.errorItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.errorItem.Caption = "Error";
      this.errorItem.Glyph = global::Safeguard.Properties.Resources.warning;
      this.errorItem.Id = 8;
      this.errorItem.Name = "errorItem";
      this.errorItem.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // editTextFileItem
      // 
      this.editTextFileItem.Caption = "Edit Text File";
      this.editTextFileItem.Id = 12;
      this.editTextFileItem.LargeGlyph = global::Safeguard.Properties.Resources.document_edit;
      this.editTextFileItem.Name = "editTextFileItem";
      this.editTextFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editTextFileItem_ItemClick);
      // 
      // newFileItem
      // 
      this.newFileItem.Caption = "New Text File";
      this.newFileItem.Id = 13;
      this.newFileItem.LargeGlyph = global::Safeguard.Properties.Resources.document_add;
      this.newFileItem.Name = "newFileItem";
      this.newFileItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newFileItem_ItemClick);
      // 
      // refreshItem
      // 
      this.refreshItem.Caption = "Refresh";
      this.refreshItem.Id = 15;
      this.refreshItem.LargeGlyph = global::Safeguard.Properties.Resources.refresh;
      this.refreshItem.Name = "refreshItem";
      this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshItem_ItemClick);
      // 
      // uncFileBrowser
      // 
      this.uncFileBrowser.Caption = "Specify UNC Path";
      this.uncFileBrowser.Id = 16;
      this.uncFileBrowser.LargeGlyph = global::Safeguard.Properties.Resources.clients;
      this.uncFileBrowser.Name = "uncFileBrowser";
      this.uncFileBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uncFileBrowser_ItemClick);
      // 
      // ribbonPage1
      // 
      this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
      this.ribbonPage1.KeyTip = "";
      this.ribbonPage1.Name = "ribbonPage1";
      this.ribbonPage1.Text = "Agent";
      // 
      // ribbonPageGroup1
      // 
      this.ribbonPageGroup1.ItemLinks.Add(this.okItem);
      this.ribbonPageGroup1.ItemLinks.Add(this.cancelItem);
      this.ribbonPageGroup1.KeyTip = "";
      this.ribbonPageGroup1.Name = "ribbonPageGroup1";
      this.ribbonPageGroup1.ShowCaptionButton = false;
      this.ribbonPageGroup1.Text = "Dialog";
      // 
      // ribbonPageGroup3
      // 
      this.ribbonPageGroup3.ItemLinks.Add(this.backItem, true);
      this.ribbonPageGroup3.ItemLinks.Add(this.forwardItem);
      this.ribbonPageGroup3.ItemLinks.Add(this.uncFileBrowser, true);
      this.ribbonPageGroup3.ItemLinks.Add(this.refreshItem);
      this.ribbonPageGroup3.KeyTip = "";
      this.ribbonPageGroup3.Name = "ribbonPageGroup3";
      this.ribbonPageGroup3.ShowCaptionButton = false;
      this.ribbonPageGroup3.Text = "Navigation";
      // 
      // ribbonPageGroup4
      // 
      this.ribbonPageGroup4.ItemLinks.Add(this.newFolderItem);
      this.ribbonPageGroup4.ItemLinks.Add(this.editFolderItem);
      this.ribbonPageGroup4.ItemLinks.Add(this.newFileItem, true);
      this.ribbonPageGroup4.ItemLinks.Add(this.editTextFileItem);
      this.ribbonPageGroup4.ItemLinks.Add(this.deleteFolderItem, true);
      this.ribbonPageGroup4.KeyTip = "";
      this.ribbonPageGroup4.Name = "ribbonPageGroup4";
      this.ribbonPageGroup4.ShowCaptionButton = false;
      this.ribbonPageGroup4.Text = "Edit";
      // 
      // ribbonStatusBar1
      // 
      this.ribbonStatusBar1.ItemLinks.Add(this.errorItem);
      this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 488);
      this.ribbonStatusBar1.Name = "ribbonStatusBar1";
      this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
      this.ribbonStatusBar1.Size = new System.Drawing.Size(760, 25);
      // 
      // clientPanel
      // 
      this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.clientPanel.Controls.Add(this.pathEdit);
      this.clientPanel.Controls.Add(this.labelControl1);
      this.clientPanel.Controls.Add(this.treeList);
      this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.clientPanel.Location = new System.Drawing.Point(0, 143);
      this.clientPanel.Name = "clientPanel";
      this.clientPanel.Size = new System.Drawing.Size(760, 345);
      this.clientPanel.TabIndex = 3;
      // 
      // pathEdit
      // 
      this.pathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pathEdit.Location = new System.Drawing.Point(35, 6);
      this.pathEdit.Name = "pathEdit";
      this.pathEdit.Properties.ReadOnly = true;
      this.pathEdit.Size = new System.Drawing.Size(722, 20);
      this.pathEdit.TabIndex = 3;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(3, 9);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(26, 13);
      this.labelControl1.TabIndex = 2;
      this.labelControl1.Text = "Path:";
      // 
      // treeList
      // 
      this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn3,
            this.treeListColumn2});
      this.treeList.Location = new System.Drawing.Point(0, 32);
      this.treeList.Name = "treeList";
      this.treeList.OptionsBehavior.Editable = false;
      this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.treeList.OptionsView.ShowHorzLines = false;
      this.treeList.OptionsView.ShowIndicator = false;
      this.treeList.OptionsView.ShowRoot = false;
      this.treeList.OptionsView.ShowVertLines = false;
      this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
      this.treeList.Size = new System.Drawing.Size(760, 313);
      this.treeList.StateImageList = this.imageList;
      this.treeList.TabIndex = 1;
      this.treeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyDown);
      this.treeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDoubleClick);
      // 
      // treeListColumn1
      // 
      this.treeListColumn1.Caption = "Path";
      this.treeListColumn1.FieldName = "Path";
      this.treeListColumn1.Name = "treeListColumn1";
      this.treeListColumn1.OptionsColumn.AllowSort = false;
      this.treeListColumn1.Visible = true;
      this.treeListColumn1.VisibleIndex = 0;
      this.treeListColumn1.Width = 201;
      // 
      // treeListColumn3
      // 
      this.treeListColumn3.Caption = "Size";
      this.treeListColumn3.FieldName = "Size";
      this.treeListColumn3.Name = "treeListColumn3";
      this.treeListColumn3.Visible = true;
      this.treeListColumn3.VisibleIndex = 1;
      this.treeListColumn3.Width = 128;
      // 
      // treeListColumn2
      // 
      this.treeListColumn2.Caption = "Last Modified";
      this.treeListColumn2.FieldName = "Last Modified";
      this.treeListColumn2.Name = "treeListColumn2";
      this.treeListColumn2.OptionsColumn.AllowSort = false;
      this.treeListColumn2.Visible = true;
      this.treeListColumn2.VisibleIndex = 2;
      this.treeListColumn2.Width = 159;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // FileBrowser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(760, 513);
      this.Controls.Add(this.clientPanel);
      this.Controls.Add(this.ribbonStatusBar1);
      this.Controls.Add(this.ribbonControl1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FileBrowser";
      this.Ribbon = this.ribbonControl1;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.StatusBar = this.ribbonStatusBar1;
      this.Text = "Remote File Browser";
      ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
      this.clientPanel.ResumeLayout(false);
      this.clientPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pathEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Designer-created controls; components owns the image list and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList imageList;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.BarButtonItem okItem;
    private DevExpress.XtraBars.BarButtonItem cancelItem;
    private DevExpress.XtraBars.BarButtonItem newFolderItem;
    private DevExpress.XtraBars.BarButtonItem deleteFolderItem;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    private DevExpress.XtraEditors.PanelControl clientPanel;
    private DevExpress.XtraTreeList.TreeList treeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraBars.BarButtonItem editFolderItem;
    private DevExpress.XtraBars.BarButtonItem backItem;
    private DevExpress.XtraBars.BarButtonItem forwardItem;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraEditors.TextEdit pathEdit;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraBars.BarStaticItem errorItem;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    private DevExpress.XtraBars.BarButtonItem editTextFileItem;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraBars.BarButtonItem newFileItem;
    private DevExpress.XtraBars.BarButtonItem refreshItem;
    private DevExpress.XtraBars.BarButtonItem uncFileBrowser;

  }

}
