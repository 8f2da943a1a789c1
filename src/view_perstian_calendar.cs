public sealed class PersianDatePickerForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label dateLabel;
    private System.Windows.Forms.ComboBox dayComboBox;
    private System.Windows.Forms.ComboBox monthComboBox;
    private System.Windows.Forms.ComboBox yearComboBox;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Button selectButton;
    private System.Windows.Forms.ImageList statusImageList;
    private readonly int animationTime;
    private int animationFlags;
    private DateSelectedHandler dateSelected;
    public PersianDatePickerForm() {
        this.InitializeComponent();
    }
    public PersianDatePickerForm(int animationTime, int animationFlags) {
        this.animationTime = animationTime;
        this.animationFlags = animationFlags;
        this.InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersianDatePickerForm));
        dateLabel = new System.Windows.Forms.Label();
        dayComboBox = new System.Windows.Forms.ComboBox();
        monthComboBox = new System.Windows.Forms.ComboBox();
        yearComboBox = new System.Windows.Forms.ComboBox();
        closeButton = new System.Windows.Forms.Button();
        selectButton = new System.Windows.Forms.Button();
        statusImageList = new System.Windows.Forms.ImageList(components);
        this.SuspendLayout();
        dateLabel.AutoSize = true;
        dateLabel.BackColor = System.Drawing.Color.Transparent;
        dateLabel.Location = new System.Drawing.Point(252, 5);
        dateLabel.Name = StringDecoder.DecodeString(-1859249661);
        dateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dateLabel.Size = new System.Drawing.Size(89, 13);
        dateLabel.TabIndex = 0;
        dateLabel.Text = StringDecoder.DecodeString(-1859249648);
        dayComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dayComboBox.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        dayComboBox.FormattingEnabled = true;
        dayComboBox.Items.AddRange(new object[] {
            StringDecoder.DecodeString(-1859249196),
            StringDecoder.DecodeString(-1859249236),
            StringDecoder.DecodeString(-1859249244),
            StringDecoder.DecodeString(-1859249220),
            StringDecoder.DecodeString(-1859249228),
            StringDecoder.DecodeString(-1859249268),
            StringDecoder.DecodeString(-1859249276),
            StringDecoder.DecodeString(-1859249252),
            StringDecoder.DecodeString(-1859249260),
            StringDecoder.DecodeString(-1859249300),
            StringDecoder.DecodeString(-1859249307),
            StringDecoder.DecodeString(-1859249282),
            StringDecoder.DecodeString(-1859249289),
            StringDecoder.DecodeString(-1859249336),
            StringDecoder.DecodeString(-1859249343),
            StringDecoder.DecodeString(-1859249318),
            StringDecoder.DecodeString(-1859249325),
            StringDecoder.DecodeString(-1859249372),
            StringDecoder.DecodeString(-1859249347),
            StringDecoder.DecodeString(-1859249354),
            StringDecoder.DecodeString(-1859249393),
            StringDecoder.DecodeString(-1859249408),
            StringDecoder.DecodeString(-1859249383),
            StringDecoder.DecodeString(-1859249390),
            StringDecoder.DecodeString(-1859249429),
            StringDecoder.DecodeString(-1859249412),
            StringDecoder.DecodeString(-1859249419),
            StringDecoder.DecodeString(-1859249458),
            StringDecoder.DecodeString(-1859249465),
            StringDecoder.DecodeString(-1859249448),
            StringDecoder.DecodeString(-1859249455)});
        dayComboBox.Location = new System.Drawing.Point(215, 1);
        dayComboBox.Margin = new System.Windows.Forms.Padding(0);
        dayComboBox.Name = StringDecoder.DecodeString(-1859249677);
        dayComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        dayComboBox.Size = new System.Drawing.Size(35, 21);
        dayComboBox.TabIndex = 1;
        monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        monthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        monthComboBox.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        monthComboBox.FormattingEnabled = true;
        monthComboBox.Items.AddRange(new object[] {
            StringDecoder.DecodeString(-1859251203),
            StringDecoder.DecodeString(-1859251254),
            StringDecoder.DecodeString(-1859251247),
            StringDecoder.DecodeString(-1859251294),
            StringDecoder.DecodeString(-1859251273),
            StringDecoder.DecodeString(-1859251328),
            StringDecoder.DecodeString(-1859251309),
            StringDecoder.DecodeString(-1859251360),
            StringDecoder.DecodeString(-1859251337),
            StringDecoder.DecodeString(-1859251388),
            StringDecoder.DecodeString(-1859251361),
            StringDecoder.DecodeString(-1859251410)});
        monthComboBox.Location = new System.Drawing.Point(162, 1);
        monthComboBox.Margin = new System.Windows.Forms.Padding(0);
        monthComboBox.Name = StringDecoder.DecodeString(-1859249727);
        monthComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        monthComboBox.Size = new System.Drawing.Size(50, 21);
        monthComboBox.TabIndex = 2;
        yearComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        yearComboBox.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        yearComboBox.FormattingEnabled = true;
        yearComboBox.ItemHeight = 13;
        yearComboBox.Location = new System.Drawing.Point(114, 1);
        yearComboBox.Margin = new System.Windows.Forms.Padding(0);
        yearComboBox.Name = StringDecoder.DecodeString(-1859249711);
        yearComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        yearComboBox.Size = new System.Drawing.Size(45, 21);
        yearComboBox.TabIndex = 3;
        closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        closeButton.FlatAppearance.BorderSize = 0;
        closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        closeButton.Image = LocalizedResources.GetCancelButtonImage();
        closeButton.Location = new System.Drawing.Point(2, 1);
        closeButton.Margin = new System.Windows.Forms.Padding(0);
        closeButton.Name = StringDecoder.DecodeString(-1859250930);
        closeButton.Size = new System.Drawing.Size(23, 21);
        closeButton.TabIndex = 5;
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        selectButton.BackColor = System.Drawing.Color.Transparent;
        selectButton.Cursor = System.Windows.Forms.Cursors.Hand;
        selectButton.FlatAppearance.BorderSize = 0;
        selectButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        selectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        selectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        selectButton.ImageIndex = 0;
        selectButton.ImageList = statusImageList;
        selectButton.Location = new System.Drawing.Point(50, 1);
        selectButton.Name = StringDecoder.DecodeString(-1859249505);
        selectButton.Size = new System.Drawing.Size(60, 21);
        selectButton.TabIndex = 4;
        selectButton.UseVisualStyleBackColor = true;
        selectButton.Click += new System.EventHandler(SelectButton_Click);
        statusImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringDecoder.DecodeString(-1859249555));
        statusImageList.TransparentColor = System.Drawing.Color.Transparent;
        statusImageList.Images.SetKeyName(0, StringDecoder.DecodeString(-1859249550));
        statusImageList.Images.SetKeyName(1, StringDecoder.DecodeString(-1859249570));
        AcceptButton = selectButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
        CancelButton = closeButton;
        ClientSize = new System.Drawing.Size(347, 25);
        this.Controls.Add(selectButton);
        this.Controls.Add(closeButton);
        this.Controls.Add(dateLabel);
        this.Controls.Add(dayComboBox);
        this.Controls.Add(monthComboBox);
        this.Controls.Add(yearComboBox);
        this.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximumSize = new System.Drawing.Size(347, 25);
        this.MinimumSize = new System.Drawing.Size(347, 25);
        this.Name = StringDecoder.DecodeString(-1859249760);
        ShowInTaskbar = false;
        this.Text = StringDecoder.DecodeString(-1859249779);
        Load += new System.EventHandler(PersianDatePickerForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    private void CloseButton_Click(object sender, System.EventArgs e) {
        animationFlags -= 131072;
        animationFlags += 65536;
        animationFlags |= 1;
        NativeMethods.AnimateWindow(this.Handle, animationTime, animationFlags);
        base.Dispose();
    }
    private void PersianDatePickerForm_Load(object sender, System.EventArgs e) {
        for (int year = 1000; year < 1501; year++) {
            yearComboBox.Items.Add(year);
        }
        NativeMethods.AnimateWindow(this.Handle, animationTime, animationFlags);
    }
    private static string NormalizeYear(string yearText) {
        if (yearText.Length == 1 || yearText.Length == 3) {
            return string.Empty;
        }
        if (yearText.Length == 2) {
            return StringDecoder.DecodeString(-1859249289) + yearText;
        }
        return yearText;
    }
    private void SelectButton_Click(object sender, System.EventArgs e) {
        try {
            System.DateTime selectedDate = PersianDateConverter.CreatePersianDate(int.Parse(NormalizeYear(yearComboBox.Text)), monthComboBox.SelectedIndex + 1, int.Parse(dayComboBox.Text));
            if (dateSelected != null) {
                dateSelected(selectedDate);
            }
            selectButton.ImageIndex = 0;
        } catch (System.Exception) {
            selectButton.ImageIndex = 1;
        }
    }
    internal void AddDateSelected(DateSelectedHandler handler) {
        DateSelectedHandler current = dateSelected;
        DateSelectedHandler previous;
        do {
            previous = current;
            current = System.Threading.Interlocked.CompareExchange(ref dateSelected, (DateSelectedHandler)System.Delegate.Combine(previous, handler), previous);
        } while (current != previous);
    }
    internal void RemoveDateSelected(DateSelectedHandler handler) {
        DateSelectedHandler current = dateSelected;
        DateSelectedHandler previous;
        do {
            previous = current;
            current = System.Threading.Interlocked.CompareExchange(ref dateSelected, (DateSelectedHandler)System.Delegate.Remove(previous, handler), previous);
        } while (current != previous);
    }
    internal delegate void DateSelectedHandler(System.DateTime date);
}

