/*
 * Gives a desktop window for backing up and restoring MySQL databases and for keeping a list of
 * backup schedules, with controls for a Windows service beside them. Connecting through
 * RegistrationForm adds a server node and its databases to the tree. Selecting a node copies the
 * server name, its ServerInfo and the database name into the read-only boxes of both tabs, and
 * each action reads its target from those boxes and their Tag. Backup and restore are checked on
 * the UI thread, then run on BackgroundWorker threads that call LogWriter and append to a log file
 * through WriteLog. Schedules go to RecordStore with host, database and credentials encrypted, and
 * the list is rebuilt from the store after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.net.jalrotro.service.Agent.Installer;

public sealed class DatabaseManagerForm : Form
{
    MySql.Data.MySqlClient.MySqlConnection connection = new MySql.Data.MySqlClient.MySqlConnection();
    /// <summary>
    /// Holds the schedule records. LoadSchedules reads them, SetScheduleClicked adds to them, and
    /// the delete handlers remove or reload them, each followed by a rebuild of scheduleList.
    /// </summary>
    RecordStore recordStore = new RecordStore();

    /// <summary>
    /// Owns the image list, tooltip and context menus created with it in InitializeComponent, and
    /// is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Only DoWork is wired for this worker, so BackupWorkerDoWork itself must put the cursor and
    /// mainSplit back when it ends.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backupWorker;
    internal System.Windows.Forms.Label outputPathLabel;
    internal System.Windows.Forms.TextBox outputPathBox;
    private System.Windows.Forms.Button backupButton;
    private System.Windows.Forms.Button browseOutputButton;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel;
    /// <summary>
    /// Holds two levels: server nodes at level 0, whose Tag is a ServerInfo, and database nodes at
    /// level 1 beneath them.
    /// </summary>
    private System.Windows.Forms.TreeView serverTree;
    private System.Windows.Forms.Button connectButton;
    private System.Windows.Forms.SplitContainer mainSplit;
    private System.Windows.Forms.SplitContainer treeSplit;
    private System.Windows.Forms.Button removeServerButton;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage backupTab;
    private System.Windows.Forms.TabPage scheduleTab;
    private System.Windows.Forms.ImageList treeImages;
    internal System.Windows.Forms.Label backupSectionLabel;
    private System.Windows.Forms.Label restoreSeparator;
    internal System.Windows.Forms.Label restoreSectionLabel;
    private System.Windows.Forms.Label backupSeparator;
    internal System.Windows.Forms.Label inputPathLabel;
    private System.Windows.Forms.Button restoreButton;
    internal System.Windows.Forms.TextBox inputPathBox;
    private System.Windows.Forms.Button browseInputButton;
    private System.Windows.Forms.CheckBox createDatabaseCheckBox;
    /// <summary>
    /// Shown only while createDatabaseCheckBox is checked; its text names the database that
    /// RestoreClicked creates before restoring.
    /// </summary>
    internal System.Windows.Forms.TextBox newDatabaseBox;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.GroupBox backupGroup;
    private System.ComponentModel.BackgroundWorker restoreWorker;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.GroupBox scheduleGroup;
    private System.Windows.Forms.SplitContainer scheduleSplit;
    internal System.Windows.Forms.Label databaseNameLabel;
    internal System.Windows.Forms.TextBox databaseNameBox;
    internal System.Windows.Forms.Label serverLabel;
    /// <summary>
    /// Besides the server text, its Tag carries the ServerInfo of the selected server, which the
    /// workers and CreateDatabase read credentials from.
    /// </summary>
    internal System.Windows.Forms.TextBox serverBox;
    private System.Windows.Forms.Button browseFolderButton;
    internal System.Windows.Forms.TextBox folderPathBox;
    internal System.Windows.Forms.Label folderLabel;
    private System.Windows.Forms.RadioButton weeklyRadio;
    private System.Windows.Forms.RadioButton dailyRadio;
    internal System.Windows.Forms.Label scheduleLabel;
    private System.Windows.Forms.ComboBox dayCombo;
    private System.Windows.Forms.Label atLabel;
    private System.Windows.Forms.DateTimePicker timePicker;
    private System.Windows.Forms.Label onLabel;
    /// <summary>
    /// Each item's Tag is the DataRow it was built from, which is how deletion finds the record to
    /// remove.
    /// </summary>
    private System.Windows.Forms.ListView scheduleList;
    private System.Windows.Forms.ColumnHeader hostColumn;
    private System.Windows.Forms.ColumnHeader databaseColumn;
    private System.Windows.Forms.ColumnHeader daysColumn;
    private System.Windows.Forms.ColumnHeader timeColumn;
    private System.Windows.Forms.ColumnHeader locationColumn;
    private System.Windows.Forms.Button setScheduleButton;
    internal System.Windows.Forms.Label entryNameLabel;
    internal System.Windows.Forms.TextBox entryNameBox;
    internal System.Windows.Forms.Label entryServerLabel;
    internal System.Windows.Forms.TextBox entryServerBox;
    internal System.Windows.Forms.LinkLabel refreshLink;
    private System.Windows.Forms.ContextMenuStrip scheduleMenu;
    private System.Windows.Forms.ToolStripMenuItem deleteSelectedItem;
    private System.Windows.Forms.ToolStripMenuItem deleteAllItem;
    /// <summary>
    /// Both pictures occupy the same spot; ShowServiceState keeps exactly one visible, and clicking
    /// it opens the menu matching the shown state.
    /// </summary>
    private System.Windows.Forms.PictureBox runningPicture;
    private System.Windows.Forms.PictureBox stoppedPicture;
    private ContextMenuStrip startMenu;
    private ToolStripMenuItem startItem;
    private ContextMenuStrip runningMenu;
    private ToolStripMenuItem restartItem;
    private ToolStripMenuItem stopItem;

    public DatabaseManagerForm()
    {
        // Must run first, since the lines after it use controls that it creates.
        InitializeComponent();
        // Selects the first day so that dayCombo.Text is never empty when a weekly entry is saved.
        dayCombo.SelectedIndex = 0;
        // Runs the handler once so the day picker and time controls start in the layout for the
        // default choice, which is daily.
        RepeatCheckedChanged(new object(), new EventArgs());
    }

    #region DB Backup

    /// <summary>
    /// Fills outputPathBox with the chosen save path; BackupClicked only checks that the path's
    /// folder exists.
    /// </summary>
    private void BrowseOutputClicked(object sender, System.EventArgs e)
    {
        // Proposes a file name from the selected database, or leaves it blank while the
        // placeholder is still shown.
        saveFileDialog.FileName = databaseNameBox.Text == StringTable.gt(1710896831) ? string.Empty : databaseNameBox.Text + StringTable.gt(1710896778);
        // The same filter is set on the open dialog in BrowseInputClicked, so a file saved here
        // can be picked again for restore.
        saveFileDialog.Filter = StringTable.gt(1710896792);

        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            outputPathBox.Text = saveFileDialog.FileName;
        }
    }

    /// <summary>
    /// Checks run in order (server, database, then output folder), and the first failing check
    /// shows a message, moves focus to the control that fixes it, and returns without starting the
    /// worker.
    /// </summary>
    private void BackupClicked(object sender, System.EventArgs e)
    {
        // The placeholder text means no server node has been selected yet, so there is nothing to
        // back up.
        if (serverBox.Text == StringTable.gt(1710896831))
        {
            MessageBox.Show(StringTable.gt(1710895426), StringTable.gt(1710895420), MessageBoxButtons.OK, MessageBoxIcon.Information);
            serverTree.Focus();
            return;
        }

        // A server node alone leaves the database box at the placeholder, and backup needs a
        // specific database.
        if (databaseNameBox.Text == StringTable.gt(1710896831))
        {
            MessageBox.Show(StringTable.gt(1710895426), StringTable.gt(1710895420), MessageBoxButtons.OK, MessageBoxIcon.Information);
            serverTree.Focus();
            return;
        }

        // Only the folder of the chosen file has to exist; the file itself is written by the
        // backup.
        if (outputPathBox.Text == string.Empty || !Directory.Exists(Path.GetDirectoryName(outputPathBox.Text)))
        {
            MessageBox.Show(StringTable.gt(1710895375), StringTable.gt(1710895420), MessageBoxButtons.OK, MessageBoxIcon.Information);
            browseOutputButton.Focus();
            return;
        }

        // The work runs on backupWorker, and mainSplit is disabled while it runs, so the tree
        // cannot start a second run.
        backupWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Adds a log to the Backup Log file
    /// </summary>
    /// <param name="message">The text to log</param>
    private static void WriteLog(string message)
    {
        // Appends to the log file in the working folder, creating the file when it is absent.
        using (StreamWriter writer = new StreamWriter(Environment.CurrentDirectory + StringTable.gt(1710895604), true))
        {
            // Each entry is one line: the local time from DateTime.Now.ToString(), a separator,
            // then the message.
            writer.WriteLine(DateTime.Now.ToString() + StringTable.gt(1710895557) + message);
        }
    }

    /// <summary>
    /// Runs on the worker thread and reads its inputs straight from the form's controls, so those
    /// must not change while it runs; disabling mainSplit first keeps the tree and both tabs from
    /// being used.
    /// </summary>
    private void BackupWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            //Disable the tree view element
            mainSplit.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            //Extract the required database backup details
            string databaseName, host, userName, password, path;
            // The Tag was set from the selected tree node and holds the ServerInfo for that
            // server.
            ServerInfo server = serverBox.Tag as ServerInfo;

            databaseName = databaseNameBox.Text;
            // If the Tag does not hold a ServerInfo, the as-cast gives null and this call throws,
            // which the catch below reports like any other failure.
            host = server.GetHost();
            userName = server.GetUserName();
            password = server.GetPassword();
            path = outputPathBox.Text;

            statusLabel.Text = databaseName + StringTable.gt(1710895564);

            // The start of the run is logged before the long call, so a run that never finishes
            // still leaves a start entry.
            WriteLog(databaseName + StringTable.gt(1710895536));

            LogWriter writer = new LogWriter();
            // The credentials and the working folder are passed on, and a failure lands in the
            // catch below.
            writer.BackupDatabase(databaseName, host, userName, password, path, Environment.CurrentDirectory);

            statusLabel.Text = databaseName + StringTable.gt(1710895519);

            WriteLog(databaseName + StringTable.gt(1710895519));
            MessageBox.Show(databaseName + StringTable.gt(1710895519), StringTable.gt(1710895420), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Resets the status bar to the same idle text it gets in InitializeComponent.
            statusLabel.Text = StringTable.gt(1710895169);

        }
        catch (Exception ex)
        {
            // The exception message is both logged and shown; the status bar goes back to idle as
            // on success.
            WriteLog(ex.Message);
            MessageBox.Show(ex.Message, StringTable.gt(1710896469), MessageBoxButtons.OK, MessageBoxIcon.Information);
            statusLabel.Text = StringTable.gt(1710895169);
        }

        //Enable controls
        this.Cursor = Cursors.Default;
        // This sits after the try and catch, so the cursor and mainSplit are restored whether the
        // backup succeeded or failed.
        mainSplit.Enabled = true;
    }

    #endregion

    #region Startup

    /// <summary>
    /// Runs once when the form loads: sets ConfigState, picks the title, offers a first connection,
    /// then fills the schedule list and the service pictures.
    /// </summary>
    private void FormLoaded(object sender, System.EventArgs e)
    {
        // The backup and restore workers set control properties from their own thread, and this
        // setting lets those calls run without the cross-thread exception.
        CheckForIllegalCrossThreadCalls = false;

        // These calls run before the title check below, which reads the same ConfigState member.
        ConfigState.s(StringTable.gt(1710895189));
        ConfigState.t(true);

        // The title depends on the flag, the same way the refresh link sets it.
        if (ConfigState.s() == true)
            Text = StringTable.gt(1710895140);
        else
            Text = StringTable.gt(1710895112);

        // The form is shown and painted before the modal connection dialog appears over it.
        Visible = true;
        // Lets pending paint messages run so the main window is drawn before the modal dialog
        // blocks.
        Application.DoEvents();

        RegistrationForm dialog = new RegistrationForm();

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            // A cancelled dialog adds no server, and the form still opens with an empty tree.
            LoadServer(dialog.GetServer());
        }

        LoadSchedules();
        // The service is treated as running only when the call returns the success marker string.
        ShowServiceState(WindowsServiceManager.IsServiceRunning() == StringTable.gt(1710898683));
    }

    private void ShowServiceState(bool running)
    {
        runningPicture.Visible = running;
        // Both pictures sit at the same spot, so exactly one of them is visible at a time.
        stoppedPicture.Visible = !running;
    }

    /// <summary>
    /// Rebuilds scheduleList from every record in recordStore, one item per row with five columns
    /// in the same order as the list's column headers.
    /// </summary>
    private void LoadSchedules()
    {
        //Make sure the list is clear
        scheduleList.Items.Clear();

        // Layout is suspended while the rows are added, then resumed once after the loop.
        scheduleList.SuspendLayout();

        foreach (DataRow row in recordStore.GetRecords().Rows)
        {
            // A new cipher is created for each row and used for both encrypted columns of that
            // row.
            TripleDesCipher cipher = new TripleDesCipher();

            // Host and database name are stored encrypted, so they are decrypted here for display.
            System.Windows.Forms.ListViewItem item = scheduleList.Items.Add(cipher.Decrypt(row[StringTable.gt(1710896557)].ToString()));
            item.SubItems.Add(cipher.Decrypt(row[StringTable.gt(1710897037)].ToString()));
            // A daily entry shows the daily marker; any other entry shows its stored day.
            item.SubItems.Add(row[StringTable.gt(1710896756)].ToString() == StringTable.gt(1710895320) ? StringTable.gt(1710895320) : row[StringTable.gt(1710896714)].ToString());
            // The stored value is minutes after midnight. Adding it to a default DateTime
            // (midnight, day one) gives the clock time; for example, 90 gives 01:30, shown with
            // the same custom format as timePicker.
            double minutes = double.Parse(row[StringTable.gt(1710896709)].ToString());
            item.SubItems.Add(new DateTime().AddMinutes(minutes).ToString(StringTable.gt(1710895239)));
            // The folder column is stored unencrypted, so it is shown as read.
            item.SubItems.Add(row[StringTable.gt(1710896751)].ToString());
            // The row is kept on the item so that deletion can remove exactly this record from the
            // store.
            item.Tag = row;
        }

        scheduleList.ResumeLayout();
    }

    /// <summary>
    /// Calls ConfigState.gw() and then sets the window title from ConfigState.s() exactly as
    /// FormLoaded does.
    /// </summary>
    private void RefreshLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        ConfigState.gw();

        if (ConfigState.s())
            Text = StringTable.gt(1710895140);
        else
            Text = StringTable.gt(1710895112);
    }
    #endregion

    #region Connection Manager Code

    /// <summary>
    /// Gives the same connection flow as at load; each accepted dialog adds one more top-level
    /// server node.
    /// </summary>
    private void ConnectClicked(object sender, System.EventArgs e)
    {
        RegistrationForm dialog = new RegistrationForm();

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            LoadServer(dialog.GetServer());
        }
    }

    /// <summary>
    /// Loads the databases contained on the Host Server
    /// </summary>
    /// <param name="server"></param>
    private void LoadServer(ServerInfo server)
    {
        // The connection is opened only if it is not already open, and it is closed again once the
        // database list is read or has failed; a failure is shown and adds no server node.
        MySql.Data.MySqlClient.MySqlConnection serverConnection = server.CreateConnection();

        // The connection is opened outside the try below, so a failure to open is not caught by
        // this method.
        if (serverConnection.State != ConnectionState.Open)
        {
            serverConnection.Open();
        }

        DataTable databases = new DataTable();
        MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
        // Only the first column of each result row is used later, as the database name shown under
        // the server node.
        adapter.SelectCommand = new MySql.Data.MySqlClient.MySqlCommand(StringTable.gt(1710895248), serverConnection);
        try
        {
            adapter.Fill(databases);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, StringTable.gt(1710896469), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        finally
        {
            serverConnection.Close();
        }

        // Server nodes are level 0 and carry the ServerInfo in Tag. Database nodes are level 1
        // under them. Image indices 0 and 1 match the two tree images.
        System.Windows.Forms.TreeNode serverNode = serverTree.Nodes.Add(serverConnection.DataSource);
        serverNode.ImageIndex = 0;

        serverNode.Tag = server;

        foreach (DataRow row in databases.Rows)
        {
            System.Windows.Forms.TreeNode databaseNode = serverNode.Nodes.Add(row[0].ToString());
            databaseNode.ImageIndex = 1;
            databaseNode.SelectedImageIndex = 1;
        }

        // Setting SelectedNode raises AfterSelect, so ServerTreeAfterSelect fills the boxes for
        // the new server right away.
        serverTree.SelectedNode = serverNode;
        serverTree.ExpandAll();
        serverTree.Focus();
    }

    /// <summary>
    /// Repaints the form and its children after each resize.
    /// </summary>
    private void FormResized(object sender, System.EventArgs e)
    {
        Refresh();
    }

    /// <summary>
    /// Keeps the backup tab and the schedule tab in step: both sets of boxes get the same text and
    /// the same ServerInfo Tag.
    /// </summary>
    private void ServerTreeAfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
        // A database node is selected, so every action, including backup and scheduling, is
        // enabled for it.
        if (e.Node.Level == 1)
        {
            databaseNameBox.Text = entryNameBox.Text = e.Node.Text;
            serverBox.Text = entryServerBox.Text = e.Node.Parent.Text;
            // The database node has no Tag of its own, so the ServerInfo comes from its parent
            // server node.
            serverBox.Tag = entryServerBox.Tag = e.Node.Parent.Tag;

            //Enable upload options if database is selected
            createDatabaseCheckBox.Enabled = setScheduleButton.Enabled = browseFolderButton.Enabled = browseOutputButton.Enabled = restoreButton.Enabled = backupButton.Enabled = browseInputButton.Enabled = true;
        }
        else
        {
            // A server node is selected, so only restore into a new database is possible. Backup
            // and scheduling need a database.
            databaseNameBox.Text = entryNameBox.Text = StringTable.gt(1710896831);
            serverBox.Text = entryServerBox.Text = e.Node.Text;
            serverBox.Tag = entryServerBox.Tag = e.Node.Tag;

            browseOutputButton.Enabled = setScheduleButton.Enabled = browseFolderButton.Enabled = backupButton.Enabled = false;
            // removeServerButton is handled after the if and else, so it follows the node level in
            // both cases.
            createDatabaseCheckBox.Enabled = browseInputButton.Enabled = restoreButton.Enabled = true;
        }
        // Only a server node can be removed.
        removeServerButton.Enabled = e.Node.Level == 0;
    }
    #endregion

    #region Upload Backup

    /// <summary>
    /// The chosen file is checked with File.Exists in RestoreClicked before any restore starts.
    /// </summary>
    private void BrowseInputClicked(object sender, System.EventArgs e)
    {
        openFileDialog.Filter = StringTable.gt(1710896792);

        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            inputPathBox.Text = openFileDialog.FileName;
        }
    }

    /// <summary>
    /// Showing the box and moving focus into it lets a name be typed right after checking the box;
    /// unchecking hides it but keeps its text.
    /// </summary>
    private void CreateDatabaseCheckedChanged(object sender, System.EventArgs e)
    {
        newDatabaseBox.Visible = createDatabaseCheckBox.Checked;
        if (createDatabaseCheckBox.Checked)
            newDatabaseBox.Focus();
    }

    /// <summary>
    /// Validation, optional database creation and the start of restoreWorker all run on the UI
    /// thread inside one try, so a failure in CreateDatabase is shown here and the worker is never
    /// started.
    /// </summary>
    private void RestoreClicked(object sender, System.EventArgs e)
    {
        try
        {
            // With nothing selected there is no ServerInfo to restore into.
            if (serverBox.Text == StringTable.gt(1710896831))
            {
                MessageBox.Show(StringTable.gt(1710895905), StringTable.gt(1710895903), MessageBoxButtons.OK, MessageBoxIcon.Information);
                serverTree.Focus();
                return;
            }

            // Restore needs either a selected database or a name for a new one.
            if (databaseNameBox.Text == StringTable.gt(1710896831) && newDatabaseBox.Text == string.Empty)
            {
                MessageBox.Show(StringTable.gt(1710896097), StringTable.gt(1710895903), MessageBoxButtons.OK, MessageBoxIcon.Information);
                serverTree.Focus();
                return;
            }

            // File.Exists is false for an empty path, so this also covers the case where no file
            // has been picked.
            if (!File.Exists(inputPathBox.Text))
            {
                MessageBox.Show(StringTable.gt(1710895375), StringTable.gt(1710895903), MessageBoxButtons.OK, MessageBoxIcon.Information);
                browseInputButton.Focus();
                return;
            }

            // The database must exist before the worker starts restoring into it.
            if (createDatabaseCheckBox.Checked)
            {
                CreateDatabase();
            }

            restoreWorker.RunWorkerAsync();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, StringTable.gt(1710896469), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Creates a new database on the target server
    /// </summary>
    private void CreateDatabase()
    {
        // Uses the ServerInfo of the selected server node, which is also the server the restore
        // will target.
        ServerInfo server = serverBox.Tag as ServerInfo;

        MySql.Data.MySqlClient.MySqlConnection serverConnection = server.CreateConnection();

        try
        {
            if (serverConnection.State != ConnectionState.Open)
            {
                serverConnection.Open();
            }

            // Backticks in the name are doubled so the whole name stays one quoted identifier.
            MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(StringTable.gt(1710896053) + "`" + newDatabaseBox.Text.Replace("`", "``") + "`", serverConnection);
            command.ExecuteNonQuery();
            // The command is disposed only when ExecuteNonQuery succeeds; the connection is closed
            // in the finally either way.
            command.Dispose();
        }
        finally
        {
            serverConnection.Close();
        }
    }

    /// <summary>
    /// Mirrors BackupWorkerDoWork, but reads the restore inputs and calls RestoreDatabase, with the
    /// same disable, log, report and restore sequence.
    /// </summary>
    private void RestoreWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        try
        {
            //Disable tree view element
            mainSplit.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            string databaseName, host, userName, password, path;
            // The same null path as in the backup worker applies: a missing ServerInfo throws at
            // the first Get call and ends in the catch.
            ServerInfo server = serverBox.Tag as ServerInfo;

            // The target is the new name when creating a database, otherwise the selected one.
            if (createDatabaseCheckBox.Checked)
                databaseName = newDatabaseBox.Text;
            else
                databaseName = databaseNameBox.Text;

            host = server.GetHost();
            userName = server.GetUserName();
            password = server.GetPassword();
            path = inputPathBox.Text;

            statusLabel.Text = databaseName + StringTable.gt(1710896014);

            // The start of the restore is logged before the long call, as in the backup worker.
            WriteLog(databaseName + StringTable.gt(1710895729));

            LogWriter writer = new LogWriter();
            writer.RestoreDatabase(databaseName, host, userName, password, path, Environment.CurrentDirectory);

            statusLabel.Text = databaseName + StringTable.gt(1710895711);

            WriteLog(databaseName + StringTable.gt(1710895711));
            MessageBox.Show(databaseName + StringTable.gt(1710895711), StringTable.gt(1710895903), MessageBoxButtons.OK, MessageBoxIcon.Information);
            statusLabel.Text = StringTable.gt(1710895169);

        }
        catch (Exception ex)
        {
            WriteLog(ex.Message);
            MessageBox.Show(ex.Message, StringTable.gt(1710896469), MessageBoxButtons.OK, MessageBoxIcon.Information);
            statusLabel.Text = StringTable.gt(1710895169);
        }

        //Enable controls
        this.Cursor = Cursors.Default;
        // As in the backup worker, this runs after either outcome, so the tree and tabs become
        // usable again.
        mainSplit.Enabled = true;
    }

    #endregion

    #region Schedule Settings

    private void RemoveServerClicked(object sender, System.EventArgs e)
    {
        // Removing a database node does nothing; only server nodes are removed.
        if (serverTree.SelectedNode == null) return;
        if (serverTree.SelectedNode.Level == 0)
            serverTree.Nodes.Remove(serverTree.SelectedNode);

        // With no servers left, every selection-dependent field and button goes back to its
        // initial state.
        if (serverTree.Nodes.Count == 0)
        {
            databaseNameBox.Text = entryNameBox.Text = StringTable.gt(1710896831);
            serverBox.Text = entryServerBox.Text = StringTable.gt(1710896831);
            // The Tags are cleared so no action can still read the removed server's ServerInfo.
            entryServerBox.Tag = serverBox.Tag = null;

            browseOutputButton.Enabled = backupButton.Enabled = createDatabaseCheckBox.Enabled = browseInputButton.Enabled = restoreButton.Enabled = browseFolderButton.Enabled = setScheduleButton.Enabled = false;
            outputPathBox.Text = string.Empty;
            newDatabaseBox.Text = string.Empty;
            inputPathBox.Text = string.Empty;
            createDatabaseCheckBox.Checked = false;
            folderPathBox.Text = string.Empty;
        }
    }

    /// <summary>
    /// Both radio buttons raise this handler, so it runs twice on each switch, once for the button
    /// being unchecked and once for the one being checked; the layout depends only on
    /// dailyRadio.Checked, so both calls end in the same state.
    /// </summary>
    private void RepeatCheckedChanged(object sender, System.EventArgs e)
    {
        if (dailyRadio.Checked)
        {
            onLabel.Visible = false;
            dayCombo.Visible = false;

            // Daily mode hides the day picker, so the time controls move left into its place.
            atLabel.Left = 187;
            timePicker.Left = 210;
        }
        else
        {
            onLabel.Visible = true;
            dayCombo.Visible = true;

            // Weekly mode puts the time controls back after the day picker.
            atLabel.Left = 319;
            timePicker.Left = 337;
        }
    }

    /// <summary>
    /// Adds one schedule for the selected server and database, built from the folder, repeat kind,
    /// time and day controls, after the limit and input checks pass.
    /// </summary>
    private void SetScheduleClicked(object sender, System.EventArgs e)
    {
        // When this flag is set, at most two schedules may be saved.
        if (ConfigState.s() && scheduleList.Items.Count >= 2)
        {
            MessageBox.Show(StringTable.gt(1710895616), StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (entryServerBox.Text == StringTable.gt(1710896831))
        {
            MessageBox.Show(StringTable.gt(1710895426), StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (entryServerBox.Text == StringTable.gt(1710896831))
        {
            MessageBox.Show(StringTable.gt(1710895426), StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The target folder must already exist when the schedule is set.
        if (folderPathBox.Text == string.Empty || !Directory.Exists(folderPathBox.Text))
        {
            MessageBox.Show(StringTable.gt(1710895807), StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
            browseOutputButton.Focus();
            return;
        }

        // The ServerInfo is taken from the schedule tab's own box, which ServerTreeAfterSelect
        // keeps equal to serverBox.Tag.
        ServerInfo server = entryServerBox.Tag as ServerInfo;
        TripleDesCipher cipher = new TripleDesCipher();
        // Host, database, user and password are encrypted before they are stored. The folder,
        // repeat kind, time and day are stored as they are.
        recordStore.AddRecord(cipher.Encrypt(server.GetHost()), cipher.Encrypt(entryNameBox.Text), cipher.Encrypt(server.GetUserName()), cipher.Encrypt(server.GetPassword()), folderPathBox.Text, dailyRadio.Checked ? StringTable.gt(1710895320) : StringTable.gt(1710895768), timePicker.Value, dayCombo.Text);

        // Rebuilding from the store means the new entry appears exactly as stored, decrypted the
        // same way as existing ones.
        LoadSchedules();
    }

    private void ScheduleListResized(object sender, System.EventArgs e)
    {
        int usedWidth = 0;

        foreach (System.Windows.Forms.ColumnHeader column in scheduleList.Columns)
        {
            if (column != locationColumn)
            {
                usedWidth += column.Width;
            }
        }
        // The location column takes the width the other columns leave, less 20 pixels of margin.
        // For example, 473 - (80+80+70+50) - 20 = 173.
        locationColumn.Width = scheduleList.ClientSize.Width - usedWidth - 20;
    }

    /// <summary>
    /// Handles Ctrl+A to select every schedule and Delete to remove the selected ones.
    /// </summary>
    private void ScheduleListKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Ctrl+A turns on multi-select and selects every schedule.
        if (e.KeyCode == Keys.A && e.Control)
        {
            // MultiSelect is switched on here and is not switched off again, so multi-selection
            // stays available afterwards.
            scheduleList.MultiSelect = true;

            foreach (System.Windows.Forms.ListViewItem item in scheduleList.Items)
            {
                item.Selected = true;
            }
        }

        if (e.KeyCode == Keys.Delete)
        {
            // The Delete key does the same as the context menu's delete-selected item.
            DeleteSelectedClicked(sender, new System.EventArgs());
        }
    }

    /// <summary>
    /// A cancelled dialog leaves the current folder path unchanged.
    /// </summary>
    private void BrowseFolderClicked(object sender, EventArgs e)
    {
        FolderBrowserDialog dialog = new FolderBrowserDialog();

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            folderPathBox.Text = dialog.SelectedPath;
        }
    }

    #endregion

    #region Context Menu
    /// <summary>
    /// Runs each time the context menu opens, so the enabled state follows the current list and
    /// selection.
    /// </summary>
    private void ScheduleMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Menu items are enabled only when there is something for them to act on.
        deleteSelectedItem.Enabled = scheduleList.SelectedItems.Count > 0;
        deleteAllItem.Enabled = scheduleList.Items.Count > 0;
    }

    /// <summary>
    /// Removes each selected schedule's record from recordStore, then rebuilds the list once.
    /// </summary>
    private void DeleteSelectedClicked(object sender, System.EventArgs e)
    {
        foreach (System.Windows.Forms.ListViewItem item in scheduleList.SelectedItems)
        {
            // Each item's Tag holds the DataRow set in LoadSchedules.
            recordStore.RemoveRecord(item.Tag as DataRow);
        }

        // The list is rebuilt from the store, so it reflects what the store now holds.
        LoadSchedules();
    }

    /// <summary>
    /// Calls ReloadRecords on the store and then rebuilds the list, so the list shows whatever the
    /// store holds afterwards.
    /// </summary>
    private void DeleteAllClicked(object sender, System.EventArgs e)
    {
        recordStore.ReloadRecords();
        LoadSchedules();
    }
    #endregion

    #region ScheduleManager

    /// <summary>
    /// The click point is relative to the clicked picture, and the menu is placed relative to that
    /// same control.
    /// </summary>
    private void StoppedPictureClicked(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The menu opens at the click point, opening toward the left.
        startMenu.Show(sender as Control, new Point(e.X, e.Y), ToolStripDropDownDirection.Left);
    }

    /// <summary>
    /// The running picture's menu offers restart and stop, while the stopped picture's menu offers
    /// only start.
    /// </summary>
    private void RunningPictureClicked(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        runningMenu.Show(sender as Control, new Point(e.X, e.Y), ToolStripDropDownDirection.Left);
    }

    /// <summary>
    /// The call runs on the UI thread, so the wait cursor stays up and the form does not respond
    /// until it returns.
    /// </summary>
    private void StartServiceClicked(object sender, System.EventArgs e)
    {
        Cursor = Cursors.WaitCursor;

        string result = WindowsServiceManager.EnsureServiceRunning();

        // Success is the same marker string that IsServiceRunning returns for a running service.
        // Any other result is shown to the user as a message.
        if (result == StringTable.gt(1710898683))
            ShowServiceState(true);
        else
        {
            ShowServiceState(false);

            MessageBox.Show(result, StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Reverses the start logic: the marker means stopped, anything else is shown as a message.
    /// </summary>
    private void StopServiceClicked(object sender, System.EventArgs e)
    {
        Cursor = Cursors.WaitCursor;

        // If the stop does not return the marker, the service is shown as still running.
        string result = WindowsServiceManager.StopService();

        if (result == StringTable.gt(1710898683))
        {
            ShowServiceState(false);
        }
        else
        {
            ShowServiceState(true);

            MessageBox.Show(result, StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// After a failed restart the stopped picture is shown and the returned text is displayed.
    /// </summary>
    private void RestartServiceClicked(object sender, System.EventArgs e)
    {
        Cursor = Cursors.WaitCursor;

        string result = WindowsServiceManager.RestartService();

        if (result == StringTable.gt(1710898683))
        {
            ShowServiceState(true);
        }
        else
        {
            ShowServiceState(false);

            MessageBox.Show(result, StringTable.gt(1710895777), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Asks the service state only when at least one schedule exists, so closing with an empty list
    /// never queries the service.
    /// </summary>
    private void FormClosingRequested(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Closing while schedules exist but the service is not running asks for confirmation. Any
        // answer other than Yes cancels the close and shows the schedule tab.
        if (scheduleList.Items.Count > 0 && WindowsServiceManager.IsServiceRunning() != StringTable.gt(1710898683))
        {
            if (MessageBox.Show(StringTable.gt(1710894443), StringTable.gt(1710895777), MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                e.Cancel = true;

                tabControl.SelectedTab = scheduleTab;
            }
        }
    }

    #endregion

    /// <summary>
    /// Disposes the components container, and with it the image list, tooltip and menus registered
    /// in it, before the base form's own disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its layout and initial state, and wires the event handlers used
    /// above, with layout suspended at the start and resumed at the end. It leaves the action
    /// buttons disabled until a tree node is selected, hides runningPicture and newDatabaseBox, and
    /// checks dailyRadio.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseManagerForm));

        backupWorker = new System.ComponentModel.BackgroundWorker();
        outputPathLabel = new System.Windows.Forms.Label();
        outputPathBox = new System.Windows.Forms.TextBox();
        browseOutputButton = new System.Windows.Forms.Button();
        statusStrip = new System.Windows.Forms.StatusStrip();
        statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        serverTree = new System.Windows.Forms.TreeView();
        treeImages = new System.Windows.Forms.ImageList(components);
        mainSplit = new System.Windows.Forms.SplitContainer();
        treeSplit = new System.Windows.Forms.SplitContainer();
        removeServerButton = new System.Windows.Forms.Button();
        connectButton = new System.Windows.Forms.Button();
        tabControl = new System.Windows.Forms.TabControl();
        backupTab = new System.Windows.Forms.TabPage();
        backupGroup = new System.Windows.Forms.GroupBox();
        databaseNameLabel = new System.Windows.Forms.Label();
        databaseNameBox = new System.Windows.Forms.TextBox();
        newDatabaseBox = new System.Windows.Forms.TextBox();
        serverLabel = new System.Windows.Forms.Label();
        serverBox = new System.Windows.Forms.TextBox();
        createDatabaseCheckBox = new System.Windows.Forms.CheckBox();
        inputPathLabel = new System.Windows.Forms.Label();
        restoreButton = new System.Windows.Forms.Button();
        backupButton = new System.Windows.Forms.Button();
        inputPathBox = new System.Windows.Forms.TextBox();
        browseInputButton = new System.Windows.Forms.Button();
        restoreSeparator = new System.Windows.Forms.Label();
        restoreSectionLabel = new System.Windows.Forms.Label();
        backupSectionLabel = new System.Windows.Forms.Label();
        backupSeparator = new System.Windows.Forms.Label();
        scheduleTab = new System.Windows.Forms.TabPage();
        scheduleGroup = new System.Windows.Forms.GroupBox();
        scheduleSplit = new System.Windows.Forms.SplitContainer();
        stoppedPicture = new System.Windows.Forms.PictureBox();
        runningPicture = new System.Windows.Forms.PictureBox();
        entryNameLabel = new System.Windows.Forms.Label();
        entryNameBox = new System.Windows.Forms.TextBox();
        entryServerLabel = new System.Windows.Forms.Label();
        entryServerBox = new System.Windows.Forms.TextBox();
        setScheduleButton = new System.Windows.Forms.Button();
        onLabel = new System.Windows.Forms.Label();
        timePicker = new System.Windows.Forms.DateTimePicker();
        atLabel = new System.Windows.Forms.Label();
        dayCombo = new System.Windows.Forms.ComboBox();
        scheduleLabel = new System.Windows.Forms.Label();
        weeklyRadio = new System.Windows.Forms.RadioButton();
        dailyRadio = new System.Windows.Forms.RadioButton();
        browseFolderButton = new System.Windows.Forms.Button();
        folderPathBox = new System.Windows.Forms.TextBox();
        folderLabel = new System.Windows.Forms.Label();
        scheduleList = new System.Windows.Forms.ListView();
        hostColumn = new System.Windows.Forms.ColumnHeader();
        databaseColumn = new System.Windows.Forms.ColumnHeader();
        daysColumn = new System.Windows.Forms.ColumnHeader();
        timeColumn = new System.Windows.Forms.ColumnHeader();
        locationColumn = new System.Windows.Forms.ColumnHeader();
        scheduleMenu = new System.Windows.Forms.ContextMenuStrip(components);
        deleteSelectedItem = new System.Windows.Forms.ToolStripMenuItem();
        deleteAllItem = new System.Windows.Forms.ToolStripMenuItem();
        runningMenu = new System.Windows.Forms.ContextMenuStrip(components);
        restartItem = new System.Windows.Forms.ToolStripMenuItem();
        stopItem = new System.Windows.Forms.ToolStripMenuItem();
        startMenu = new System.Windows.Forms.ContextMenuStrip(components);
        startItem = new System.Windows.Forms.ToolStripMenuItem();
        openFileDialog = new System.Windows.Forms.OpenFileDialog();
        saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        restoreWorker = new System.ComponentModel.BackgroundWorker();
        toolTip = new System.Windows.Forms.ToolTip(components);
        refreshLink = new System.Windows.Forms.LinkLabel();
        statusStrip.SuspendLayout();
        mainSplit.Panel1.SuspendLayout();
        mainSplit.Panel2.SuspendLayout();
        mainSplit.SuspendLayout();
        treeSplit.Panel1.SuspendLayout();
        treeSplit.Panel2.SuspendLayout();
        treeSplit.SuspendLayout();
        tabControl.SuspendLayout();
        backupTab.SuspendLayout();
        backupGroup.SuspendLayout();
        scheduleTab.SuspendLayout();
        scheduleGroup.SuspendLayout();
        scheduleSplit.Panel1.SuspendLayout();
        scheduleSplit.Panel2.SuspendLayout();
        scheduleSplit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(stoppedPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(runningPicture)).BeginInit();
        scheduleMenu.SuspendLayout();
        runningMenu.SuspendLayout();
        startMenu.SuspendLayout();
        SuspendLayout();
        // 
        // backupWorker
        // 
        backupWorker.DoWork += BackupWorkerDoWork;
        // 
        // outputPathLabel
        // 
        outputPathLabel.AutoSize = true;
        outputPathLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        outputPathLabel.Location = new System.Drawing.Point(12, 101);
        outputPathLabel.Name = StringTable.gt(1710896155);
        outputPathLabel.Size = new System.Drawing.Size(64, 15);
        outputPathLabel.TabIndex = 6;
        outputPathLabel.Text = StringTable.gt(1710894345);
        // 
        // outputPathBox
        // 
        outputPathBox.BackColor = System.Drawing.SystemColors.Window;
        outputPathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        outputPathBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        outputPathBox.Location = new System.Drawing.Point(82, 99);
        outputPathBox.Multiline = true;
        outputPathBox.Name = StringTable.gt(1710894361);
        outputPathBox.ReadOnly = true;
        outputPathBox.Size = new System.Drawing.Size(311, 39);
        outputPathBox.TabIndex = 2;
        // 
        // browseOutputButton
        // 
        browseOutputButton.Enabled = false;
        browseOutputButton.Location = new System.Drawing.Point(393, 98);
        browseOutputButton.Name = StringTable.gt(1710894571);
        browseOutputButton.Size = new System.Drawing.Size(29, 23);
        browseOutputButton.TabIndex = 3;
        browseOutputButton.Text = StringTable.gt(1710894587);
        browseOutputButton.UseVisualStyleBackColor = true;
        browseOutputButton.Click += BrowseOutputClicked;
        // 
        // statusStrip
        // 
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        statusLabel});
        statusStrip.Location = new System.Drawing.Point(0, 341);
        statusStrip.Name = StringTable.gt(1710894529);
        statusStrip.Size = new System.Drawing.Size(715, 22);
        statusStrip.TabIndex = 9;
        statusStrip.Text = StringTable.gt(1710894529);
        // 
        // statusLabel
        // 
        statusLabel.Name = StringTable.gt(1710894558);
        statusLabel.Size = new System.Drawing.Size(39, 17);
        statusLabel.Text = StringTable.gt(1710895169);
        // 
        // serverTree
        // 
        serverTree.Dock = System.Windows.Forms.DockStyle.Fill;
        serverTree.HideSelection = false;
        serverTree.ImageIndex = 0;
        serverTree.ImageList = treeImages;
        serverTree.Location = new System.Drawing.Point(0, 0);
        serverTree.Name = StringTable.gt(1710894510);
        serverTree.SelectedImageIndex = 0;
        serverTree.Size = new System.Drawing.Size(218, 312);
        serverTree.TabIndex = 10;
        serverTree.AfterSelect += ServerTreeAfterSelect;
        // 
        // treeImages
        // 
        treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.gt(1710894526))));
        treeImages.TransparentColor = System.Drawing.Color.Transparent;
        treeImages.Images.SetKeyName(0, StringTable.gt(1710894481));
        treeImages.Images.SetKeyName(1, StringTable.gt(1710894193));
        // 
        // mainSplit
        // 
        mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
        mainSplit.Location = new System.Drawing.Point(0, 0);
        mainSplit.Name = StringTable.gt(1710894167);
        // 
        // mainSplit.Panel1
        // 
        mainSplit.Panel1.Controls.Add(treeSplit);
        // 
        // mainSplit.Panel2
        // 
        mainSplit.Panel2.Controls.Add(tabControl);
        mainSplit.Size = new System.Drawing.Size(715, 341);
        mainSplit.SplitterDistance = 218;
        mainSplit.TabIndex = 12;
        // 
        // treeSplit
        // 
        treeSplit.Dock = System.Windows.Forms.DockStyle.Fill;
        treeSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        treeSplit.IsSplitterFixed = true;
        treeSplit.Location = new System.Drawing.Point(0, 0);
        treeSplit.Name = StringTable.gt(1710894113);
        treeSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // treeSplit.Panel1
        // 
        treeSplit.Panel1.Controls.Add(removeServerButton);
        treeSplit.Panel1.Controls.Add(connectButton);
        // 
        // treeSplit.Panel2
        // 
        treeSplit.Panel2.Controls.Add(serverTree);
        treeSplit.Size = new System.Drawing.Size(218, 341);
        treeSplit.SplitterDistance = 28;
        treeSplit.SplitterWidth = 1;
        treeSplit.TabIndex = 0;
        // 
        // removeServerButton
        // 
        removeServerButton.Enabled = false;
        removeServerButton.Image = Resources2.RemoveServerImage();
        removeServerButton.Location = new System.Drawing.Point(30, 3);
        removeServerButton.Name = StringTable.gt(1710894139);
        removeServerButton.Size = new System.Drawing.Size(27, 23);
        removeServerButton.TabIndex = 12;
        toolTip.SetToolTip(removeServerButton, StringTable.gt(1710894102));
        removeServerButton.UseVisualStyleBackColor = true;
        removeServerButton.Click += RemoveServerClicked;
        // 
        // connectButton
        // 
        connectButton.Image = Resources2.ConnectImage();
        connectButton.Location = new System.Drawing.Point(3, 3);
        connectButton.Name = StringTable.gt(1710894313);
        connectButton.Size = new System.Drawing.Size(27, 23);
        connectButton.TabIndex = 11;
        toolTip.SetToolTip(connectButton, StringTable.gt(1710896300));
        connectButton.UseVisualStyleBackColor = true;
        connectButton.Click += ConnectClicked;
        // 
        // tabControl
        // 
        tabControl.Controls.Add(backupTab);
        tabControl.Controls.Add(scheduleTab);
        tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl.Location = new System.Drawing.Point(0, 0);
        tabControl.Name = StringTable.gt(1710894328);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new System.Drawing.Size(493, 341);
        tabControl.TabIndex = 11;
        // 
        // backupTab
        // 
        backupTab.Controls.Add(backupGroup);
        backupTab.Location = new System.Drawing.Point(4, 22);
        backupTab.Name = StringTable.gt(1710894294);
        backupTab.Padding = new System.Windows.Forms.Padding(3);
        backupTab.Size = new System.Drawing.Size(485, 315);
        backupTab.TabIndex = 0;
        backupTab.Text = StringTable.gt(1710894247);
        backupTab.UseVisualStyleBackColor = true;
        // 
        // backupGroup
        // 
        backupGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        backupGroup.Controls.Add(databaseNameLabel);
        backupGroup.Controls.Add(databaseNameBox);
        backupGroup.Controls.Add(newDatabaseBox);
        backupGroup.Controls.Add(serverLabel);
        backupGroup.Controls.Add(browseOutputButton);
        backupGroup.Controls.Add(serverBox);
        backupGroup.Controls.Add(createDatabaseCheckBox);
        backupGroup.Controls.Add(outputPathBox);
        backupGroup.Controls.Add(inputPathLabel);
        backupGroup.Controls.Add(restoreButton);
        backupGroup.Controls.Add(backupButton);
        backupGroup.Controls.Add(inputPathBox);
        backupGroup.Controls.Add(outputPathLabel);
        backupGroup.Controls.Add(browseInputButton);
        backupGroup.Controls.Add(restoreSeparator);
        backupGroup.Controls.Add(restoreSectionLabel);
        backupGroup.Controls.Add(backupSectionLabel);
        backupGroup.Controls.Add(backupSeparator);
        backupGroup.Location = new System.Drawing.Point(3, 3);
        backupGroup.Name = StringTable.gt(1710894250);
        backupGroup.Size = new System.Drawing.Size(478, 308);
        backupGroup.TabIndex = 0;
        backupGroup.TabStop = false;
        backupGroup.Text = StringTable.gt(1710894266);
        // 
        // databaseNameLabel
        // 
        databaseNameLabel.AutoSize = true;
        databaseNameLabel.BackColor = System.Drawing.SystemColors.Window;
        databaseNameLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        databaseNameLabel.Location = new System.Drawing.Point(12, 23);
        databaseNameLabel.Name = StringTable.gt(1710894235);
        databaseNameLabel.Size = new System.Drawing.Size(48, 15);
        databaseNameLabel.TabIndex = 16;
        databaseNameLabel.Text = StringTable.gt(1710896557);
        // 
        // databaseNameBox
        // 
        databaseNameBox.BackColor = System.Drawing.SystemColors.Info;
        databaseNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        databaseNameBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        databaseNameBox.ForeColor = System.Drawing.SystemColors.InfoText;
        databaseNameBox.Location = new System.Drawing.Point(280, 22);
        databaseNameBox.Name = StringTable.gt(1710894958);
        databaseNameBox.ReadOnly = true;
        databaseNameBox.Size = new System.Drawing.Size(113, 20);
        databaseNameBox.TabIndex = 14;
        databaseNameBox.Text = StringTable.gt(1710896831);
        // 
        // newDatabaseBox
        // 
        newDatabaseBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        newDatabaseBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        newDatabaseBox.Location = new System.Drawing.Point(225, 270);
        newDatabaseBox.Name = StringTable.gt(1710894974);
        newDatabaseBox.Size = new System.Drawing.Size(92, 21);
        newDatabaseBox.TabIndex = 8;
        newDatabaseBox.Visible = false;
        // 
        // serverLabel
        // 
        serverLabel.AutoSize = true;
        serverLabel.BackColor = System.Drawing.SystemColors.Window;
        serverLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        serverLabel.Location = new System.Drawing.Point(205, 23);
        serverLabel.Name = StringTable.gt(1710894923);
        serverLabel.Size = new System.Drawing.Size(68, 15);
        serverLabel.TabIndex = 15;
        serverLabel.Text = StringTable.gt(1710897037);
        // 
        // serverBox
        // 
        serverBox.BackColor = System.Drawing.SystemColors.Info;
        serverBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        serverBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        serverBox.ForeColor = System.Drawing.SystemColors.InfoText;
        serverBox.Location = new System.Drawing.Point(82, 22);
        serverBox.Name = StringTable.gt(1710896139);
        serverBox.ReadOnly = true;
        serverBox.Size = new System.Drawing.Size(113, 20);
        serverBox.TabIndex = 13;
        serverBox.Text = StringTable.gt(1710896831);
        // 
        // createDatabaseCheckBox
        // 
        createDatabaseCheckBox.AutoSize = true;
        createDatabaseCheckBox.Location = new System.Drawing.Point(82, 272);
        createDatabaseCheckBox.Name = StringTable.gt(1710894941);
        createDatabaseCheckBox.Size = new System.Drawing.Size(147, 17);
        createDatabaseCheckBox.TabIndex = 7;
        createDatabaseCheckBox.Text = StringTable.gt(1710894880);
        createDatabaseCheckBox.UseVisualStyleBackColor = true;
        createDatabaseCheckBox.CheckedChanged += CreateDatabaseCheckedChanged;
        // 
        // inputPathLabel
        // 
        inputPathLabel.AutoSize = true;
        inputPathLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        inputPathLabel.Location = new System.Drawing.Point(12, 224);
        inputPathLabel.Name = StringTable.gt(1710894850);
        inputPathLabel.Size = new System.Drawing.Size(64, 15);
        inputPathLabel.TabIndex = 17;
        inputPathLabel.Text = StringTable.gt(1710894345);
        // 
        // restoreButton
        // 
        restoreButton.Enabled = false;
        restoreButton.Image = Resources2.RestoreImage();
        restoreButton.Location = new System.Drawing.Point(324, 266);
        restoreButton.Name = StringTable.gt(1710894869);
        restoreButton.Size = new System.Drawing.Size(70, 28);
        restoreButton.TabIndex = 9;
        restoreButton.Text = StringTable.gt(1710895076);
        restoreButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        restoreButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        restoreButton.UseVisualStyleBackColor = true;
        restoreButton.Click += RestoreClicked;
        // 
        // backupButton
        // 
        backupButton.Enabled = false;
        backupButton.Image = Resources2.BackupImage();
        backupButton.Location = new System.Drawing.Point(324, 141);
        backupButton.Name = StringTable.gt(1710895093);
        backupButton.Size = new System.Drawing.Size(70, 28);
        backupButton.TabIndex = 4;
        backupButton.Text = StringTable.gt(1710895045);
        backupButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        backupButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        backupButton.UseVisualStyleBackColor = true;
        backupButton.Click += BackupClicked;
        // 
        // inputPathBox
        // 
        inputPathBox.BackColor = System.Drawing.SystemColors.Window;
        inputPathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        inputPathBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        inputPathBox.Location = new System.Drawing.Point(82, 224);
        inputPathBox.Multiline = true;
        inputPathBox.Name = StringTable.gt(1710895063);
        inputPathBox.ReadOnly = true;
        inputPathBox.Size = new System.Drawing.Size(311, 39);
        inputPathBox.TabIndex = 5;
        // 
        // browseInputButton
        // 
        browseInputButton.Enabled = false;
        browseInputButton.Location = new System.Drawing.Point(393, 223);
        browseInputButton.Name = StringTable.gt(1710895010);
        browseInputButton.Size = new System.Drawing.Size(30, 23);
        browseInputButton.TabIndex = 6;
        browseInputButton.Text = StringTable.gt(1710894587);
        browseInputButton.UseVisualStyleBackColor = true;
        browseInputButton.Click += BrowseInputClicked;
        // 
        // restoreSeparator
        // 
        restoreSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        restoreSeparator.BackColor = System.Drawing.SystemColors.ScrollBar;
        restoreSeparator.Location = new System.Drawing.Point(7, 216);
        restoreSeparator.Name = StringTable.gt(1710895035);
        restoreSeparator.Size = new System.Drawing.Size(463, 1);
        restoreSeparator.TabIndex = 15;
        // 
        // restoreSectionLabel
        // 
        restoreSectionLabel.AutoSize = true;
        restoreSectionLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        restoreSectionLabel.ForeColor = System.Drawing.SystemColors.MenuHighlight;
        restoreSectionLabel.Location = new System.Drawing.Point(6, 197);
        restoreSectionLabel.Name = StringTable.gt(1710894990);
        restoreSectionLabel.Size = new System.Drawing.Size(63, 16);
        restoreSectionLabel.TabIndex = 14;
        restoreSectionLabel.Text = StringTable.gt(1710895903);
        // 
        // backupSectionLabel
        // 
        backupSectionLabel.AutoSize = true;
        backupSectionLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        backupSectionLabel.ForeColor = System.Drawing.SystemColors.MenuHighlight;
        backupSectionLabel.Location = new System.Drawing.Point(5, 70);
        backupSectionLabel.Name = StringTable.gt(1710894993);
        backupSectionLabel.Size = new System.Drawing.Size(60, 16);
        backupSectionLabel.TabIndex = 12;
        backupSectionLabel.Text = StringTable.gt(1710895420);
        // 
        // backupSeparator
        // 
        backupSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        backupSeparator.BackColor = System.Drawing.SystemColors.ScrollBar;
        backupSeparator.Location = new System.Drawing.Point(7, 90);
        backupSeparator.Name = StringTable.gt(1710894692);
        backupSeparator.Size = new System.Drawing.Size(463, 1);
        backupSeparator.TabIndex = 13;
        // 
        // scheduleTab
        // 
        scheduleTab.Controls.Add(scheduleGroup);
        scheduleTab.Location = new System.Drawing.Point(4, 22);
        scheduleTab.Name = StringTable.gt(1710894711);
        scheduleTab.Padding = new System.Windows.Forms.Padding(3);
        scheduleTab.Size = new System.Drawing.Size(485, 315);
        scheduleTab.TabIndex = 1;
        scheduleTab.Text = StringTable.gt(1710894712);
        scheduleTab.UseVisualStyleBackColor = true;
        // 
        // scheduleGroup
        // 
        scheduleGroup.Controls.Add(scheduleSplit);
        scheduleGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        scheduleGroup.Location = new System.Drawing.Point(3, 3);
        scheduleGroup.Name = StringTable.gt(1710894664);
        scheduleGroup.Size = new System.Drawing.Size(479, 309);
        scheduleGroup.TabIndex = 0;
        scheduleGroup.TabStop = false;
        scheduleGroup.Text = StringTable.gt(1710894680);
        // 
        // scheduleSplit
        // 
        scheduleSplit.Dock = System.Windows.Forms.DockStyle.Fill;
        scheduleSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        scheduleSplit.Location = new System.Drawing.Point(3, 16);
        scheduleSplit.Name = StringTable.gt(1710894641);
        scheduleSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // scheduleSplit.Panel1
        // 
        scheduleSplit.Panel1.Controls.Add(stoppedPicture);
        scheduleSplit.Panel1.Controls.Add(runningPicture);
        scheduleSplit.Panel1.Controls.Add(entryNameLabel);
        scheduleSplit.Panel1.Controls.Add(entryNameBox);
        scheduleSplit.Panel1.Controls.Add(entryServerLabel);
        scheduleSplit.Panel1.Controls.Add(entryServerBox);
        scheduleSplit.Panel1.Controls.Add(setScheduleButton);
        scheduleSplit.Panel1.Controls.Add(onLabel);
        scheduleSplit.Panel1.Controls.Add(timePicker);
        scheduleSplit.Panel1.Controls.Add(atLabel);
        scheduleSplit.Panel1.Controls.Add(dayCombo);
        scheduleSplit.Panel1.Controls.Add(scheduleLabel);
        scheduleSplit.Panel1.Controls.Add(weeklyRadio);
        scheduleSplit.Panel1.Controls.Add(dailyRadio);
        scheduleSplit.Panel1.Controls.Add(browseFolderButton);
        scheduleSplit.Panel1.Controls.Add(folderPathBox);
        scheduleSplit.Panel1.Controls.Add(folderLabel);
        // 
        // scheduleSplit.Panel2
        // 
        scheduleSplit.Panel2.Controls.Add(scheduleList);
        scheduleSplit.Size = new System.Drawing.Size(473, 290);
        scheduleSplit.SplitterDistance = 85;
        scheduleSplit.SplitterWidth = 1;
        scheduleSplit.TabIndex = 1;
        // 
        // stoppedPicture
        // 
        stoppedPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        stoppedPicture.Image = Resources2.ServiceStoppedImage();
        stoppedPicture.Location = new System.Drawing.Point(402, 5);
        stoppedPicture.Name = StringTable.gt(1710894603);
        stoppedPicture.Size = new System.Drawing.Size(62, 49);
        stoppedPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        stoppedPicture.TabIndex = 23;
        stoppedPicture.TabStop = false;
        toolTip.SetToolTip(stoppedPicture, StringTable.gt(1710894620));
        stoppedPicture.MouseClick += StoppedPictureClicked;
        // 
        // runningPicture
        // 
        runningPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        runningPicture.Image = Resources2.ServiceRunningImage();
        runningPicture.Location = new System.Drawing.Point(402, 5);
        runningPicture.Name = StringTable.gt(1710894762);
        runningPicture.Size = new System.Drawing.Size(62, 49);
        runningPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        runningPicture.TabIndex = 22;
        runningPicture.TabStop = false;
        toolTip.SetToolTip(runningPicture, StringTable.gt(1710894782));
        runningPicture.Visible = false;
        runningPicture.MouseClick += RunningPictureClicked;
        // 
        // entryNameLabel
        // 
        entryNameLabel.AutoSize = true;
        entryNameLabel.BackColor = System.Drawing.SystemColors.Window;
        entryNameLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        entryNameLabel.Location = new System.Drawing.Point(7, 7);
        entryNameLabel.Name = StringTable.gt(1710894750);
        entryNameLabel.Size = new System.Drawing.Size(48, 15);
        entryNameLabel.TabIndex = 21;
        entryNameLabel.Text = StringTable.gt(1710896557);
        // 
        // entryNameBox
        // 
        entryNameBox.BackColor = System.Drawing.SystemColors.Info;
        entryNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        entryNameBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        entryNameBox.ForeColor = System.Drawing.SystemColors.InfoText;
        entryNameBox.Location = new System.Drawing.Point(270, 6);
        entryNameBox.Name = StringTable.gt(1710893408);
        entryNameBox.ReadOnly = true;
        entryNameBox.Size = new System.Drawing.Size(119, 20);
        entryNameBox.TabIndex = 19;
        entryNameBox.Text = StringTable.gt(1710896831);
        // 
        // entryServerLabel
        // 
        entryServerLabel.AutoSize = true;
        entryServerLabel.BackColor = System.Drawing.SystemColors.Window;
        entryServerLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        entryServerLabel.Location = new System.Drawing.Point(196, 7);
        entryServerLabel.Name = StringTable.gt(1710893382);
        entryServerLabel.Size = new System.Drawing.Size(68, 15);
        entryServerLabel.TabIndex = 20;
        entryServerLabel.Text = StringTable.gt(1710897037);
        // 
        // entryServerBox
        // 
        entryServerBox.BackColor = System.Drawing.SystemColors.Info;
        entryServerBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        entryServerBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        entryServerBox.ForeColor = System.Drawing.SystemColors.InfoText;
        entryServerBox.Location = new System.Drawing.Point(77, 6);
        entryServerBox.Name = StringTable.gt(1710893384);
        entryServerBox.ReadOnly = true;
        entryServerBox.Size = new System.Drawing.Size(109, 20);
        entryServerBox.TabIndex = 18;
        entryServerBox.Text = StringTable.gt(1710896831);
        // 
        // setScheduleButton
        // 
        setScheduleButton.Enabled = false;
        setScheduleButton.Location = new System.Drawing.Point(397, 58);
        setScheduleButton.Name = StringTable.gt(1710893344);
        setScheduleButton.Size = new System.Drawing.Size(73, 23);
        setScheduleButton.TabIndex = 17;
        setScheduleButton.Text = StringTable.gt(1710893363);
        setScheduleButton.UseVisualStyleBackColor = true;
        setScheduleButton.Click += SetScheduleClicked;
        // 
        // onLabel
        // 
        onLabel.AutoSize = true;
        onLabel.Location = new System.Drawing.Point(187, 63);
        onLabel.Name = StringTable.gt(1710893368);
        onLabel.Size = new System.Drawing.Size(34, 13);
        onLabel.TabIndex = 16;
        onLabel.Text = StringTable.gt(1710893321);
        // 
        // timePicker
        // 
        timePicker.CustomFormat = StringTable.gt(1710895239);
        timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        timePicker.Location = new System.Drawing.Point(337, 60);
        timePicker.Name = StringTable.gt(1710893341);
        timePicker.ShowUpDown = true;
        timePicker.Size = new System.Drawing.Size(52, 20);
        timePicker.TabIndex = 15;
        // 
        // atLabel
        // 
        atLabel.AutoSize = true;
        atLabel.Location = new System.Drawing.Point(319, 63);
        atLabel.Name = StringTable.gt(1710893551);
        atLabel.Size = new System.Drawing.Size(17, 13);
        atLabel.TabIndex = 14;
        atLabel.Text = StringTable.gt(1710893555);
        // 
        // dayCombo
        // 
        dayCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        dayCombo.FormattingEnabled = true;
        dayCombo.Items.AddRange(new object[] {
        StringTable.gt(1710893562),
        StringTable.gt(1710893517),
        StringTable.gt(1710893520),
        StringTable.gt(1710893474),
        StringTable.gt(1710893490),
        StringTable.gt(1710893443),
        StringTable.gt(1710893462)});
        dayCombo.Location = new System.Drawing.Point(223, 59);
        dayCombo.Name = StringTable.gt(1710893159);
        dayCombo.Size = new System.Drawing.Size(90, 21);
        dayCombo.TabIndex = 13;
        // 
        // scheduleLabel
        // 
        scheduleLabel.AutoSize = true;
        scheduleLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        scheduleLabel.Location = new System.Drawing.Point(7, 62);
        scheduleLabel.Name = StringTable.gt(1710893162);
        scheduleLabel.Size = new System.Drawing.Size(67, 15);
        scheduleLabel.TabIndex = 12;
        scheduleLabel.Text = StringTable.gt(1710896756);
        // 
        // weeklyRadio
        // 
        weeklyRadio.AutoSize = true;
        weeklyRadio.Location = new System.Drawing.Point(125, 61);
        weeklyRadio.Name = StringTable.gt(1710893181);
        weeklyRadio.Size = new System.Drawing.Size(61, 17);
        weeklyRadio.TabIndex = 11;
        weeklyRadio.Text = StringTable.gt(1710895768);
        weeklyRadio.UseVisualStyleBackColor = true;
        weeklyRadio.CheckedChanged += RepeatCheckedChanged;
        // 
        // dailyRadio
        // 
        dailyRadio.AutoSize = true;
        dailyRadio.Checked = true;
        dailyRadio.Location = new System.Drawing.Point(77, 61);
        dailyRadio.Name = StringTable.gt(1710893133);
        dailyRadio.Size = new System.Drawing.Size(48, 17);
        dailyRadio.TabIndex = 10;
        dailyRadio.TabStop = true;
        dailyRadio.Text = StringTable.gt(1710895320);
        dailyRadio.UseVisualStyleBackColor = true;
        dailyRadio.CheckedChanged += RepeatCheckedChanged;
        // 
        // browseFolderButton
        // 
        browseFolderButton.Enabled = false;
        browseFolderButton.Location = new System.Drawing.Point(360, 30);
        browseFolderButton.Name = StringTable.gt(1710893150);
        browseFolderButton.Size = new System.Drawing.Size(29, 24);
        browseFolderButton.TabIndex = 8;
        browseFolderButton.Text = StringTable.gt(1710894587);
        browseFolderButton.UseVisualStyleBackColor = true;
        browseFolderButton.Click += BrowseFolderClicked;
        // 
        // folderPathBox
        // 
        folderPathBox.BackColor = System.Drawing.SystemColors.Window;
        folderPathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        folderPathBox.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        folderPathBox.Location = new System.Drawing.Point(77, 32);
        folderPathBox.Name = StringTable.gt(1710893096);
        folderPathBox.ReadOnly = true;
        folderPathBox.Size = new System.Drawing.Size(283, 20);
        folderPathBox.TabIndex = 7;
        // 
        // folderLabel
        // 
        folderLabel.AutoSize = true;
        folderLabel.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        folderLabel.Location = new System.Drawing.Point(7, 34);
        folderLabel.Name = StringTable.gt(1710893062);
        folderLabel.Size = new System.Drawing.Size(64, 15);
        folderLabel.TabIndex = 9;
        folderLabel.Text = StringTable.gt(1710894345);
        // 
        // scheduleList
        // 
        scheduleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        hostColumn,
        databaseColumn,
        daysColumn,
        timeColumn,
        locationColumn});
        scheduleList.ContextMenuStrip = scheduleMenu;
        scheduleList.Dock = System.Windows.Forms.DockStyle.Fill;
        scheduleList.Font = new System.Drawing.Font(StringTable.gt(1710897242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        scheduleList.FullRowSelect = true;
        scheduleList.GridLines = true;
        scheduleList.HideSelection = false;
        scheduleList.Location = new System.Drawing.Point(0, 0);
        scheduleList.Margin = new System.Windows.Forms.Padding(4);
        scheduleList.Name = StringTable.gt(1710893065);
        scheduleList.Size = new System.Drawing.Size(473, 204);
        scheduleList.TabIndex = 20;
        scheduleList.UseCompatibleStateImageBehavior = false;
        scheduleList.View = System.Windows.Forms.View.Details;
        scheduleList.Resize += ScheduleListResized;
        scheduleList.KeyDown += ScheduleListKeyDown;
        // 
        // hostColumn
        // 
        hostColumn.Text = StringTable.gt(1710896557);
        hostColumn.Width = 80;
        // 
        // databaseColumn
        // 
        databaseColumn.Text = StringTable.gt(1710897037);
        databaseColumn.Width = 80;
        // 
        // daysColumn
        // 
        daysColumn.Text = StringTable.gt(1710896756);
        daysColumn.Width = 70;
        // 
        // timeColumn
        // 
        timeColumn.Text = StringTable.gt(1710896709);
        timeColumn.Width = 50;
        // 
        // locationColumn
        // 
        locationColumn.Text = StringTable.gt(1710896751);
        locationColumn.Width = 170;
        // 
        // scheduleMenu
        // 
        scheduleMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        deleteSelectedItem,
        deleteAllItem});
        scheduleMenu.Name = StringTable.gt(1710893081);
        scheduleMenu.Size = new System.Drawing.Size(155, 48);
        scheduleMenu.Opening += ScheduleMenuOpening;
        // 
        // deleteSelectedItem
        // 
        deleteSelectedItem.Name = StringTable.gt(1710893297);
        deleteSelectedItem.Size = new System.Drawing.Size(154, 22);
        deleteSelectedItem.Text = StringTable.gt(1710893257);
        deleteSelectedItem.Click += DeleteSelectedClicked;
        // 
        // deleteAllItem
        // 
        deleteAllItem.Name = StringTable.gt(1710893219);
        deleteAllItem.Size = new System.Drawing.Size(154, 22);
        deleteAllItem.Text = StringTable.gt(1710893232);
        deleteAllItem.Click += DeleteAllClicked;
        // 
        // runningMenu
        // 
        runningMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        restartItem,
        stopItem});
        runningMenu.Name = StringTable.gt(1710893199);
        runningMenu.Size = new System.Drawing.Size(157, 48);
        // 
        // restartItem
        // 
        restartItem.Image = Resources2.RestartServiceImage();
        restartItem.Name = StringTable.gt(1710893927);
        restartItem.Size = new System.Drawing.Size(156, 22);
        restartItem.Text = StringTable.gt(1710893889);
        restartItem.Click += RestartServiceClicked;
        // 
        // stopItem
        // 
        stopItem.Image = Resources2.StopServiceImage();
        stopItem.Name = StringTable.gt(1710893914);
        stopItem.Size = new System.Drawing.Size(156, 22);
        stopItem.Text = StringTable.gt(1710893831);
        stopItem.Click += StopServiceClicked;
        // 
        // startMenu
        // 
        startMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        startItem});
        startMenu.Name = StringTable.gt(1710893199);
        startMenu.Size = new System.Drawing.Size(139, 26);
        // 
        // startItem
        // 
        startItem.Image = Resources2.StartServiceImage();
        startItem.Name = StringTable.gt(1710893844);
        startItem.Size = new System.Drawing.Size(138, 22);
        startItem.Text = StringTable.gt(1710894064);
        startItem.Click += StartServiceClicked;
        // 
        // restoreWorker
        // 
        restoreWorker.DoWork += RestoreWorkerDoWork;
        // 
        // refreshLink
        // 
        refreshLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        refreshLink.AutoSize = true;
        refreshLink.BackColor = System.Drawing.Color.Transparent;
        refreshLink.Cursor = System.Windows.Forms.Cursors.Hand;
        refreshLink.Font = new System.Drawing.Font(StringTable.gt(1710897242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        refreshLink.LinkColor = System.Drawing.SystemColors.Highlight;
        refreshLink.Location = new System.Drawing.Point(666, 2);
        refreshLink.Name = StringTable.gt(1710894028);
        refreshLink.Size = new System.Drawing.Size(43, 15);
        refreshLink.TabIndex = 20;
        refreshLink.TabStop = true;
        refreshLink.Text = StringTable.gt(1710894043);
        refreshLink.LinkClicked += RefreshLinkClicked;
        // 
        // DatabaseManagerForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(715, 363);
        Controls.Add(refreshLink);
        Controls.Add(mainSplit);
        Controls.Add(statusStrip);
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.gt(1710893999))));
        MinimumSize = new System.Drawing.Size(671, 367);
        Name = StringTable.gt(1710894014);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = StringTable.gt(1710895112);
        Load += FormLoaded;
        FormClosing += FormClosingRequested;
        Resize += FormResized;
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        mainSplit.Panel1.ResumeLayout(false);
        mainSplit.Panel2.ResumeLayout(false);
        mainSplit.ResumeLayout(false);
        treeSplit.Panel1.ResumeLayout(false);
        treeSplit.Panel2.ResumeLayout(false);
        treeSplit.ResumeLayout(false);
        tabControl.ResumeLayout(false);
        backupTab.ResumeLayout(false);
        backupGroup.ResumeLayout(false);
        backupGroup.PerformLayout();
        scheduleTab.ResumeLayout(false);
        scheduleGroup.ResumeLayout(false);
        scheduleSplit.Panel1.ResumeLayout(false);
        scheduleSplit.Panel1.PerformLayout();
        scheduleSplit.Panel2.ResumeLayout(false);
        scheduleSplit.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(stoppedPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(runningPicture)).EndInit();
        scheduleMenu.ResumeLayout(false);
        runningMenu.ResumeLayout(false);
        startMenu.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
