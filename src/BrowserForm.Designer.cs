using System.Drawing;
using System.Windows.Forms;

internal sealed partial class BrowserForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        closeButton = new Button();
        browser = new WebBrowser();
        titleLabel = new Label();
        actionButton = new Button();
        backgroundWorker = new System.ComponentModel.BackgroundWorker();
        statusLabel = new Label();
        progressLabel = new Label();
        refreshTimer = new Timer(components);
        SuspendLayout();
        //
        //closeButton
        //
        closeButton.Cursor = Cursors.Hand;
        closeButton.FlatAppearance.BorderSize = 0;
        closeButton.FlatStyle = FlatStyle.Flat;
        closeButton.Image = LocalizedResources.GetCancelButtonImage();
        closeButton.Location = new Point(6, 6);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(23, 21);
        closeButton.TabIndex = 0;
        closeButton.Click += OnCloseClick;
        //
        //titleLabel
        //
        titleLabel.AutoSize = true;
        titleLabel.Location = new Point(290, 10);
        titleLabel.Name = "titleLabel";
        titleLabel.TabIndex = 1;
        titleLabel.Text = "Browser";
        //
        //actionButton
        //
        actionButton.Location = new Point(35, 4);
        actionButton.Name = "actionButton";
        actionButton.Size = new Size(60, 24);
        actionButton.TabIndex = 2;
        actionButton.Text = "Open";
        //
        //browser
        //
        browser.Location = new Point(6, 33);
        browser.Name = "browser";
        browser.Size = new Size(338, 237);
        browser.TabIndex = 3;
        //
        //statusLabel
        //
        statusLabel.Location = new Point(6, 275);
        statusLabel.Name = "statusLabel";
        statusLabel.Size = new Size(250, 17);
        statusLabel.TabIndex = 4;
        //
        //progressLabel
        //
        progressLabel.Location = new Point(262, 275);
        progressLabel.Name = "progressLabel";
        progressLabel.Size = new Size(82, 17);
        progressLabel.TabIndex = 5;
        //
        //BrowserForm
        //
        BackColor = Color.FromArgb(242, 242, 242);
        ClientSize = new Size(350, 298);
        Controls.Add(closeButton);
        Controls.Add(titleLabel);
        Controls.Add(actionButton);
        Controls.Add(browser);
        Controls.Add(statusLabel);
        Controls.Add(progressLabel);
        FormBorderStyle = FormBorderStyle.None;
        Name = "BrowserForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Browser";
        ResumeLayout(false);
        PerformLayout();
    }
}