[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class LocalizedResources {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    internal LocalizedResources() {
    }
    internal static System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            resourceMan = new System.Resources.ResourceManager(StringDecoder.DecodeString(-1859220808), typeof(LocalizedResources).Assembly);
        }
        return resourceMan;
    }
    internal static System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    internal static void SetResourceCulture(System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    internal static string GetTextResource() {
        return GetResourceManager().GetString(StringDecoder.DecodeString(-1859220842), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource1() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220886), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource2() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220870), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource3() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250877), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetCancelButtonImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250930), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource4() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220917), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource5() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250884), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource6() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250862), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource7() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250868), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource8() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859250645), resourceCulture);
    }
    internal static System.Drawing.Icon GetIconResource() {
        return (System.Drawing.Icon)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220907), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource9() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220957), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource10() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220984), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource11() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220989), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetSettingsBackgroundImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859220973), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource12() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221000), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource13() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221045), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetSettingsLabelImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221030), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource14() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221079), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetSplashBackgroundImage() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221068), resourceCulture);
    }
    internal static System.Drawing.Bitmap GetBitmapResource15() {
        return (System.Drawing.Bitmap)GetResourceManager().GetObject(StringDecoder.DecodeString(-1859221113), resourceCulture);
    }
}

