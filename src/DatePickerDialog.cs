/*
 * A borderless 347×25 strip with day, month and year boxes. When OK is pressed, it builds a
 * DateTime and passes it to the handlers added through AddDateSelected. Load fills the year list
 * and slides the window in using the constructor's animation time and flags. Cancel alters those
 * flags, animates again and disposes the dialog. The OK button shows image 0 on success and image
 * 1 when building the date throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed class DatePickerDialog : Form
{
    #region فیلدها

    private System.ComponentModel.IContainer components;
    private Label captionLabel;
    private ComboBox dayComboBox;
    private ComboBox monthComboBox;
    private ComboBox yearComboBox;
    private Button cancelButton;
    private Button okButton;
    private ImageList statusImages;
    private readonly int animationTime;
    private int animationFlags;
    private DateSelectedHandler dateSelected;
    #endregion

    #region سازنده

    public DatePickerDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The animation time and flags are stored before InitializeComponent so the Load handler can
    /// animate the window with them.
    /// </summary>
    public DatePickerDialog(int animationTime, int animationFlags)
    {
        this.animationTime = animationTime;
        this.animationFlags = animationFlags;
        InitializeComponent();

    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(DatePickerDialog));
        captionLabel = new Label();
        dayComboBox = new ComboBox();
        monthComboBox = new ComboBox();
        yearComboBox = new ComboBox();
        cancelButton = new Button();
        okButton = new Button();
        statusImages = new ImageList(components);
        SuspendLayout();
        //
        //captionLabel
        //
        captionLabel.AutoSize = true;
        captionLabel.BackColor = Color.Transparent;
        captionLabel.Location = new Point(251, 5);
        captionLabel.Name = StringDecoder.DecodeString(-1859249176);
        captionLabel.RightToLeft = RightToLeft.Yes;
        captionLabel.Size = new Size(81, 13);
        captionLabel.TabIndex = 0;
        captionLabel.Text = StringDecoder.DecodeString(-1859249155);
        //
        //dayComboBox
        //
        dayComboBox.DropDownWidth = 40;
        dayComboBox.FlatStyle = FlatStyle.Flat;
        dayComboBox.Font = new Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        dayComboBox.FormattingEnabled = true;
        dayComboBox.Items.AddRange(new object[] { StringDecoder.DecodeString(-1859249196), StringDecoder.DecodeString(-1859249236), StringDecoder.DecodeString(-1859249244), StringDecoder.DecodeString(-1859249220), StringDecoder.DecodeString(-1859249228), StringDecoder.DecodeString(-1859249268), StringDecoder.DecodeString(-1859249276), StringDecoder.DecodeString(-1859249252), StringDecoder.DecodeString(-1859249260), StringDecoder.DecodeString(-1859249300), StringDecoder.DecodeString(-1859249307), StringDecoder.DecodeString(-1859249282), StringDecoder.DecodeString(-1859249289), StringDecoder.DecodeString(-1859249336), StringDecoder.DecodeString(-1859249343), StringDecoder.DecodeString(-1859249318), StringDecoder.DecodeString(-1859249325), StringDecoder.DecodeString(-1859249372), StringDecoder.DecodeString(-1859249347), StringDecoder.DecodeString(-1859249354), StringDecoder.DecodeString(-1859249393), StringDecoder.DecodeString(-1859249408), StringDecoder.DecodeString(-1859249383), StringDecoder.DecodeString(-1859249390), StringDecoder.DecodeString(-1859249429), StringDecoder.DecodeString(-1859249412), StringDecoder.DecodeString(-1859249419), StringDecoder.DecodeString(-1859249458), StringDecoder.DecodeString(-1859249465), StringDecoder.DecodeString(-1859249448), StringDecoder.DecodeString(-1859249455) });
        dayComboBox.Location = new Point(215, 1);
        dayComboBox.Margin = new Padding(0);
        dayComboBox.Name = StringDecoder.DecodeString(-1859249494);
        dayComboBox.Size = new Size(35, 21);
        dayComboBox.TabIndex = 1;
        //
        //monthComboBox
        //
        monthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        monthComboBox.FlatStyle = FlatStyle.Flat;
        monthComboBox.Font = new Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        monthComboBox.FormattingEnabled = true;
        monthComboBox.Items.AddRange(new object[] { StringDecoder.DecodeString(-1859251631), StringDecoder.DecodeString(-1859251673), StringDecoder.DecodeString(-1859251658), StringDecoder.DecodeString(-1859251702), StringDecoder.DecodeString(-1859251682), StringDecoder.DecodeString(-1859251696), StringDecoder.DecodeString(-1859251733), StringDecoder.DecodeString(-1859251714), StringDecoder.DecodeString(-1859251725), StringDecoder.DecodeString(-1859251773), StringDecoder.DecodeString(-1859251759), StringDecoder.DecodeString(-1859251808) });
        monthComboBox.Location = new Point(162, 1);
        monthComboBox.Margin = new Padding(0);
        monthComboBox.Name = StringDecoder.DecodeString(-1859249480);
        monthComboBox.Size = new Size(50, 21);
        monthComboBox.TabIndex = 2;
        //
        //yearComboBox
        //
        yearComboBox.FlatStyle = FlatStyle.Flat;
        yearComboBox.Font = new Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        yearComboBox.FormattingEnabled = true;
        yearComboBox.Location = new Point(114, 1);
        yearComboBox.Margin = new Padding(0);
        yearComboBox.Name = StringDecoder.DecodeString(-1859249528);
        yearComboBox.Size = new Size(45, 21);
        yearComboBox.TabIndex = 3;
        //
        //cancelButton
        //
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatAppearance.BorderSize = 0;
        cancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
        cancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Image = LocalizedResources.GetCancelButtonImage();
        cancelButton.Location = new Point(2, 1);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = StringDecoder.DecodeString(-1859250930);
        cancelButton.Size = new Size(23, 21);
        cancelButton.TabIndex = 5;
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += OnCancelClick;
        //
        //okButton
        //
        okButton.BackColor = Color.Transparent;
        okButton.Cursor = Cursors.Hand;
        okButton.FlatAppearance.BorderSize = 0;
        okButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
        okButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.ImageIndex = 0;
        okButton.ImageList = statusImages;
        okButton.Location = new Point(50, 1);
        okButton.Name = StringDecoder.DecodeString(-1859249505);
        okButton.Size = new Size(60, 21);
        okButton.TabIndex = 4;
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += OnOkClick;
        //
        //statusImages
        //
        statusImages.ImageStream = (ImageListStreamer)resources.GetObject(StringDecoder.DecodeString(-1859249555));
        statusImages.TransparentColor = Color.Transparent;
        statusImages.Images.SetKeyName(0, StringDecoder.DecodeString(-1859249550));
        statusImages.Images.SetKeyName(1, StringDecoder.DecodeString(-1859249570));
        //
        //DatePickerDialog
        //
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(242, 242, 242);
        CancelButton = cancelButton;
        ClientSize = new Size(347, 25);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(captionLabel);
        Controls.Add(dayComboBox);
        Controls.Add(monthComboBox);
        Controls.Add(yearComboBox);
        Font = new Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        FormBorderStyle = FormBorderStyle.None;
        MaximumSize = new Size(347, 25);
        MinimumSize = new Size(347, 25);
        Name = StringDecoder.DecodeString(-1859249627);
        ShowInTaskbar = false;
        Text = StringDecoder.DecodeString(-1859249614);
        Load += OnDialogLoad;
        ResumeLayout(false);
        PerformLayout();

    }

    /// <summary>
    /// With the 0x60001 that MainForm passes, the arithmetic gives 0x50001: the 0x20000 bit is
    /// swapped for 0x10000 and the 0x1 bit stays set.
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
        // Subtracts 131072 and adds 65536 to the stored flags, then sets bit 1, and animates this
        // window with them before the dialog is disposed.
        animationFlags = animationFlags - 131072 + 65536 | 1;
        NativeMethods.AnimateWindow(Handle, animationTime, animationFlags);
        Dispose();
    }

    private void OnDialogLoad(object sender, EventArgs e)
    {
        // Adds the years 1622 through 2999 (1378 entries) before the window animates in.
        for (var i = 1622; i < 3000; i++)
        {
            yearComboBox.Items.Add(i);
        }
        NativeMethods.AnimateWindow(Handle, animationTime, animationFlags);
    }

    private static string NormalizeYear(string s)
    {
        // One- and three-character years become empty, which makes int.Parse throw in OnOkClick
        // and shows image 1. Two-character years get a fixed prefix, and longer text passes
        // through unchanged.
        if ((s.Length == 1) || (s.Length == 3))
        {
            return string.Empty;
        }
        if (s.Length == 2)
        {
            return StringDecoder.DecodeString(-1859249347) + s;
        }
        return s;
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        try
        {
            // With no month selected, SelectedIndex is -1, which gives month 0. Both that and a
            // day past the month's end, such as 31 in the fourth month, make the DateTime
            // constructor throw into the catch below.
            var result = new DateTime(int.Parse(NormalizeYear(yearComboBox.Text)), monthComboBox.SelectedIndex + 1, int.Parse(dayComboBox.Text));
            if (dateSelected != null)
            {
                dateSelected(result);
            }
            okButton.ImageIndex = 0;
        }
        catch (Exception)
        {
            okButton.ImageIndex = 1;
        }
    }

    internal void AddDateSelected(DateSelectedHandler handler)
    {
        DateSelectedHandler seen;
        // Compare-and-swap loop: the combined delegate is stored only if the field still holds the
        // one that was read. Otherwise the loop rereads and retries, so concurrent adds or removes
        // are not lost.
        do
        {
            seen = dateSelected;
        }
        while (Interlocked.CompareExchange(ref dateSelected, (DateSelectedHandler)Delegate.Combine(seen, handler), seen) != seen);
    }

    internal void RemoveDateSelected(DateSelectedHandler handler)
    {
        DateSelectedHandler seen;
        do
        {
            seen = dateSelected;
        }
        while (Interlocked.CompareExchange(ref dateSelected, (DateSelectedHandler)Delegate.Remove(seen, handler), seen) != seen);
    }

    internal delegate void DateSelectedHandler(DateTime date);
}
