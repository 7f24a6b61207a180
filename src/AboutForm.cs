/*
 * Shows an About dialog that fills its captions with text for the current language and lists the
 * file versions of the application and its related libraries. The Shown handler drives everything.
 * It calls RefreshLanguage, then builds the version list row by row, taking each version string
 * from getFileVersion, which reads a file's version resource. Language-dependent text is picked
 * from arrays by Glob.conf.lid, including the two license texts at the end of the class. On a
 * 64-bit system the handler lists the System folder twice, switching off file-system redirection
 * between the passes and switching it back on afterwards.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CardManager4
{
    /// <summary>
    /// Fixed-size dialog with no maximize or minimize box and no taskbar entry; CenterParent places
    /// it over its owner when shown as a dialog.
    /// </summary>
    public class AboutForm : Form
    {
        /// <summary>
        /// Kernel32 import that switches off WOW64 file-system redirection for the calling thread
        /// only; the previous state comes back through ptr and must later be handed to the revert
        /// call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
        /// <summary>
        /// Restores the redirection state saved by the disable call; AboutForm_Shown passes it the
        /// same value it got from that call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError=true)]
        static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        /// <summary>
        /// The caller's icon is applied once the controls exist; captions keep their designer
        /// placeholder texts until AboutForm_Shown runs RefreshLanguage.
        /// </summary>
        public AboutForm(Icon ico)
        {
            InitializeComponent();
            this.Icon = ico;
        }

        /// <summary>
        /// Replaces each designer placeholder with the entry for the current language. Every array
        /// here is indexed by Glob.conf.lid. licenceText has exactly two entries, so lid must be 0
        /// or 1 or the lookup throws.
        /// </summary>
        void RefreshLanguage()
        {
            Text = Lang.aboutForm_Title[Glob.conf.lid];
            // The header label asks for three version parts (privatePart false), e.g. 4.1.7, while
            // the list rows ask for four.
            llVersion.Text = Lang.aboutForm_Version[Glob.conf.lid] + ": " + getFileVersion(Assembly.GetExecutingAssembly().Location, false);
            tpVersions.Text = Lang.aboutForm_TInfoCaption[Glob.conf.lid];
            tpLicense.Text = Lang.aboutForm_TLicenceCaption[Glob.conf.lid];
            cName.Text = Lang.aboutForm_FileName[Glob.conf.lid];
            cVer.Text = Lang.aboutForm_Version[Glob.conf.lid];
            lCopyright.Text = Lang.aboutForm_LCopyRight[Glob.conf.lid];
            // Unlike the other texts, the license comes from this class's own array rather than
            // from Lang.
            rtLicense.Text = licenceText[Glob.conf.lid];
            // The button caption is the PIN form's OK entry, so editing that entry in Lang changes
            // both dialogs.
            bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
        }

        static string getFileVersion(string fileName, bool privatePart)
        {
            // Fallback returned when reading fails: the localized no-version text. The empty catch
            // below swallows any exception from GetVersionInfo, such as for a missing file, so
            // callers get this text instead of an error.
            string s = Lang.aboutForm_NoVersion[Glob.conf.lid];
            try
            {
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(fileName);
                s = ver.FileMajorPart.ToString() + "." + ver.FileMinorPart.ToString() + "." + ver.FileBuildPart.ToString();
                // Only the private part is optional; the first three parts always appear when the
                // read succeeds.
                if (privatePart) s += "." + ver.FilePrivatePart.ToString();
            }
            catch 
            {
            }
            return s;
        }

        /// <summary>
        /// Runs after the form first appears. Rows are added in a fixed order: this assembly, up to
        /// three executables from the application directory, then libraries from the System folder.
        /// A file that does not exist adds no row, so the list length varies by installation.
        /// </summary>
        private void AboutForm_Shown(object sender, EventArgs e)
        {
            string appDir, filePath, s;
            // Receives the redirection state from the disable call and is passed back unchanged to
            // the revert call; on a 32-bit system neither call is made and it stays IntPtr.Zero.
            IntPtr oldvalue = IntPtr.Zero;

            // Captions are set first, so the dialog is translated even when the directory lookup
            // below fails and the handler returns early.
            RefreshLanguage();

            // Clearing first leaves only the rows produced by this run.
            lvVersions.Items.Clear();

            // katalog z plikami zawierajacymi informacje o wersjach
            appDir = "";
            try 
            {
                Uri codebase = new Uri(Assembly.GetExecutingAssembly().CodeBase); // pobieramy katalog aplikacji
                appDir = Path.GetDirectoryName(codebase.LocalPath);
            }
            catch
            {
                // Returning here leaves the list empty, skips the tab selection at the end, and
                // keeps the versions tab (index 0) in front.
                return;
            }
            // podstawowe informacje o samej sobie
            try
            {
                // The application's own row comes first and does not depend on appDir. A failure
                // here skips only this row.
                s = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                // privatePart is true, so this row shows all four version parts, unlike the
                // three-part header label.
                lvVersions.Items.Add(new ListViewItem(new string[] { s, getFileVersion(Assembly.GetExecutingAssembly().Location, true) }));
            }
            catch
            {
            }

            // informacje o podstawowych plikach samej aplikacji
            filePath = appDir + Path.DirectorySeparatorChar + "cryptoMinevelScanner.exe";
            // Application executables are looked up next to this assembly; the File.Exists check
            // keeps absent components out of the list instead of showing them with the fallback
            // text.
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[]{Path.GetFileName(filePath), getFileVersion(filePath, true)}));
            filePath = appDir + Path.DirectorySeparatorChar + "proMinevelDiagnostic.exe";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = appDir + Path.DirectorySeparatorChar + "MinevelCardService.exe";
            // The third executable follows the same pattern; a new application file is added by
            // repeating these two lines.
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            // informacje o sterownikach
            if (Environment.Is64BitOperatingSystem)
            {
                // For a 32-bit process on 64-bit Windows, WOW64 redirects the System folder to the
                // 32-bit system directory, so this first pass lists the 32-bit libraries; a 64-bit
                // process sees the native directory in both passes.
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3CSP.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3PKCS.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3md.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto35md.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto36md.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));

                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3CSP.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3KSP.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3PKCS.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                // This pass checks the 32-bit PKCS file name; in the pass after the marker row, a
                // 64-bit name takes its place on a 64-bit system.
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3PKCS32.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoUniPKCS.dll";
                if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));

                // A marker row with the localized 64-bit caption and an empty version column
                // separates the two passes, so every row after it comes from the unredirected
                // directory.
                lvVersions.Items.Add(new ListViewItem(new string[] { Lang.aboutForm_64libs[Glob.conf.lid], "" }));
                // Redirection is switched off for this thread only, and only after the first pass,
                // so the following pass reads the native System directory.
                Wow64DisableWow64FsRedirection(ref oldvalue);
            }
            // Second pass, made on every system: on a 32-bit system it is the only pass, and on a
            // 64-bit one it follows the marker row.
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3CSP.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3PKCS.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto3md.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto35md.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "crypto36md.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));

            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3CSP.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3KSP.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3PKCS.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            // Which PKCS file is checked depends on the system's bitness: the 64-bit name on a
            // 64-bit system, otherwise the 32-bit name.
            if (Environment.Is64BitOperatingSystem)
            {
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3PKCS64.dll";
            }
            else
            {
                filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoMinevel3PKCS32.dll";
            }
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            // The last library is checked under the same name on both bitnesses.
            filePath = Environment.GetFolderPath(Environment.SpecialFolder.System) + Path.DirectorySeparatorChar + "cryptoUniPKCS.dll";
            if (File.Exists(filePath)) lvVersions.Items.Add(new ListViewItem(new string[] { Path.GetFileName(filePath), getFileVersion(filePath, true) }));
            // Redirection must be restored because it otherwise stays off for the UI thread,
            // changing how later file access on that thread resolves system paths. The same
            // Is64BitOperatingSystem test as the disable step makes the two calls pair up.
            if (Environment.Is64BitOperatingSystem)
            {
                Wow64RevertWow64FsRedirection(oldvalue);
            }
            // Brings the second tab, the license text, to the front once the list is filled.
            tc.SelectedIndex = 1;
        }

        private void llMinevel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute true lets the system's default handler open the web address; without
            // it Process.Start would try to run the address as a program and fail.
            Process.Start(new ProcessStartInfo("https://www.vendor.example"){ UseShellExecute=true});
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The OK button and the Escape key both close through this same Close call, so both
            // leave the dialog the same way.
            Close();
        }

        /// <summary>
        /// (char)Keys.Escape is 27, the character code KeyPress reports for the Escape key.
        /// </summary>
        private void AboutForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes the dialog even while a child control
            // has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container for non-visual components; InitializeComponent never assigns it, so
        /// it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose; the base call then disposes the form
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iLogo = new PictureBox();
            this.tc = new TabControl();
            this.tpVersions = new TabPage();
            this.lvVersions = new ListView();
            this.cName = new ColumnHeader();
            this.cVer = new ColumnHeader();
            this.tpLicense = new TabPage();
            this.rtLicense = new RichTextBox();
            this.lCopyright = new Label();
            this.llMinevel = new LinkLabel();
            this.llVersion = new Label();
            this.bOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.iLogo)).BeginInit();
            this.tc.SuspendLayout();
            this.tpVersions.SuspendLayout();
            this.tpLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // iLogo
            // 
            this.iLogo.Image = Properties.Resources.cm4logo_s;
            this.iLogo.Location = new Point(8, 12);
            this.iLogo.Name = "iLogo";
            this.iLogo.Size = new Size(266, 30);
            this.iLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.iLogo.TabIndex = 0;
            this.iLogo.TabStop = false;
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpVersions);
            this.tc.Controls.Add(this.tpLicense);
            this.tc.Location = new Point(8, 76);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new Size(306, 332);
            this.tc.TabIndex = 2;
            // 
            // tpVersions
            // 
            this.tpVersions.Controls.Add(this.lvVersions);
            this.tpVersions.Location = new Point(4, 22);
            this.tpVersions.Name = "tpVersions";
            this.tpVersions.Padding = new Padding(3);
            this.tpVersions.Size = new Size(298, 306);
            this.tpVersions.TabIndex = 0;
            this.tpVersions.Text = "tpVersions";
            this.tpVersions.UseVisualStyleBackColor = true;
            // 
            // lvVersions
            // 
            this.lvVersions.Columns.AddRange(new ColumnHeader[] { this.cName, this.cVer });
            this.lvVersions.FullRowSelect = true;
            this.lvVersions.HideSelection = false;
            this.lvVersions.Location = new Point(4, 6);
            this.lvVersions.MultiSelect = false;
            this.lvVersions.Name = "lvVersions";
            this.lvVersions.Size = new Size(289, 294);
            this.lvVersions.TabIndex = 0;
            this.lvVersions.UseCompatibleStateImageBehavior = false;
            this.lvVersions.View = View.Details;
            // 
            // cName
            // 
            this.cName.Text = "cName";
            this.cName.Width = 180;
            // 
            // cVer
            // 
            this.cVer.Text = "cVer";
            this.cVer.Width = 80;
            // 
            // tpLicense
            // 
            this.tpLicense.Controls.Add(this.rtLicense);
            this.tpLicense.ForeColor = SystemColors.ControlText;
            this.tpLicense.Location = new Point(4, 22);
            this.tpLicense.Name = "tpLicense";
            this.tpLicense.Padding = new Padding(3);
            this.tpLicense.Size = new Size(298, 306);
            this.tpLicense.TabIndex = 1;
            this.tpLicense.Text = "tpLicense";
            this.tpLicense.UseVisualStyleBackColor = true;
            // 
            // rtLicense
            // 
            this.rtLicense.BackColor = Color.White;
            this.rtLicense.BorderStyle = BorderStyle.FixedSingle;
            this.rtLicense.DetectUrls = false;
            this.rtLicense.Location = new Point(4, 6);
            this.rtLicense.Name = "rtLicense";
            this.rtLicense.ReadOnly = true;
            this.rtLicense.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.rtLicense.Size = new Size(288, 294);
            this.rtLicense.TabIndex = 0;
            this.rtLicense.Text = "";
            // 
            // lCopyright
            // 
            this.lCopyright.AutoSize = true;
            this.lCopyright.Location = new Point(8, 412);
            this.lCopyright.Name = "lCopyright";
            this.lCopyright.Size = new Size(53, 13);
            this.lCopyright.TabIndex = 3;
            this.lCopyright.Text = "lCopyright";
            // 
            // llMinevel
            // 
            this.llMinevel.ActiveLinkColor = Color.FromArgb(0, 163, 224);
            this.llMinevel.AutoSize = true;
            this.llMinevel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.llMinevel.LinkColor = Color.FromArgb(0, 163, 224);
            this.llMinevel.Location = new Point(8, 434);
            this.llMinevel.Name = "llMinevel";
            this.llMinevel.Size = new Size(77, 13);
            this.llMinevel.TabIndex = 4;
            this.llMinevel.TabStop = true;
            this.llMinevel.Text = "www.vendor.example";
            this.llMinevel.VisitedLinkColor = Color.FromArgb(0, 163, 224);
            this.llMinevel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llMinevel_LinkClicked);
            // 
            // llVersion
            // 
            this.llVersion.AutoSize = true;
            this.llVersion.Location = new Point(8, 48);
            this.llVersion.Name = "llVersion";
            this.llVersion.Size = new Size(67, 13);
            this.llVersion.TabIndex = 5;
            this.llVersion.Text = "wersja: 1.0.0";
            // 
            // bOk
            // 
            this.bOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bOk.BackColor = Color.FromArgb(0, 163, 224);
            this.bOk.FlatAppearance.BorderSize = 0;
            this.bOk.FlatStyle = FlatStyle.Flat;
            this.bOk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.bOk.ForeColor = Color.White;
            this.bOk.Location = new Point(238, 442);
            this.bOk.Name = "bOk";
            this.bOk.Size = new Size(70, 26);
            this.bOk.TabIndex = 6;
            this.bOk.Text = "Ok";
            this.bOk.UseCompatibleTextRendering = true;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 479);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.llVersion);
            this.Controls.Add(this.llMinevel);
            this.Controls.Add(this.lCopyright);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.iLogo);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "AboutForm";
            this.Shown += new EventHandler(this.AboutForm_Shown);
            this.KeyPress += new KeyPressEventHandler(this.AboutForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.iLogo)).EndInit();
            this.tc.ResumeLayout(false);
            this.tpVersions.ResumeLayout(false);
            this.tpLicense.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox iLogo;
        /// <summary>
        /// The order of tabs added to tc fixes their indices, 0 for versions and 1 for license,
        /// which AboutForm_Shown relies on when it selects index 1.
        /// </summary>
        private TabControl tc;
        private TabPage tpVersions;
        private TabPage tpLicense;
        private Label lCopyright;
        /// <summary>
        /// Link label whose click opens the web address through the shell.
        /// </summary>
        private LinkLabel llMinevel;
        /// <summary>
        /// Details view with two columns, file name and version, filled by AboutForm_Shown with no
        /// multiple selection.
        /// </summary>
        private ListView lvVersions;
        private ColumnHeader cName;
        private ColumnHeader cVer;
        /// <summary>
        /// Read-only box filled from licenceText; DetectUrls is off, so the web address inside the
        /// text is not turned into a clickable link.
        /// </summary>
        private RichTextBox rtLicense;
        /// <summary>
        /// Shows the three-part version of the running assembly, set by RefreshLanguage.
        /// </summary>
        private Label llVersion;
        private Button bOk;

        #endregion

        #region "Rozne uklady"

        /// <summary>
        /// License texts, one per language, indexed by Glob.conf.lid in RefreshLanguage: the Polish
        /// text at index 0 and the English at index 1. Their order must match the language indices
        /// used by the Lang arrays, and adding a language means adding an entry here too.
        /// </summary>
        static readonly string[] licenceText =
        {
            // PL
            "Licencja na oprogramowanie\n" +
            "proMinevel CardManager\n" +
            "\n" +
            "06.04.2021\n" +
            "\n" +
            "\n" +
            "Preambuła\n" +
            "\n" +
            "Przed zainstalowaniem oprogramowania proMinevel CardManager należy zapoznać się z poniższą licencją.\n" +
            "\nZainstalowanie oprogramowania proMinevel CardManager oznacza zgodę licencjobiorcy na WSZYSTKIE postanowienia niniejszej licencji. W przypadku braku akceptacji JAKIEGOKOLWIEK z postanowień niniejszej licencji zrezygnować należy z instalacji lub jakiegokolwiek innego wykorzystywania oprogramowania proMinevel CardManager w całości lub w jakiejkolwiek jego części.\n" +
            "\nNORTHWIND SOFTWARE S.A. 80-000 z siedzibą w Gdańsku " +
            "przy ul. Przykładowej 1, Polska, " +
            "wpisana do rejestru przedsiębiorców Krajowego Rejestru Sądowego pod numerem 0000000000 przez Sąd Rejonowy Gdańsk-Północ w Gdańsku, VIII Wydział Gospodarczy Krajowego Rejestru Sądowego, NIP 000-000-00-00, kapitał zakładowy 120 002 940,00 (wpłacony w całości), udziela licencji na wykorzystywanie OPROGRAMOWANIA pod nazwą proMinevel CardManager na następujących warunkach:\n\n" +
            "§ 1\n" +
            "Definicje\n" +
            "\n" +
            "Dla potrzeb niniejszej licencji określa się następujące pojęcia:\n" +
            "a) \"OPROGRAMOWANIE\" - instalowany program proMinevel CardManager wraz z dokumentacją użytkownika.\n" +
            "b) \"proMinevel CardManager\" - program komputerowy służący do administrowania i zarządzania profilami karty kryptograficznej cryptoMinevel.\n" +
            "c) \"licencjobiorca\" - podmiot, któremu NORTHWIND SOFTWARE S.A. udziela niniejszej licencji na wykorzystywanie OPROGRAMOWANIA.\n" +
            "d) \"licencjodawca\" - NORTHWIND SOFTWARE S.A.; 80-000 z siedzibą w Gdańsku przy ul. Przykładowej 1, Polska.\n" +
            "\n" +
            "§ 2\n" +
            "Zasady licencjonowania\n" +
            "\n" +
            "1. Licencja udzielona zostaje z chwilą zainstalowania OPROGRAMOWANIA\n" +
            "\n" +
            "Licencjobiorca może:\n" +
            "a) zainstalować i używać nieograniczonej liczby kopii OPROGRAMOWANIA na jednym komputerze osobistym lub na innym urządzeniu,\n" +
            "b) zainstalować dodatkowe kopie OPROGRAMOWANIA na drugim, przenośnym urządzeniu do wyłącznego użytku przez głównego użytkownika pierwszej kopii OPROGRAMOWANIA pod warunkiem, że obie wersje nie są używane jednocześnie.\n" +
            "\n" +
            "2. Licencjodawca udziela następującej licencji:\n" +
            "- \"proMinevel CardManager\" dostępna w cenie karty kryptograficznej cryptoMinevel jako:\n" +
            "bezterminowa, niewyłączna i nieprzekazywalna licencja na użytkowanie OPROGRAMOWANIA przysługujące podmiotowi, który jest właścicielem karty kryptograficznej cryptoMinevel. Do czasu uregulowania należności za kartę kryptograficzną cryptoMinevel zgodnie z obowiązującym cennikiem lub odrębną umową niniejsza licencja nie ma zastosowania.\n" +
            "\n" +
            "§ 3\n" +
            "Ograniczenia licencyjne\n" +
            "\n" +
            "1. Zabronione jest wykorzystywanie Oprogramowania w sposób zabroniony prawem, a w szczególności zabronione jest:\n" +
            "a) dokonywanie tłumaczeń, przystosowywania, zmiany układu lub jakichkolwiek innych zmian lub modyfikacji OPROGRAMOWANIA,\n" +
            "b) użytkowanie OPROGRAMOWANIA przez inne osoby niż licencjobiorca,\n" +
            "c) dekompilowanie, deassemblacja lub jakiekolwiek inne zwielokrotnianie kodu lub tłumaczenie formy OPROGRAMOWANIA i towarzyszącej mu dokumentacji,\n" +
            "d) usuwanie lub zmiana znaków handlowych i informacji o produkcie zamieszczonych w OPROGRAMOWANIU.\n" +
            "2. Dokonanie jakichkolwiek zmian stanowi naruszenie praw autorskich licencjodawcy i postanowień niniejszej licencji.\n" +
            "\n" +
            "§ 4\n" +
            "Oświadczenie licencjodawcy\n" +
            "\n" +
            "1. Licencjodawca oświadcza, że OPROGRAMOWANIE jest wolne od wirusów i innych funkcji, które mogłyby spowodować celowe uszkodzenie danych, nośników pamięci lub sprzętu. OPROGRAMOWANIE jest podpisywane cyfrowo przez licencjodawcę.\n" +
            "2. Licencjodawca nie gwarantuje, że oprogramowanie spełni wszystkie wymagania użytkownika, nie zapewnia też, że oprogramowanie nie ma usterek lub błędów i że jego działanie będzie zawsze niezawodne we wszystkich środowiskach instalacyjnych.\n" +
            "3. Licencjodawca nie ponosi odpowiedzialności za treść dokumentów podpisanych lub nadanych za pomocą OPROGRAMOWANIA.\n" +
            "4. Odpowiedzialność licencjodawcy za ewentualne szkody poniesione na skutek użytkowania oprogramowania lub związanych z tym użytkowaniem albo powstałe w wyniku korzystania z usług świadczonych przez licencjodawcę ogranicza się do wysokości realnie poniesionych i udowodnionych szkód, jednakże nie większych od ceny, jaką użytkownik zapłacił za kartę kryptograficzną cryptoMinevel.\n" +
            "\n" +
            "§ 5\n" +
            "Odstąpienie od licencji\n" +
            "\n" +
            "Niezależnie od jakichkolwiek innych uprawnień Licencjodawca może odstąpić z zachowaniem formy pisemnej od niniejszej licencji, jeśli licencjobiorca nie przestrzega jej postanowień. W takim przypadku licencjobiorca ma obowiązek zniszczyć wszystkie kopie OPROGRAMOWANIA i wszystkie jego składniki.\n" +
            "\n" +
            "§ 6\n" +
            "Zastrzeżenie praw i własność\n" +
            "\n" +
            "Licencjodawca zastrzega sobie wszystkie prawa własnościowe i autorskie wynikające z obowiązujących przepisów, za wyjątkiem tych, których udzielił licencjobiorcy w sposób wyraźny na mocy niniejszej licencji. OPROGRAMOWANIE jest chronione prawem autorskim oraz innymi ustawami i umowami o ochronie własności intelektualnej.\n" +
            "Prawa własności, prawa autorskie i inne prawa własności intelektualnej do OPROGRAMOWANIA należą do licencjodawcy zgodnie z prawem polskim i międzynarodowym. OPROGRAMOWANIE jest licencjonowane, a nie sprzedawane.\n" +
            "Na mocy niniejszej licencji nie udziela się licencjobiorcy żadnych praw do znaków towarowych i usługowych licencjodawcy. Dopuszczalne jest wykorzystanie nazwy OPROGRAMOWANIA na stronach internetowych licencjobiorcy pod warunkiem umieszczenia oznaczenia praw autorskich należących do licencjodawcy oraz zamieszczenia odnośnika do strony internetowej licencjodawcy - http://www.vendor.example/.\n" +
            "\n" +
            "§ 7\n" +
            "Postanowienia końcowe\n" +
            "\n" +
            "Prawem właściwym dla niniejszej licencji jest prawo Rzeczypospolitej Polskiej. W zakresie nie uregulowanym postanowieniami niniejszej licencji zastosowanie znajdują odpowiednie przepisy kodeksu cywilnego oraz ustawy o prawie autorskim i prawach pokrewnych. Ewentualne spory między stronami będą rozstrzygane polubownie, a jeżeli strony nie rozstrzygną sporu w terminie do 3 miesięcy od jego powstania, przez sąd właściwy dla siedziby licencjodawcy, w trybie i na zasadach określonych przez prawo cywilne i karne.\n",

            // EN
            "proMinevel CardManager software license\n" +
            "\n" +
            "06.04.2021\n" +
            "\n" +
            "\n" +
            "Preamble\n" +
            "\n" +
            "Read this software license agreement carefully before installing.\n" + 
            "\nBy downloading the proMinevel CardManager software you are consenting to be bound by ALL terms of this license.  If you do not agree to ANY of the terms of this license, then do not install or use the proMinevel CardManager.\n" +
            "\nNORTHWIND SOFTWARE S.A. ul. Przykładowa 1, 80-000 Gdańsk, Poland, entered in the register of enterprises maintained by the District Court Gdańsk-Północ in Gdańsk, 8th Commercial Division of the National Court Register, under KRS No. (National Court Register) 0000000000, having NIP No. (Tax ID No.) 000-000-00-00, with the share capital of PLN 120,002,940.00 (fully paid up), grants license for use the SOFTWARE under the name proMinevel  CardManager upon the following terms:\n\n" +
            "§ 1\n" +
            "Definitions\n" +
            "\n" +
            "The terms used in this license have following meaning:\n" +
            "a) \"SOFTWARE\" - installed proMinevel CardManager application with the user’s documentation.\n" +
            "b) \"proMinevel CardManager\" - application for cryptographic card cryptoMinevel profiles administering and managing.\n" +
            "c) \"licensee\" - the subject to which NORTHWIND SOFTWARE S.A. grants the license on using the SOFTWARE.\n" +
            "d) \"licensor\" - NORTHWIND SOFTWARE S.A. ul. Przykładowa 1, 80-000 Gdańsk, Poland.\n" +
            "\n" +
            "§ 2\n" +
            "Licensee restrictions\n" +
            "\n" +
            "1. The license is granted to the licensee with the moment of the installation of the SOFTWARE.\n" +
            "\n" +
            "Licensee can:\n" +
            "a) install and use unlimited number copy of the SOFTWARE on one personal computer as well as on other device, and\n" +
            "b) install the additional copy of the SOFTWARE on the second, mobile device to the sole/exclusive usage by the main user on the condition that both versions are not used simultaneously.\n" +
            "\n" +
            "2. Licensor hereby grants Licensee:\n" +
            "- \"proMinevel CardManager\" provided with cryptographic card cryptoMinevel as:\n" +
            "a perpetual, non-exclusive, non-transferable license to use the Software belonging to the subject which owns the cryptoMinevel cryptographic card.  The license is not applicable until the fee for cryptographic card cryptoMinevel is paid according to the price-list or to the separate contract.\n" +
            "\n" +
            "§ 3\n" +
            "License limitations\n" +
            "\n" +
            "1. It is forbidden to use the SOFTWARE in a way that is against law. In particular it is forbidden to:\n" +
            "a) translate, make adjustments, change structure or any other changes or modifications of the SOFTWARE.\n" +
            "b) use the SOFTWARE by other users than licensee,\n" +
            "c) decompile, disassemble or multiply the code in any other way, as well as translate the form of the SOFTWARE and related documentation,\n" +
            "d) remove or change any trade marks or information about products placed in the SOFTWARE.\n" +
            "2. The execution of any changes means infringement of licensor’s copyright as well as infringement of the terms of the license.\n" +
            "\n" +
            "§ 4\n" +
            "The licensor’s declaration\n" +
            "\n" +
            "1. The licensor declares that the SOFTWARE is free from viruses and other functions which could cause on purpose the damages of data, storage media or the equipment. The SOFTWARE is signed digitally by the licensor.\n" +
            "2. The licensor does not warrant that the SOFTWARE will realize all requirements of the user, does not assure also that the software has no defects or errors and does not warrant that the SOFTWARE will always operate without any failures in all installation environments.\n" +
            "3. The licensor does not bear the responsibility for the content of documents signed or granted with the usage of the SOFTWARE.\n" +
            "4. The responsibility of the licensor for possible damages resulting from the usage of the software or connected with this usage as well as damages resulting from services provided by the licensor is limited to the height of really carried and proved damages, however not higher from the price, which the user paid for the cryptographic card cryptoMinevel.\n" +
            "\n" +
            "§ 5\n" +
            "Withdrawal from the license\n" +
            "\n" +
            "Regardless of any other regulations the license agreement can be withdrawn by a writing executed by licensor, if the licensee does not comply with the license provisions. In such case the licensee is obliged to destroy all copies of the SOFTWARE and all its components.\n" +
            "\n" +
            "§ 6\n" +
            "Rights reservation and possession\n" +
            "\n" +
            "Licensor reserves all property rights and copyrights resulting from binding regulations with the exception of rights expressly granted to licensee in the license agreement.\n" +
            "The SOFTWARE is protected by the copyright law and by other acts and agreements on protection of intellectual property. The ownership rights, copyright laws and other intellectual property rights to the SOFTWARE belong to the licensor in compliance with the Polish and international law. The SOFTWARE is licensed, not sold. The licensor does not grant the licensee by virtue of this license to use any trade and service marks of the licensor. It is allowed to use the name of the SOFTWARE on Internet sites of licensee on condition that the mark of copyrights, which are in the possession of the licensor, will be published, as well as the reference to Internet site of the licensor - http://www.vendor.example/.\n" +
            "\n" +
            "§ 7\n" +
            "Final provisions\n" +
            "\n" +
            "Common law for this license is law of the Republic of Poland. To the matters not provided for herein the provisions of the Civil Code as well as acts on copyrights and derivate rights will be applicable. Any disputes arising herefrom will be settled out of court. If the parts do not settle the dispute in 3 months since the dispute was started, the dispute will be settled by competent court seated in the place proper for the licensor. The dispute will be settled in the way and according to regulations ruled by civil and penal law.\n"
        };
        #endregion
    }
}