internal static class DigitExtensions {
    internal static string ToPersianDigits(this string text) {
        if (text == null) {
            return text;
        }
        text = text.Replace('0', '۰');
        text = text.Replace('1', '۱');
        text = text.Replace('2', '۲');
        text = text.Replace('3', '۳');
        text = text.Replace('4', '۴');
        text = text.Replace('5', '۵');
        text = text.Replace('6', '۶');
        text = text.Replace('7', '۷');
        text = text.Replace('8', '۸');
        text = text.Replace('9', '۹');
        text = text.Replace(StringDecoder.DecodeString(-1859221134), StringDecoder.DecodeString(-1859221181));
        return text;
    }
    internal static string ToPersianDigitsFromInt(this int value) {
        string text = value.ToString();
        text = text.Replace('0', '۰');
        text = text.Replace('1', '۱');
        text = text.Replace('2', '۲');
        text = text.Replace('3', '۳');
        text = text.Replace('4', '۴');
        text = text.Replace('5', '۵');
        text = text.Replace('6', '۶');
        text = text.Replace('7', '۷');
        text = text.Replace('8', '۸');
        text = text.Replace('9', '۹');
        text = text.Replace(StringDecoder.DecodeString(-1859221134), StringDecoder.DecodeString(-1859221181));
        return text;
    }
    internal static int ToIntOrZero(this object value) {
        int result;
        if (value != null && int.TryParse(value.ToString(), out result)) {
            return result;
        }
        return 0;
    }
    internal static bool IsOneString(this string text) {
        return text == StringDecoder.DecodeString(-1859249196);
    }
    internal static string BoolToText(this bool value) {
        if (!value) {
            return StringDecoder.DecodeString(-1859220207);
        }
        return StringDecoder.DecodeString(-1859249196);
    }
    internal static string ToFormattedNumber(this string text) {
        if (text == string.Empty) {
            return StringDecoder.DecodeString(-1859221161);
        }
        double number;
        double.TryParse(text, out number);
        return string.Format(StringDecoder.DecodeString(-1859221208), number);
    }
}

