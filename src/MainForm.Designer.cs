using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        topPanel = new Panel();
        titleLabel = new Label();
        closeButton = new Button();
        minimizeButton = new Button();
        menuButton = new Button();
        dateLabelPanel = new DateLabelPanel();
        dayLabel = new Label();
        datePicker = new PersianDatePicker();
        actionButton1 = new Button();
        actionButton2 = new Button();
        actionButton3 = new Button();
        actionButton4 = new Button();
        actionButton5 = new Button();
        timer1 = new Timer(components);
        timer2 = new Timer(components);
        timer3 = new Timer(components);
        timer4 = new Timer(components);
        toolTip = new ToolTip(components);
        TrayIcon = new NotifyIcon(components);
        trayMenu = new ContextMenuStrip(components);
        trayMenuItem1 = new ToolStripMenuItem();
        trayMenuSeparator1 = new ToolStripSeparator();
        trayMenuItem2 = new ToolStripMenuItem();
        trayMenuItem3 = new ToolStripMenuItem();
        trayMenuSeparator2 = new ToolStripSeparator();
        trayMenuItem4 = new ToolStripMenuItem();
        backgroundWorker = new System.ComponentModel.BackgroundWorker();
        topPanel.SuspendLayout();
        trayMenu.SuspendLayout();
        SuspendLayout();
        //
        //topPanel
        //
        topPanel.Controls.Add(titleLabel);
        topPanel.Controls.Add(menuButton);
        topPanel.Controls.Add(minimizeButton);
        topPanel.Controls.Add(closeButton);
        topPanel.Dock = DockStyle.Top;
        topPanel.Name = "topPanel";
        topPanel.Size = new Size(352, 28);
        topPanel.TabIndex = 0;
        //
        //titleLabel
        //
        titleLabel.AutoSize = true;
        titleLabel.Location = new Point(280, 8);
        titleLabel.Name = "titleLabel";
        titleLabel.TabIndex = 3;
        titleLabel.Text = "Calendar";
        //
        //closeButton
        //
        closeButton.Cursor = Cursors.Hand;
        closeButton.FlatAppearance.BorderSize = 0;
        closeButton.FlatStyle = FlatStyle.Flat;
        closeButton.Image = LocalizedResources.GetCancelButtonImage();
        closeButton.Location = new Point(2, 3);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(23, 21);
        closeButton.TabIndex = 0;
        closeButton.Click += OnExitClick;
        //
        //minimizeButton
        //
        minimizeButton.Location = new Point(27, 2);
        minimizeButton.Name = "minimizeButton";
        minimizeButton.Size = new Size(60, 24);
        minimizeButton.TabIndex = 1;
        minimizeButton.Text = "Minimize";
        minimizeButton.Click += OnMinimizeClick;
        //
        //menuButton
        //
        menuButton.Location = new Point(89, 2);
        menuButton.Name = "menuButton";
        menuButton.Size = new Size(50, 24);
        menuButton.TabIndex = 2;
        menuButton.Text = "Menu";
        menuButton.Click += OnMenuClick;
        //
        //dateLabelPanel
        //
        dateLabelPanel.Location = new Point(0, 28);
        dateLabelPanel.Name = "dateLabelPanel";
        dateLabelPanel.Size = new Size(352, 54);
        dateLabelPanel.TabIndex = 1;
        //
        //datePicker
        //
        datePicker.Location = new Point(4, 84);
        datePicker.Name = "datePicker";
        datePicker.Size = new Size(230, 176);
        datePicker.TabIndex = 2;
        //
        //dayLabel
        //
        dayLabel.Font = new Font(StringDecoder.DecodeString(-1859250800), 36f);
        dayLabel.Location = new Point(240, 84);
        dayLabel.Name = "dayLabel";
        dayLabel.Size = new Size(108, 176);
        dayLabel.TabIndex = 3;
        dayLabel.TextAlign = ContentAlignment.MiddleCenter;
        //
        //actionButton1
        //
        actionButton1.Location = new Point(4, 266);
        actionButton1.Name = "actionButton1";
        actionButton1.Size = new Size(66, 25);
        actionButton1.TabIndex = 4;
        actionButton1.Text = "Persian";
        actionButton1.Click += OnPersianDateClick;
        //
        //actionButton2
        //
        actionButton2.Location = new Point(73, 266);
        actionButton2.Name = "actionButton2";
        actionButton2.Size = new Size(66, 25);
        actionButton2.TabIndex = 5;
        actionButton2.Text = "Gregorian";
        actionButton2.Click += OnGregorianDateClick;
        //
        //actionButton3
        //
        actionButton3.Location = new Point(142, 266);
        actionButton3.Name = "actionButton3";
        actionButton3.Size = new Size(66, 25);
        actionButton3.TabIndex = 6;
        actionButton3.Text = "Settings";
        actionButton3.Click += OnSettingsClick;
        //
        //actionButton4
        //
        actionButton4.Location = new Point(211, 266);
        actionButton4.Name = "actionButton4";
        actionButton4.Size = new Size(66, 25);
        actionButton4.TabIndex = 7;
        actionButton4.Text = "Browser";
        actionButton4.Click += OnBrowserClick;
        //
        //actionButton5
        //
        actionButton5.Location = new Point(280, 266);
        actionButton5.Name = "actionButton5";
        actionButton5.Size = new Size(66, 25);
        actionButton5.TabIndex = 8;
        actionButton5.Text = "Today";
        actionButton5.Click += OnTodayClick;
        //
        //TrayIcon
        //
        TrayIcon.ContextMenuStrip = trayMenu;
        TrayIcon.Icon = LocalizedResources.GetIconResource();
        TrayIcon.Text = "Calendar";
        TrayIcon.DoubleClick += OnRestoreClick;
        //
        //trayMenu
        //
        trayMenu.Items.AddRange(new ToolStripItem[] { trayMenuItem1, trayMenuSeparator1, trayMenuItem2, trayMenuItem3, trayMenuSeparator2, trayMenuItem4 });
        trayMenu.Name = "trayMenu";
        trayMenu.Size = new Size(120, 104);
        //
        //trayMenuItem1
        //
        trayMenuItem1.Name = "trayMenuItem1";
        trayMenuItem1.Text = "Show";
        trayMenuItem1.Click += OnRestoreClick;
        //
        //trayMenuItem2
        //
        trayMenuItem2.Name = "trayMenuItem2";
        trayMenuItem2.Text = "Settings";
        trayMenuItem2.Click += OnSettingsClick;
        //
        //trayMenuItem3
        //
        trayMenuItem3.Name = "trayMenuItem3";
        trayMenuItem3.Text = "Browser";
        trayMenuItem3.Click += OnBrowserClick;
        //
        //trayMenuItem4
        //
        trayMenuItem4.Name = "trayMenuItem4";
        trayMenuItem4.Text = "Exit";
        trayMenuItem4.Click += OnExitClick;
        //
        //MainForm
        //
        BackColor = Color.FromArgb(242, 242, 242);
        ClientSize = new Size(352, 298);
        Controls.Add(actionButton5);
        Controls.Add(actionButton4);
        Controls.Add(actionButton3);
        Controls.Add(actionButton2);
        Controls.Add(actionButton1);
        Controls.Add(dayLabel);
        Controls.Add(datePicker);
        Controls.Add(dateLabelPanel);
        Controls.Add(topPanel);
        Font = new Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        FormBorderStyle = FormBorderStyle.None;
        Icon = LocalizedResources.GetIconResource();
        Name = "MainForm";
        ShowInTaskbar = false;
        Text = "Calendar";
        Shown += OnFormShown;
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        trayMenu.ResumeLayout(false);
        ResumeLayout(false);
    }
}
