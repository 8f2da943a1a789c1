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
        persianDateButton = new Button();
        gregorianDateButton = new Button();
        settingsButton = new Button();
        browserButton = new Button();
        todayButton = new Button();
        timer1 = new Timer(components);
        timer2 = new Timer(components);
        timer3 = new Timer(components);
        timer4 = new Timer(components);
        toolTip = new ToolTip(components);
        TrayIcon = new NotifyIcon(components);
        trayMenu = new ContextMenuStrip(components);
        showMenuItem = new ToolStripMenuItem();
        trayMenuSeparator1 = new ToolStripSeparator();
        settingsMenuItem = new ToolStripMenuItem();
        browserMenuItem = new ToolStripMenuItem();
        trayMenuSeparator2 = new ToolStripSeparator();
        exitMenuItem = new ToolStripMenuItem();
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
        //persianDateButton
        //
        persianDateButton.Location = new Point(4, 266);
        persianDateButton.Name = "persianDateButton";
        persianDateButton.Size = new Size(66, 25);
        persianDateButton.TabIndex = 4;
        persianDateButton.Text = "Persian";
        persianDateButton.Click += OnPersianDateClick;
        //
        //gregorianDateButton
        //
        gregorianDateButton.Location = new Point(73, 266);
        gregorianDateButton.Name = "gregorianDateButton";
        gregorianDateButton.Size = new Size(66, 25);
        gregorianDateButton.TabIndex = 5;
        gregorianDateButton.Text = "Gregorian";
        gregorianDateButton.Click += OnGregorianDateClick;
        //
        //settingsButton
        //
        settingsButton.Location = new Point(142, 266);
        settingsButton.Name = "settingsButton";
        settingsButton.Size = new Size(66, 25);
        settingsButton.TabIndex = 6;
        settingsButton.Text = "Settings";
        settingsButton.Click += OnSettingsClick;
        //
        //browserButton
        //
        browserButton.Location = new Point(211, 266);
        browserButton.Name = "browserButton";
        browserButton.Size = new Size(66, 25);
        browserButton.TabIndex = 7;
        browserButton.Text = "Browser";
        browserButton.Click += OnBrowserClick;
        //
        //todayButton
        //
        todayButton.Location = new Point(280, 266);
        todayButton.Name = "todayButton";
        todayButton.Size = new Size(66, 25);
        todayButton.TabIndex = 8;
        todayButton.Text = "Today";
        todayButton.Click += OnTodayClick;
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
        trayMenu.Items.AddRange(new ToolStripItem[] { showMenuItem, trayMenuSeparator1, settingsMenuItem, browserMenuItem, trayMenuSeparator2, exitMenuItem });
        trayMenu.Name = "trayMenu";
        trayMenu.Size = new Size(120, 104);
        //
        //showMenuItem
        //
        showMenuItem.Name = "showMenuItem";
        showMenuItem.Text = "Show";
        showMenuItem.Click += OnRestoreClick;
        //
        //settingsMenuItem
        //
        settingsMenuItem.Name = "settingsMenuItem";
        settingsMenuItem.Text = "Settings";
        settingsMenuItem.Click += OnSettingsClick;
        //
        //browserMenuItem
        //
        browserMenuItem.Name = "browserMenuItem";
        browserMenuItem.Text = "Browser";
        browserMenuItem.Click += OnBrowserClick;
        //
        //exitMenuItem
        //
        exitMenuItem.Name = "exitMenuItem";
        exitMenuItem.Text = "Exit";
        exitMenuItem.Click += OnExitClick;
        //
        //MainForm
        //
        BackColor = Color.FromArgb(242, 242, 242);
        ClientSize = new Size(352, 298);
        Controls.Add(todayButton);
        Controls.Add(browserButton);
        Controls.Add(settingsButton);
        Controls.Add(gregorianDateButton);
        Controls.Add(persianDateButton);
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