public sealed class SettingsForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox optionCheckBox;
    private System.Windows.Forms.CheckBox startupCheckBox;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Label titleLabel;
    public SettingsForm() {
        InitializeComponent();
    }
    private void SettingsForm_Load(object sender, System.EventArgs e) {
        this.SuspendLayout();
        optionCheckBox.Checked = AppSettings.GetOptionEnabled();
        startupCheckBox.Checked = AppSettings.GetRunAtStartup();
        this.ResumeLayout(false);
    }
    private void CloseButton_Click(object sender, System.EventArgs e) {
        Close();
    }
    private void StartupCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        AppSettings.SetRunAtStartup(startupCheckBox.Checked);
        if (startupCheckBox.Checked) {
            StartupRegistry.AddToStartup();
            return;
        }
        StartupRegistry.RemoveFromStartup(System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath));
    }
    private void OptionCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        AppSettings.SetOptionEnabled(optionCheckBox.Checked);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        optionCheckBox = new System.Windows.Forms.CheckBox();
        startupCheckBox = new System.Windows.Forms.CheckBox();
        closeButton = new System.Windows.Forms.Button();
        titleLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        optionCheckBox.AutoSize = true;
        optionCheckBox.BackColor = System.Drawing.Color.Transparent;
        optionCheckBox.Location = new System.Drawing.Point(221, 63);
        optionCheckBox.Name = StringDecoder.DecodeString(-1859249762);
        optionCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        optionCheckBox.Size = new System.Drawing.Size(97, 17);
        optionCheckBox.TabIndex = 3;
        optionCheckBox.Text = StringDecoder.DecodeString(-1859249815);
        optionCheckBox.UseVisualStyleBackColor = false;
        optionCheckBox.CheckedChanged += new System.EventHandler(OptionCheckBox_CheckedChanged);
        startupCheckBox.AutoSize = true;
        startupCheckBox.BackColor = System.Drawing.Color.Transparent;
        startupCheckBox.Location = new System.Drawing.Point(221, 41);
        startupCheckBox.Name = StringDecoder.DecodeString(-1859249852);
        startupCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
        startupCheckBox.Size = new System.Drawing.Size(97, 17);
        startupCheckBox.TabIndex = 3;
        startupCheckBox.Text = StringDecoder.DecodeString(-1859249835);
        startupCheckBox.UseVisualStyleBackColor = false;
        startupCheckBox.CheckedChanged += new System.EventHandler(StartupCheckBox_CheckedChanged);
        closeButton.BackColor = System.Drawing.Color.Transparent;
        closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        closeButton.FlatAppearance.BorderSize = 0;
        closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        closeButton.Image = LocalizedResources.GetCancelButtonImage();
        closeButton.Location = new System.Drawing.Point(6, 6);
        closeButton.Name = StringDecoder.DecodeString(-1859250930);
        closeButton.Size = new System.Drawing.Size(23, 21);
        closeButton.TabIndex = 17;
        closeButton.UseVisualStyleBackColor = false;
        closeButton.Click += new System.EventHandler(CloseButton_Click);
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.Image = LocalizedResources.GetSettingsLabelImage();
        titleLabel.Location = new System.Drawing.Point(247, 6);
        titleLabel.Name = StringDecoder.DecodeString(-1859249096);
        titleLabel.Size = new System.Drawing.Size(91, 21);
        titleLabel.TabIndex = 20;
        AcceptButton = closeButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.LightPink;
        this.BackgroundImage = LocalizedResources.GetSettingsBackgroundImage();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        CancelButton = closeButton;
        ClientSize = new System.Drawing.Size(350, 298);
        this.Controls.Add(titleLabel);
        this.Controls.Add(optionCheckBox);
        this.Controls.Add(startupCheckBox);
        this.Controls.Add(closeButton);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximumSize = new System.Drawing.Size(350, 298);
        this.MinimumSize = new System.Drawing.Size(350, 298);
        this.Name = StringDecoder.DecodeString(-1859249870);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringDecoder.DecodeString(-1859249870);
        TransparencyKey = System.Drawing.Color.LightPink;
        Load += new System.EventHandler(SettingsForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

internal static class CryptoExtensions {
    internal static string EncryptString(this string plainText, string password) {
        byte[] salt = System.Text.Encoding.UTF8.GetBytes(StringDecoder.DecodeString(-1859221222));
        byte[] plainBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
        System.Security.Cryptography.Rfc2898DeriveBytes deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
        byte[] key = deriveBytes.GetBytes(32);
        System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
        rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
        System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key, salt);
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
        cryptoStream.FlushFinalBlock();
        byte[] cipherBytes = memoryStream.ToArray();
        memoryStream.Close();
        cryptoStream.Close();
        return System.Convert.ToBase64String(cipherBytes);
    }
    internal static string DecryptString(this string cipherText, string password) {
        byte[] salt = System.Text.Encoding.ASCII.GetBytes(StringDecoder.DecodeString(-1859221222));
        byte[] cipherBytes = System.Convert.FromBase64String(cipherText);
        System.Security.Cryptography.Rfc2898DeriveBytes deriveBytes = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
        byte[] key = deriveBytes.GetBytes(32);
        System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
        rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
        System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key, salt);
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherBytes);
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
        byte[] plainBytes = new byte[cipherBytes.Length];
        int count = cryptoStream.Read(plainBytes, 0, plainBytes.Length);
        memoryStream.Close();
        cryptoStream.Close();
        return System.Text.Encoding.UTF8.GetString(plainBytes, 0, count);
    }
}

public sealed class SplashForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    public SplashForm() {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
        this.BackgroundImage = LocalizedResources.GetSplashBackgroundImage();
        ClientSize = new System.Drawing.Size(347, 25);
        this.Font = new System.Drawing.Font(StringDecoder.DecodeString(-1859250800), 8.25f);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximumSize = new System.Drawing.Size(347, 25);
        this.MinimumSize = new System.Drawing.Size(347, 25);
        this.Name = StringDecoder.DecodeString(-1859249892);
        ShowInTaskbar = false;
        this.Text = StringDecoder.DecodeString(-1859249892);
        TopMost = true;
        this.ResumeLayout(false);
    }
}

internal static class PersianDateConverter {
    private static readonly int[][] gregorianMonthStarts = new int[][]{new int[]{0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334}, new int[]{0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335}, persianMonthStarts};
    private static readonly int[] persianMonthStarts = new int[]{0, 31, 62, 93, 124, 155, 186, 216, 246, 276, 306, 336};
    internal static void GetPersianParts(this System.DateTime date, out int year, out int month, out int day) {
        ConvertGregorianToPersian(date.Year, date.Month, date.Day, out year, out month, out day);
    }
    internal static void ConvertGregorianToPersian(int year, int month, int day, out int persianYear, out int persianMonth, out int persianDay) {
        persianYear = year - 621;
        int dayOfPersianYear, monthNumber;
        int nowruzDay = GetNowruzDayOfYear(persianYear);
        int dayOfYear = day + gregorianMonthStarts[CountGregorianLeapDays(year) - CountGregorianLeapDays(year - 1)][month - 1];
        if (dayOfYear > nowruzDay) {
            dayOfPersianYear = dayOfYear - nowruzDay;
        } else {
            persianYear = persianYear - 1;
            dayOfPersianYear = dayOfYear + 365 + CountPersianLeapDays(persianYear) - CountPersianLeapDays(persianYear - 1) - nowruzDay;
        }
        monthNumber = 1;
        while (monthNumber <= 12 && dayOfPersianYear > persianMonthStarts[monthNumber - 1]) {
            monthNumber++;
        }
        monthNumber--;
        persianDay = dayOfPersianYear - persianMonthStarts[monthNumber - 1];
        persianMonth = monthNumber;
    }
    internal static System.DateTime CreatePersianDate(int year, int month, int day) {
        return new System.Globalization.PersianCalendar().ToDateTime(year, month, day, 0, 0, 0, 0);
    }
    internal static System.DateTime ParseDateOrNow(this string text) {
        System.DateTime result;
        if (string.IsNullOrEmpty(text) || !System.DateTime.TryParse(text, out result)) {
            return System.DateTime.UtcNow;
        }
        return result;
    }
    internal static System.DateTime ParseDateWithFallback(this string text, DateFallback fallback) {
        System.DateTime result;
        if (string.IsNullOrEmpty(text) || !System.DateTime.TryParse(text, out result)) {
            switch (fallback) {
            case DateFallback.MinValue:
                return System.DateTime.MinValue;
            case DateFallback.MaxValue:
                return System.DateTime.MaxValue;
            default:
                return System.DateTime.UtcNow;
            }
        }
        return result;
    }
    internal static string ToPersianDateString(this object value) {
        System.DateTime date;
        if (!System.DateTime.TryParse(value.ToString(), out date)) {
            return StringDecoder.DecodeString(-1859221187);
        }
        int persianYear, persianMonth, persianDay;
        ConvertGregorianToPersian(date.Year, date.Month, date.Day, out persianYear, out persianMonth, out persianDay);
        return string.Concat(new object[] {
            persianYear,
            StringDecoder.DecodeString(-1859251813),
            PadToTwoDigits(persianMonth.ToString()),
            StringDecoder.DecodeString(-1859251813),
            PadToTwoDigits(persianDay.ToString()),
            StringDecoder.DecodeString(-1859221240),
            PadToTwoDigits(date.Hour.ToString()),
            StringDecoder.DecodeString(-1859221246),
            PadToTwoDigits(date.Minute.ToString()),
            StringDecoder.DecodeString(-1859221246),
            PadToTwoDigits(date.Second.ToString())});
    }
    private static int GetNowruzDayOfYear(int persianYear) {
        return CountPersianLeapDays(persianYear - 1) - CountGregorianLeapDays(persianYear + 620) + 355;
    }
    private static int CountPersianLeapDays(int persianYear) {
        int offset = persianYear - 508;
        int cycles = offset / 128;
        int cycleYear = offset % 128;
        int subCycles = cycleYear / 33;
        int subCycleYear = cycleYear % 33;
        return cycles * 31 + subCycles * 8 + subCycleYear / 4 - cycleYear / 127 - subCycleYear / 32;
    }
    private static int CountGregorianLeapDays(int year) {
        return year / 400 + year / 4 - year / 100 + 2;
    }
    private static string PadToTwoDigits(string text) {
        if (text.Length == 1) {
            return StringDecoder.DecodeString(-1859220207) + text;
        }
        return text;
    }
}
