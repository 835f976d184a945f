/*
 * Hindi spell-check window. At load it reads a punctuation list and a four-column word table from
 * a password-protected Access file into memory arrays. The check button splits the text box into
 * paragraphs and words and strips bullets and punctuation from each word. A word is colored red
 * when it is not a fixed Hindi function word, does not start with a Latin letter or digit, and is
 * not in any dictionary column. Right-clicking a selected word fills shared string fields with
 * spelling variants and trimmed forms; checkinDatabase lists those found in the close list or the
 * dictionary, and picking one replaces the selection. Checking passes state through fields:
 * startPgf and pgflen bound the current paragraph, and gotWrd carries the known/unknown flag
 * between add_word, closeSetCheck and highlight_missedWrd.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;

namespace Hindi_Spell_Checker
{
    /// <summary>
    /// One form holds the UI, the in-memory dictionary, the checking chain and the suggestion
    /// builders. These parts pass data to one another through instance fields rather than through
    /// parameters and return values.
    /// </summary>
    public class Form1 : Form
    {
       
    
        /// <summary>
        /// Field initializers run before this body, including the one that starts Word in wordApp,
        /// so Word is already running before any control exists.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Words accepted as correct without a dictionary lookup (closeSetCheck), and also offered
        /// as suggestions when a variant or a trimmed form of the selected word matches one of them
        /// (clos_Set). Some entries appear more than once; every use goes through Contains or a
        /// full scan, so repeats change no result. No entry is empty, so a variant field left at ""
        /// can never match one.
        /// </summary>
        string[] closeSet = { "ने", "को", "से", "में", "पर", "का", "के", "की", "रा", "रे", "री", "न","नहीं", "मत", "ही", "भी", "तो", "तक", "कौन","क्या","क्यों", "किस", "किधर", "कैसा", "किन", "कहाँ", "कब", "कितना", "कितनी", "कितने",
                  "क्यों", "वहाँ", "लेकिन", "व", "वैसा", "वैसे", "बल्कि", "यद्यपि", "या",
                  "वरन", "वरना", "भले-ही", "सो", "अगर", "अतः", "किंतु", "कि", "उलटे", "अपितु",
                  "गोकि", "अथवा", "अगरचे", "जिन्होंने", "एतदर्थ", "एवं", "ऐज़न", "अन्यथा", 
                  "अर्थात", "अर्थतः", "इसलिए", "जब", "ज्यों", "तदपि", "जहाँ", "तदुपरांत",
                  "ताकितो", "जिधर", "तथा", "तथापि","वह", "वो", "भवान",
                  "अपना", "अपनी", "अपने", "खुद", "खुद-से", "अपने-आप", "स्वयं", "है", "हूँ",
        "हो", "हैं", "था", "थी", "थे", "थीं", "यह", "इस", "इसे", "इसी", "ये",
        "इन्हीं", "इन", "इन्हें", "वही", "वह", "वे", "इधर", "उधर", "उन", "सामने", "साथ",
        "बनिस्बत", "विस्तार", "समक्ष", "बाद", "भाँति", "बीच", "बिन", "बगैर", "विपरीत",
        "आड़", "उपरांत", "खटाक", "ख़िलाफ़", "अंडर", "अलावा", "आपस", "खचाक",
        "कालांतर", "तह", "तर्ज़", "दौरान", "चटाक", "बारे", "तरह", "जल्दी",
        "टस", "तरफ़", "तात्पर्य", "ज़ोरशोर", "पास", "तपाक", "देर", "लिए", "वह",
        "उस", "उसने", "उसको", "उसे", "उससे", "उसका", "उसकी", "उसके", "उसमें",
        "उसपर", "वे", "उन", "उन्होंने", "उनको", "उन्हें", "उनसे", "उनका", "उनकी",
        "उनके", "उनमें", "उनपर", "तुम", "तुमने", "तुमको", "उसे", "तुमसे", "तुमका",
        "तुमकी", "तुमके", "तुम्हारा", "तुम्हारी", "तुम्हारे", "तुममें", "तुमपर", "तू", "तूने",
        "तुझको", "तुझे", "तुझसे", "तेरा", "तेरी", "तेरे", "तुझमें", "तुझपर",
        "आप", "आपने", "आपको", "आपसे", "आपका", "आपकी", "आपके",
        "आपमें", "आपपर", "मैं", "मैंने", "मुझको", "मुझे", "मुझसे",
        "मेरा", "मेरी", "मेरे", "मुझमें", "मुझपर", "हम", "हमने", "हमको", "हमें", "हमसे",
        "हमारा", "हमारी", "हमारे", "हममें", "हमपर", "यह", "इस", "इसने", "इसको", "उसे",
        "इससे", "इसका", "इसकी", "इसके", "इसमें", "इसपर", "ये", "इन", "इन्होंने", "इनको",
        "इन्हें", "इनसे", "इनका", "इनकी", "इनके", "इनमें", "इनपर",
        "इन्हीं", "जो", "जिस", "जिसने", "जिसको", "जिसे", "जिससे",
        "जिसका", "जिसकी", "जिसके", "जिसमें", "जिसपर", "जिन", "जिन्होंने", "जिन्हें", "जिनसे",
        "जिनका", "जिनकी", "जिनके", "जिनमें", "जिनपर", "जिन्हीं", "कौन", "किस", "किसने",
        "किसको", "किसे", "किससे", "किसका", "किसकी", "किसके", "किसमें", "किसपर", "किन", "किन्होंने",
        "किन्हें", "किनसे", "किनका", "किनकी", "किनके", "किनमें", "किनपर", "किन्हीं",
        "सब", "सबने", "सबको", "सबसे", "सबका", "सबकी", "सबके", "सबमें", "सबपर" };

        /// <summary>
        /// Set only by saveTxt, which starts a Word instance separate from wordApp; Dispose does
        /// not quit this one.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass oWord;

        /// <summary>
        /// Word is started when the form is constructed, before Form1_Load, and this instance is
        /// reused for every file import. Dispose quits it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

        /// <summary>
        /// Runs the designer cleanup, then quits the Word instance in wordApp, passing Missing for
        /// all three Quit arguments so Word uses its own defaults. Quit runs only on the disposing
        /// path, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                object oMissing = System.Reflection.Missing.Value;
                wordApp.Quit(ref oMissing, ref oMissing, ref oMissing);
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and places the controls. The wiring the logic depends on is this: rtx1 MouseDown
        /// starts suggestion building, l1 SelectedIndexChanged applies a suggestion, each button's
        /// Click goes to its handler, and Load runs Form1_Load, which fills the dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.rtx1 = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btAuto = new System.Windows.Forms.Button();
            this.btnसहायता = new System.Windows.Forms.Button();
            this.btnआउटपुट = new System.Windows.Forms.Button();
            this.btnखाली = new System.Windows.Forms.Button();
            this.btnजाँच = new System.Windows.Forms.Button();
            this.btnसमाप्त = new System.Windows.Forms.Button();
            this.btnफाइल = new System.Windows.Forms.Button();
            this.pbr = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.ptx = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtx1
            // 
            this.rtx1.AutoWordSelection = true;
            this.rtx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtx1.Location = new System.Drawing.Point(0, 93);
            this.rtx1.Name = "rtx1";
            this.rtx1.Size = new System.Drawing.Size(692, 417);
            this.rtx1.TabIndex = 20;
            this.rtx1.Text = "";
            this.rtx1.TextChanged += new System.EventHandler(this.rtx1_TextChanged);
            this.rtx1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rtx1_MouseDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Pink;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(697, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 24);
            this.label4.TabIndex = 23;
            this.label4.Text = "सुझाव";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Pink;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(703, 21);
            this.label3.TabIndex = 22;
            this.label3.Text = "इनपुट पाठ";
            // 
            // l1
            // 
            this.l1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l1.FormattingEnabled = true;
            this.l1.ItemHeight = 18;
            this.l1.Location = new System.Drawing.Point(698, 93);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(145, 418);
            this.l1.TabIndex = 24;
            this.l1.SelectedIndexChanged += new System.EventHandler(this.l1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Hindi_Spell_Checker.Properties.Resources.kushal1;
            this.pictureBox1.Location = new System.Drawing.Point(495, -3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(348, 69);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // btAuto
            // 
            this.btAuto.BackColor = System.Drawing.Color.Plum;
            this.btAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAuto.Location = new System.Drawing.Point(379, 0);
            this.btAuto.Name = "btAuto";
            this.btAuto.Size = new System.Drawing.Size(115, 29);
            this.btAuto.TabIndex = 25;
            this.btAuto.Text = "स्वत: सुधार करें";
            this.btAuto.UseVisualStyleBackColor = false;
            this.btAuto.Click += new System.EventHandler(this.btAuto_Click);
            // 
            // btnसहायता
            // 
            this.btnसहायता.BackColor = System.Drawing.Color.Chartreuse;
            this.btnसहायता.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnसहायता.Location = new System.Drawing.Point(103, 32);
            this.btnसहायता.Name = "btnसहायता";
            this.btnसहायता.Size = new System.Drawing.Size(110, 29);
            this.btnसहायता.TabIndex = 19;
            this.btnसहायता.Text = "सहायता लें";
            this.btnसहायता.UseVisualStyleBackColor = false;
            this.btnसहायता.Click += new System.EventHandler(this.btnसहायता_Click);
            // 
            // btnआउटपुट
            // 
            this.btnआउटपुट.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnआउटपुट.BackgroundImage")));
            this.btnआउटपुट.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnआउटपुट.Location = new System.Drawing.Point(265, 0);
            this.btnआउटपुट.Name = "btnआउटपुट";
            this.btnआउटपुट.Size = new System.Drawing.Size(111, 29);
            this.btnआउटपुट.TabIndex = 18;
            this.btnआउटपुट.Text = "सुरक्षित करें";
            this.btnआउटपुट.UseVisualStyleBackColor = true;
            this.btnआउटपुट.Click += new System.EventHandler(this.btnआउटपुट_Click);
            // 
            // btnखाली
            // 
            this.btnखाली.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnखाली.BackgroundImage")));
            this.btnखाली.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnखाली.Location = new System.Drawing.Point(176, 0);
            this.btnखाली.Name = "btnखाली";
            this.btnखाली.Size = new System.Drawing.Size(87, 29);
            this.btnखाली.TabIndex = 17;
            this.btnखाली.Text = "खाली करें";
            this.btnखाली.UseVisualStyleBackColor = true;
            this.btnखाली.Click += new System.EventHandler(this.btnखाली_Click);
            // 
            // btnजाँच
            // 
            this.btnजाँच.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnजाँच.BackgroundImage")));
            this.btnजाँच.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnजाँच.Location = new System.Drawing.Point(95, 0);
            this.btnजाँच.Name = "btnजाँच";
            this.btnजाँच.Size = new System.Drawing.Size(79, 29);
            this.btnजाँच.TabIndex = 16;
            this.btnजाँच.Text = "जाँच करें";
            this.btnजाँच.UseVisualStyleBackColor = true;
            this.btnजाँच.Click += new System.EventHandler(this.btnजाँच_Click);
            // 
            // btnसमाप्त
            // 
            this.btnसमाप्त.BackColor = System.Drawing.Color.Tomato;
            this.btnसमाप्त.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnसमाप्त.Location = new System.Drawing.Point(3, 32);
            this.btnसमाप्त.Name = "btnसमाप्त";
            this.btnसमाप्त.Size = new System.Drawing.Size(99, 29);
            this.btnसमाप्त.TabIndex = 15;
            this.btnसमाप्त.Text = "समाप्त";
            this.btnसमाप्त.UseVisualStyleBackColor = false;
            this.btnसमाप्त.Click += new System.EventHandler(this.btnसमाप्त_Click);
            // 
            // btnफाइल
            // 
            this.btnफाइल.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnफाइल.BackgroundImage")));
            this.btnफाइल.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnफाइल.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnफाइल.Location = new System.Drawing.Point(-1, 0);
            this.btnफाइल.Name = "btnफाइल";
            this.btnफाइल.Size = new System.Drawing.Size(93, 29);
            this.btnफाइल.TabIndex = 14;
            this.btnफाइल.Text = "फाइल खोलें";
            this.btnफाइल.UseVisualStyleBackColor = true;
            this.btnफाइल.Click += new System.EventHandler(this.btnफाइल_Click);
            // 
            // pbr
            // 
            this.pbr.Location = new System.Drawing.Point(-3, 64);
            this.pbr.Name = "pbr";
            this.pbr.Size = new System.Drawing.Size(846, 10);
            this.pbr.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Pink;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(216, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 33);
            this.label1.TabIndex = 28;
            this.label1.Text = "पैराग्राफ संख्या";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ptx
            // 
            this.ptx.Font = new System.Drawing.Font("Aparajita", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ptx.Location = new System.Drawing.Point(356, 30);
            this.ptx.Name = "ptx";
            this.ptx.Size = new System.Drawing.Size(137, 33);
            this.ptx.TabIndex = 29;
            this.ptx.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 517);
            this.Controls.Add(this.ptx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbr);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btAuto);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rtx1);
            this.Controls.Add(this.btnसहायता);
            this.Controls.Add(this.btnआउटपुट);
            this.Controls.Add(this.btnखाली);
            this.Controls.Add(this.btnजाँच);
            this.Controls.Add(this.btnसमाप्त);
            this.Controls.Add(this.btnफाइल);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "कुशल : हिंदी वर्तनी जाँचक (KUSHAL : Hindi Spell Checker)";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnसहायता;
        private System.Windows.Forms.Button btnआउटपुट;
        private System.Windows.Forms.Button btnखाली;
        private System.Windows.Forms.Button btnजाँच;
        private System.Windows.Forms.Button btnसमाप्त;
        private System.Windows.Forms.Button btnफाइल;
        private System.Windows.Forms.RichTextBox rtx1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Suggestion list; addtoListBox caps it at 16 distinct entries, and rtx1_MouseDown clears
        /// it before each new set.
        /// </summary>
        private System.Windows.Forms.ListBox l1;
        private System.Windows.Forms.Button btAuto;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ProgressBar pbr;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows "done/total" paragraph progress while a check runs.
        /// </summary>
        private System.Windows.Forms.RichTextBox ptx;
               
        /// <summary>
        /// Parallel arrays filled from columns 1 to 4 of table fdt; index j holds the same row in
        /// all four. A word counts as known when it equals the entry at any index of any of the
        /// four arrays.
        /// </summary>
        private string[] f1शब्दar;
        private string[] f2शब्दar;
        private string[] f3शब्दar;
        private string[] f4शब्दar;

        private OleDbDataAdapter शब्दकोशda;
        private DataSet शब्दकोशds;
        /// <summary>
        /// Row count of fdt, and so the length of each fN array; every dictionary loop runs up to
        /// it.
        /// </summary>
        private int mxrwशब्दकोश;

        /// <summary>
        /// Opened and closed inside Form1_Load only; no other method touches the database.
        /// </summary>
        OleDbConnection conशब्दकोश;

        private OleDbDataAdapter विरामda;
        private DataSet विरामds;
        private int MxRwsविराम;

        /// <summary>
        /// One punctuation mark per row of table विरामचिह्न. check_punctuation compares whole
        /// words, single end characters and the last two characters as a pair against it, so what
        /// counts as punctuation depends on the database contents.
        /// </summary>
        private string[] arrविराम;

        /// <summary>
        /// These stay null until the check button is first clicked. closeSetCheck and add_word read
        /// them, so the checking chain must not run before btnजाँच_Click has assigned them.
        /// </summary>
        private string[] enchs ;
        private string[] dgts;
        private string[] echn;
        

        /// <summary>
        /// Running offsets into rtx1.Text for the paragraph being checked. startPgf sums the
        /// earlier paragraph lengths without their newlines; pgflen sums them with one newline each
        /// and also includes the current paragraph. redMissings searches between the two. Example:
        /// for "ab cd\nef", checking "ab cd" uses 0 and 6, and checking "ef" uses 5 and 9.
        /// </summary>
        int startPgf = 0;
        int pgflen = 0;      

        private void Form1_Load(object sender, EventArgs e)
        {
            conशब्दकोश = new OleDbConnection();
            string accesspass = "YOUR_DB_PASSWORD";
            // The file must be dct.accdb in the application's startup folder and must open through
            // the ACE OLE DB provider; Open throws if the file or the provider is not found.
            conशब्दकोश.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                                    + System.Windows.Forms.Application.StartupPath
                                    + @"\dct.accdb;Jet OLEDB:Database Password=" + accesspass + @";";
            conशब्दकोश.Open();
            विरामds = new DataSet();
            // select * loads every row into memory; the adapter and DataSet are used only here.
            विरामda = new OleDbDataAdapter("select*from विरामचिह्न", conशब्दकोश);
            विरामda.Fill(विरामds, "विरामचिह्न");
            MxRwsविराम = विरामds.Tables["विरामचिह्न"].Rows.Count;
            arrविराम = new string[MxRwsविराम];
            for (int i = 0; i < MxRwsविराम; i++)
            {
                DataRow drविराम = विरामds.Tables["विरामचिह्न"].Rows[i];
                // Only column 1 is kept, and column 0 is never read. ToString turns a DBNull cell
                // into an empty string.
                arrविराम[i] = drविराम.ItemArray.GetValue(1).ToString();

            }

            शब्दकोशds = new DataSet();
            शब्दकोशda = new OleDbDataAdapter("select*from fdt", conशब्दकोश);
            शब्दकोशda.Fill(शब्दकोशds, "fdt");
            mxrwशब्दकोश = शब्दकोशds.Tables["fdt"].Rows.Count;

            f1शब्दar = new string[mxrwशब्दकोश];
            f2शब्दar = new string[mxrwशब्दकोश];
            f3शब्दar = new string[mxrwशब्दकोश];
            f4शब्दar = new string[mxrwशब्दकोश];

            for (int j = 0; j < mxrwशब्दकोश; j++)
            {
                DataRow drशब्दकोश = शब्दकोशds.Tables["fdt"].Rows[j];

                // Columns 1 to 4 of each row go into f1..f4, and column 0 is skipped. Empty cells
                // become "", which is why the suggestion code only adds a matching variant when
                // the variant is not empty.
                f1शब्दar[j] = drशब्दकोश.ItemArray.GetValue(1).ToString();
                f2शब्दar[j] = drशब्दकोश.ItemArray.GetValue(2).ToString();
                f3शब्दar[j] = drशब्दकोश.ItemArray.GetValue(3).ToString();
                f4शब्दar[j] = drशब्दकोश.ItemArray.GetValue(4).ToString();

            }
            // After Close nothing reads the database again, so edits to dct.accdb take effect only
            // after the program restarts.
            conशब्दकोश.Close();

           
        }

      /// <summary>
      /// Offers close-set words as suggestions for selwd. For each word it builds up to four
      /// trimmed forms. It adds the word when any variant field from handle1Ch, handle2Chs,
      /// handle3Chs or removeChs equals the word, or when a trimmed form equals selwd. It only
      /// reads those fields, so the builders must run first; checkinDatabase calls it at its start.
      /// </summary>
      public void clos_Set()
        {
            for (int k = 0; k < closeSet.Length; k++)
            {
                string compWrd = closeSet[k];
                string compWrd1s = "";
                string compWrd1e = "";
                string compWrd2s = "";
                string compWrd2e = "";

                // Lengths count UTF-16 code units, so vowel signs and the virama count as
                // characters. For "उसने" (4 units) the trims are "उसन" (drop last), "सने" (drop
                // first), "उस" (drop last two) and "ने" (drop first two). A 2-unit word gets no
                // trims, and a 3-unit word gets only the one-character trims.
                if (compWrd.Length > 2)
                {
                    compWrd1s = compWrd.Substring(0, compWrd.Length - 1);
                }
                if (compWrd.Length > 2)
                {
                    compWrd1e = compWrd.Substring(1, compWrd.Length - 1);
                }
                if (compWrd.Length > 3)
                {
                    compWrd2s = compWrd.Substring(0, compWrd.Length - 2);
                }
                if (compWrd.Length > 3)
                {
                    compWrd2e = compWrd.Substring(2, compWrd.Length - 2);
                }

               
                    {
                        // Variant fields that were not produced hold "", and no close-set entry is
                        // empty, so only real variants can match. Of removeChs's trims, only l1cw,
                        // l2cw, s1cw and s2cw are compared here.
                        if ((MMwd == compWrd) || (mmwd == compWrd) || (aw1 == compWrd) || (aaw1 == compWrd) ||
                           (iw1 == compWrd) || (iiw1 == compWrd) || (iw2 == compWrd) || (iiw2 == compWrd) ||
                           (uw1 == compWrd) || (uuw1 == compWrd) || (uw2 == compWrd) ||
                           (uuw2 == compWrd) ||
                           (ew1 == compWrd) || (aiw1 == compWrd) || (ew2 == compWrd) || (aiw2 == compWrd) ||
                           (ow1 == compWrd) || (auw1 == compWrd) || (ow2 == compWrd) || (auw2 == compWrd) ||
                           (kw == compWrd) || (Kw == compWrd) || (khw == compWrd) || (Khw == compWrd) ||
                           (gw == compWrd) || (Gw == compWrd) || (jw == compWrd) || (Jw == compWrd) ||
                           (dw == compWrd) || (Dw == compWrd) || (dhw == compWrd) || (Dhw == compWrd) ||
                           (Sw1 == compWrd) || (Shw1 == compWrd) || (sw1 == compWrd) || (Sw2 == compWrd) ||
                           (Shw2 == compWrd) || (sw2 == compWrd) || (vaw == compWrd) || (Onw == compWrd) ||
                           (nw == compWrd) || (Nw == compWrd) || (mw == compWrd) || (NNw == compWrd) ||
                           (nJw == compWrd) || (s2cw == compWrd) || (Ngw == compWrd) ||
                           (yew == compWrd) || (yiw == compWrd) || (kshw == compWrd) || (yenw == compWrd) ||
                           (yinw == compWrd) || (l1cw == compWrd) || (l2cw == compWrd) || (s1cw == compWrd))
                        {
                            addtoListBox(compWrd);
                            compWrd = "";
                        }

                        // Reverse direction: selecting "सने" equals the drop-first trim of "उसने",
                        // so "उसने" is suggested.
                        if (compWrd1s == selwd || compWrd1e == selwd || compWrd2s == selwd || compWrd2e == selwd)
                        {
                            addtoListBox(compWrd);
                        }
                    }
                
            }
         }

        /// <summary>
        /// Runs a full check. Each paragraph of rtx1 is split into words, and each word passes
        /// through check_punctuation, add_word, closeSetCheck and highlight_missedWrd to
        /// redMissings. Unknown words are colored red where they stand.
        /// </summary>
        private void btnजाँच_Click(object sender, EventArgs e)
        {
          

            // Latin letters; closeSetCheck accepts any word whose first character is one of these
            // without a dictionary lookup.
            enchs = new string[] {    "a","b","c","d","e","f","g","h","i",
                                      "j","k","l","m","n", "o","p","q","r","s","t",
                                      "u","v","w","x","y","z",
                                      "A","B","C","D","E", "F","G","H","I",
                                      "J","K","L","M","N", "O","P","Q","R","S","T",
                                      "U","V","W","X","Y","Z"};

            // Single digits. They serve two roles: a first character that makes a word known, and
            // a dot- or slash-separated part that add_word skips.
            dgts = new string[] {"0","1","2","3","4","5","6","7","8","9"};
            
            // Devanagari spellings of the English letter names A to Z. add_word skips these when
            // they appear as dot- or slash-separated parts, so an abbreviation such as "एम.ए" is
            // not flagged.
            echn = new string[] { "ए", "बी", "सी", "डी", "ई", "एफ", "जी", "एच", "आई", 
                                      "जे", "के", "एल", "एम", "एन", "ओ", "पी", "क्यु",
                                      "आर", "एस", "टी", "यू", "वी", "डब्ल्यू", "एक्स", "वाई", "ज़ेड"};

            // Empty input only shows a message. The list clear and the completion message after
            // the if/else still run.
            if (rtx1.Text == "")
            {
                MessageBox.Show("कृपया टेक्स्टबॉक्स में इनपुट दें।");
            }
            else
            {
                // Offsets restart at 0 on every run, and prrgnm counts finished paragraphs for the
                // ptx display.
                startPgf = 0;
                pgflen = 0;
                int prrgnm = 0;
                int pgfCount = 0;

                // TrimEnd drops trailing blank lines so they do not count as paragraphs.
                // RichTextBox text uses '\n' between lines, so each element is one line.
                string[] paragraph = rtx1.Text.TrimEnd().Split('\n');

                pgfCount = paragraph.Count();

                // Value starts at 1 and rises by one per paragraph, with Maximum set to the
                // paragraph count.
                pbr.Minimum = 0;
                pbr.Value = 1;
                pbr.Step = 1;

                pbr.Maximum = paragraph.Count();

                foreach (string para in paragraph)
                {
                    string para2 = "";
                    // Tabs become spaces so that tab-separated words split apart below. Offsets
                    // use para2, whose length equals para's because each tab is replaced by a
                    // single space.
                    if (para.Contains('\t'))
                    {
                        para2 = para.Replace('\t', ' ');
                    }
                    else
                    {
                        para2 = para;
                    }

                    // Blank lines (empty or a single space) are tested on the original para. They
                    // still advance both offsets so that later paragraphs line up with their real
                    // positions.
                    if (para == "" || para == " ")
                    {
                        pgflen =  pgflen + para.Length + 1;
                        pbr.PerformStep();
                        // DoEvents lets the progress bar and counter repaint between paragraphs,
                        // because the whole loop runs on the UI thread.
                        Application.DoEvents();

                        startPgf = startPgf + para.Length;
                        prrgnm = prrgnm + 1;
                        ptx.Text = prrgnm.ToString() + "/" + pgfCount.ToString(); 
                       
                    }
                    else
                    {
                        // Trim before Split stops leading and trailing spaces from producing empty
                        // words. Runs of inner spaces still give "" entries, which the test below
                        // skips.
                        string[] words = para2.Trim().Split(' ');

                        // pgflen is raised before the words are checked, so redMissings searches
                        // up to the end of this paragraph and its newline.
                        pgflen = pgflen +  para2.Length + 1;
                        foreach (string word in words)
                        {
                            if (((word != "") && (word != " "))) 
                            {
                                check_punctuation(word.Trim());
                            }
                        }
                        pbr.PerformStep();
                        Application.DoEvents();

                        // startPgf moves only after the words are done, so during the loop it
                        // still marks where this paragraph begins.
                        startPgf = startPgf + para2.Length;
                        prrgnm = prrgnm + 1;
                        ptx.Text = prrgnm.ToString() + "/" + pgfCount.ToString(); 
                    }
                }
            }
            // Clears suggestions left over from an earlier right-click.
            l1.Items.Clear();
            MessageBox.Show("संपन्न!");
        }
        /// <summary>
        /// Strips a leading marker and surrounding punctuation from one word, then passes the bare
        /// word to add_word. A word that is itself a punctuation mark is dropped without a check.
        /// </summary>
        public void check_punctuation(string twrd)
        {
            string mwd = "";
          
          // The chain stops at the first marker found and removes every occurrence of that marker,
          // so a word with two different markers keeps the second. The ") " case leaves a space,
          // which the Trim removes only at the ends.
          if (twrd.Contains("• "))
            {
                mwd = twrd.Replace("• ", "").Trim();
            }
            else if (twrd.Contains("• "))
            {
                mwd = twrd.Replace("• ", "").Trim();
            }
            else if (twrd.Contains("Ø "))
            {
                mwd = twrd.Replace("Ø ", "").Trim();
            }

            else if (twrd.Contains("Ø "))
            {
                mwd = twrd.Replace("Ø ", "").Trim();
            }
            else if (twrd.Contains("§ "))
            {
                mwd = twrd.Replace("§ ", "").Trim();
            }
            else if (twrd.Contains("§ "))
            {
                mwd = twrd.Replace("§ ", "").Trim();
            }
            else if (twrd.Contains("v "))
            {
                mwd = twrd.Replace("v ", "").Trim();
            }
            else if (twrd.Contains("v "))
            {
                mwd = twrd.Replace("v ", "").Trim();
            }
            else if (twrd.Contains("ü "))
            {
                mwd = twrd.Replace("ü ", "").Trim();
            }
            else if (twrd.Contains("ü "))
            {
                mwd = twrd.Replace("ü ", "").Trim();
            }
            else if (twrd.Contains("o "))
            {
                mwd = twrd.Replace("o ", "").Trim();
            }
            else if (twrd.Contains(") "))
            {
                mwd = twrd.Replace(") ", " ").Trim();
            }
            else if (twrd.Contains(" "))
            {
                // Any other word containing a space has every space removed.
                mwd = twrd.Replace(" ", "").Trim();
            }
           
            else
            {
                mwd = twrd.Trim();
            }

            string firstpuncbeg = "";
            string firstpuncend = "";
            int pairStripped = 0;
            string chkPunc = "";
          
            // A bare punctuation mark is not a word and gets no check.
            if (arrविराम.Contains(mwd))
            {
                return;
            }
            // An empty result falls through the rest of the method, and add_word is never called.
            if (mwd == "")
            {
            }
            else if (mwd == " ")
            {
                return;
            }
            else
            {

                // Both end characters stay "" for a one-character word.
                if (mwd.Length > 1)
                {
                    firstpuncbeg = mwd.Substring(0, 1);
                }
                if (mwd.Length > 1)
                {
                    firstpuncend = mwd.Substring(mwd.Length - 1, 1);
                }
                // Two marks at the end, such as a closing bracket followed by a full stop when
                // both are in arrविराम, are removed as a pair. If there is also a mark at the
                // start, that goes too. Example: "(राम)।" is 6 units, and Substring(1, 3) gives
                // "राम". Without the "(", "राम)।" is 5 units, and Substring(0, 3) gives "राम".
                if (mwd.Length > 2)
                {
                    string secpuncend = mwd.Substring(mwd.Length - 2, 1);
                    if (arrविराम.Contains(secpuncend) && arrविराम.Contains(firstpuncend))
                    {
                        chkPunc = secpuncend + firstpuncend;
                    }
                    if (arrविराम.Contains(firstpuncbeg) && chkPunc != "")
                    {
                        string newwd1 = mwd.Substring(1, mwd.Length - 3);
                        add_word(newwd1, mwd);

                        // pairStripped = 1 keeps the single-mark branches below from stripping the
                        // same word a second time.
                        pairStripped = 1;
                    }
                    else if (chkPunc != "")
                    {
                        string newwd2 = mwd.Substring(0, mwd.Length - 2);
                        add_word(newwd2, mwd);

                        pairStripped = 1;
                    }


                }

                // Single-mark cases are tried only when no pair was stripped: marks at both ends,
                // at the start only, or at the end only. "(राम)" gives Substring(1, 3) = "राम",
                // and "राम।" gives Substring(0, 3) = "राम". Each case returns right after calling
                // add_word.
                if (arrविराम.Contains(firstpuncbeg)
                    && arrविराम.Contains(firstpuncend) && (pairStripped != 1))
                {
                    if (mwd.Length > 2)
                    {
                        string newwd3 = mwd.Substring(1, mwd.Length - 2);
                        add_word(newwd3, mwd);
                        return;
                    }
                }
                else if ((arrविराम.Contains(firstpuncbeg)) && (pairStripped != 1))
                {
                    if (mwd.Length > 1)
                    {
                        string newwd4 = mwd.Substring(1, mwd.Length - 1);
                        add_word(newwd4, mwd);
                        return;
                    }
                }
                else if ((arrविराम.Contains(firstpuncend)) && (pairStripped != 1))
                {
                    if (mwd.Length > 1)
                    {
                        string newwd5 = mwd.Substring(0, mwd.Length - 1);
                        add_word(newwd5, mwd);
                        return;
                    }
                }
                else if (!arrविराम.Contains(firstpuncbeg) &&
                    !arrविराम.Contains(firstpuncend) && !arrविराम.Contains(chkPunc))
                {
                    // Reached when no end character is a mark. After a pair strip this branch
                    // cannot run, because firstpuncend is then a mark, so a word never reaches
                    // add_word twice.
                    add_word(mwd, mwd);
                }
            }
        }


        /// <summary>
        /// Splits a cleaned word into the parts to check and runs closeSetCheck on each one. For
        /// hyphenated words the first two parts are checked, once if they are equal. For words with
        /// '.' or '/', every part is checked except echn letter names and single digits.
        /// </summary>
        public void add_word(string Wrdमूल2, string txWd)
        {
            // These fields are shared with closeSetCheck and highlight_missedWrd. Clearing gotWrd
            // here makes each word start as unknown.
            dupWd = "";
            cmpWd1 = "";
            cmpWd2 = "";
            gotWrd = "";

          {
                if (Wrdमूल2.Contains("-"))
                {

                    // Contains("-") guarantees at least two parts. "x-" gives an empty second
                    // part, which the != "" test below skips. Parts after the second are not
                    // checked.
                    string[] parts = Wrdमूल2.Split('-');
                    cmpWd1 = parts[0];
                    cmpWd2 = parts[1];

                    // A repeated pair such as "धीरे-धीरे" is checked once, through dupWd.
                    if (cmpWd1 == cmpWd2)
                    {
                        dupWd = cmpWd2;
                        cmpWd1 = "";
                        cmpWd2 = "";
                    }

                    if (dupWd != "")
                    {
                        closeSetCheck(dupWd);
                        dupWd = "";
                    }
                    if (cmpWd1 != "")
                    {
                        closeSetCheck(cmpWd1);
                        // Reset so that a known first part does not leave "Y" set and hide an
                        // unknown second part.
                        gotWrd = "";
                    }
                    if (cmpWd2 != "")
                    {
                        closeSetCheck(cmpWd2);
                    }
                }
                else
                {
                    // The dot test comes first, so a word containing both '.' and '/' is split on
                    // '.' only.
                    if (Wrdमूल2.Contains('.'))
                    {
                        {
                            string[] rezlt = Wrdमूल2.Split('.');

                            foreach (string srt in rezlt)
                            {
                                // A part is skipped when it is an English letter name from echn or
                                // a one-digit string. Multi-digit parts such as "10" are not in
                                // dgts, but closeSetCheck accepts them by their first character.
                                if (!echn.Contains(srt) && !dgts.Contains(srt))
                                {
                                    gotWrd = "";
                                    closeSetCheck(srt);
                                }
                            }
                        }
                    }
                    else if (Wrdमूल2.Contains('/'))
                    {
                        {
                            string[] rezlt = Wrdमूल2.Split('/');

                            foreach (string srt in rezlt)
                            {
                                if (!echn.Contains(srt) && !dgts.Contains(srt))
                                {
                                    gotWrd = "";
                                    closeSetCheck(srt);
                                }
                            }
                        }
                    }
                    else
                    {
                        closeSetCheck(Wrdमूल2);
                    }
                }

          }
        }

        /// <summary>
        /// Decides whether a word is known without the dictionary. It accepts ":" and "-", anything
        /// starting with a Latin letter or digit, anything containing '.', and every close-set
        /// word, by setting gotWrd to "Y". Any other word goes to the dictionary scan in
        /// highlight_missedWrd. The method relies on gotWrd being "" on entry, which add_word
        /// arranges before each call.
        /// </summary>
        public void closeSetCheck(string Wrdमूल)
        {
            string frstchr = "";
            // An empty word leaves frstchr as "", which is in neither enchs nor dgts.
            if (Wrdमूल.Length >= 1)
            {
                frstchr = Wrdमूल.Substring(0, 1);
            }

            if (Wrdमूल ==":"|| Wrdमूल == "-")
            {
                gotWrd = "Y";
            }
            else if (enchs.Contains(frstchr))
            {
                gotWrd = "Y";
            }
            else if (dgts.Contains(frstchr))
            {
                gotWrd = "Y";
            }
            else if (Wrdमूल.Contains('.'))
            {
                gotWrd = "Y";
            }
            else if (closeSet.Contains(Wrdमूल))
            {
                gotWrd = "Y";
            }
            
            // The dictionary is scanned only for words that failed every cheaper test above.
            if (gotWrd != "Y")
            {
                highlight_missedWrd(Wrdमूल);
            }
        }

        /// <summary>
        /// Scans every dictionary row in order and compares the word with all four columns. A hit
        /// sets gotWrd and ends the loop; with no hit, the word goes to redMissings. So each
        /// unknown word costs one full pass over the table.
        /// </summary>
        public void highlight_missedWrd(string txwrd)
        {
            for (int i = 0; i < mxrwशब्दकोश; i++)
            {
                string f1शब्द = f1शब्दar[i];
                string f2शब्द = f2शब्दar[i];
                string f3शब्द = f3शब्दar[i];
                string f4शब्द = f4शब्दar[i];
                if ((f1शब्द == txwrd) || (f2शब्द == txwrd) ||
                    (f3शब्द == txwrd) || (f4शब्द == txwrd))
                {
                    // Pushing i past mxrwशब्दकोश ends the for loop at its next test, as a break
                    // would.
                    i = mxrwशब्दकोश + 2;
                    gotWrd = "Y";
                }
            }
            if (gotWrd != "Y")
            {
                redMissings(txwrd);
            }
        }

        /// <summary>
        /// Colors red every whole-word occurrence of rwd between startPgf + 1 and pgflen, the
        /// current paragraph's range.
        /// </summary>
        public void redMissings(string rwd)
        {
                        
            // The search loop starts Find at indx1 + 1, so a word at position 0 is never found
            // there. This block colors the first word of the first line itself when it is the
            // missing word. startPgf < 3 holds throughout the first paragraph, where startPgf is
            // 0.
            if (startPgf<3)
            {
                string[] vLines = rtx1.Text.Split('\n');
                var parawrd = vLines[0].Split(' ');

                string compwrd = parawrd[0].Trim();
                if (compwrd == rwd)
                {
                    rtx1.Select(0, compwrd.Length);
                    rtx1.SelectionColor = Color.Red;
                }
            }

            // Any exception from Find or Select ends the search for this word without a message,
            // and checking continues with the next word.
            try
            {
                int indx1 = startPgf;

                while (indx1 > -1)
                {
                    // Find returns the match index or -1, and -1 ends the loop. Each search starts
                    // one past the last match. Example: with a paragraph starting at 10, the first
                    // search starts at 11; a match at 15 is colored, and the next search starts at
                    // 16.
                    indx1 = rtx1.Find(rwd, indx1 + 1, pgflen, RichTextBoxFinds.WholeWord);

                    if (indx1 > -1)
                    {
                        rtx1.Select(indx1, rwd.Length);
                        rtx1.SelectionColor = Color.Red;
                    }
                }
            }
            catch
            {
            }
        }

        private void rtx1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right-click builds suggestions for the current selection, so the word must already be
        /// selected. The builders below must run in this order, before checkinDatabase, which reads
        /// every variant field they fill. Close-set hits land in l1 first, then dictionary hits in
        /// table order.
        /// </summary>
        private void rtx1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Cleared first so that the list shows suggestions for this word only and
                // addtoListBox's cap counts from zero.
                l1.Items.Clear();
                selwd2 = rtx1.SelectedText;
                // Trim drops any spaces the selection includes. l1_SelectedIndexChanged later
                // replaces this trimmed selwd inside the selection.
                selwd = selwd2.Trim();

                if (selwd == "")
                {
                    MessageBox.Show("कृपया डबल क्लिक द्वारा शब्द को सलेक्ट करने के पश्चात् राइट क्लिक करें।");
                    return;
                }                
                handle1Ch();
                handle2Chs();
                handle3Chs();
                removeChs();
                checkinDatabase();
                // An empty list means no variant or trim matched anything.
                if (l1.Items.Count == 0)
                {
                    MessageBox.Show("सुझाव उपलब्ध नहीं हैं।");
                }
                         
            }
        }


        /// <summary>
        /// selwd2 and selwd hold the raw and trimmed selection. The fields that follow each hold
        /// one spelling variant of selwd, written by the handle and remove methods and read by
        /// clos_Set and checkinDatabase; "" means that variant was not produced.
        /// </summary>
        string selwd2 = "";
        string selwd = "";
        string MMwd = "";
        string mmwd = "";
        string aw1 = "";
        string aaw1 = "";
        string iw1 = "";
        string iiw1 = "";
        string iw2 = "";
        string iiw2 = "";
        string uw1 = "";
        string uuw1 = "";
        string uw2 = "";
        string uuw2 = "";
        string ew1 = "";
        string aiw1 = "";
        string ew2 = "";
        string aiw2 = "";
        string ow1 = "";
        string auw1 = "";
        string ow2 = "";
        string auw2 = "";
        string kw = "";
        string Kw = "";
        string khw = "";
        string Khw = "";
        string gw = "";
        string Gw = "";
        string jw = "";
        string Jw = "";
        string dw = "";
        string Dw = "";
        string dhw = "";
        string Dhw = "";
        string Sw1 = "";
        string Shw1 = "";
        string sw1 = "";
        string Sw2 = "";
        string Shw2 = "";
        string sw2 = "";
        string vaw = "";
        string Onw = "";

        /// <summary>
        /// For each code unit of selwd, swaps a vowel sign, an independent vowel, a nasal mark or a
        /// similar-looking consonant for its partner, and stores the whole new word in that swap's
        /// field. Replace changes every occurrence, so "दिदि" gives "दीदी", never "दीदि". Example:
        /// "दिन" gives iw1 = "दीन" from the ि and Shw1 = "दिण" from the न.
        /// </summary>
        public void handle1Ch()
        {
            if (selwd.Length >1)
            {
                // Clears the variants of the previous selection before new ones are built.
                MMwd = "";
                mmwd = "";
                aw1 = "";
                aaw1 = "";
                iw1 = "";
                iiw1 = "";
                iw2 = "";
                iiw2 = "";
                uw1 = "";
                uuw1 = "";
                uw2 = "";
                uuw2 = "";
                ew1 = "";
                aiw1 = "";
                ew2 = "";
                aiw2 = "";
                ow1 = "";
                auw1 = "";
                ow2 = "";
                auw2 = "";
                kw = "";
                Kw = "";
                khw = "";
                Khw = "";
                gw = "";
                Gw = "";
                jw = "";
                Jw = "";
                dw = "";
                Dw = "";
                dhw = "";
                Dhw = "";
                Sw1 = "";
                Shw1 = "";
                sw1 = "";
                Sw2 = "";
                Shw2 = "";
                sw2 = "";
                vaw = "";
                Onw = "";

                // Substring(j, 1) is one UTF-16 unit, so a vowel sign such as "ि" is seen on its
                // own, apart from its consonant.
                for (int j = 0; j < selwd.Length; j++)
                {
                    string selwditem = selwd.Substring(j, 1);

                    if (selwditem == "ं")
                    {
                        MMwd = selwd.Replace(selwditem, "ँ");
                    }
                    if (selwditem == "ँ")
                    {
                        mmwd = selwd.Replace(selwditem, "ं");
                    }

                    if (selwditem == "ि")
                    {
                        iw1 = selwd.Replace(selwditem, "ी");
                    }
                    if (selwditem == "ी")
                    {
                        iiw1 = selwd.Replace(selwditem, "ि");
                    }
                    if (selwditem == "ु")
                    {
                        uw1 = selwd.Replace(selwditem, "ू");
                    }
                    if (selwditem == "ू")
                    {
                        uuw1 = selwd.Replace(selwditem, "ु");
                    }

                    if (selwditem == "े")
                    {
                        ew1 = selwd.Replace(selwditem, "ै");
                    }
                    if (selwditem == "ै")
                    {
                        aiw1 = selwd.Replace(selwditem, "े");
                    }
                    if (selwditem == "ो")
                    {
                        ow1 = selwd.Replace(selwditem, "ौ");
                    }
                    if (selwditem == "ौ")
                    {
                        auw1 = selwd.Replace(selwditem, "ो");
                    }

                    // ो yields two variants: ow1 with ौ, and Onw with ों, which adds a nasal mark
                    // to the vowel sign.
                    if (selwditem == "ो")
                    {
                        Onw = selwd.Replace(selwditem, "ों");
                    }

                    if (selwditem == "अ")
                    {
                        aw1 = selwd.Replace(selwditem, "आ");
                    }
                    if (selwditem == "आ")
                    {
                        aaw1 = selwd.Replace(selwditem, "अ");
                    }
                    // आ also yields two variants: aaw1 with अ, and vaw with वा.
                    if (selwditem == "आ")
                    {
                        vaw = selwd.Replace(selwditem, "वा");
                    }

                    if (selwditem == "इ")
                    {
                        iw2 = selwd.Replace(selwditem, "ई");
                    }
                    if (selwditem == "ई")
                    {
                        iiw2 = selwd.Replace(selwditem, "इ");
                    }
                    if (selwditem == "उ")
                    {
                        uw2 = selwd.Replace(selwditem, "ऊ");
                    }
                    if (selwditem == "ऊ")
                    {
                        uuw2 = selwd.Replace(selwditem, "उ");
                    }

                    if (selwditem == "ए")
                    {
                        ew2 = selwd.Replace(selwditem, "ऐ");
                    }
                    if (selwditem == "ऐ")
                    {
                        aiw2 = selwd.Replace(selwditem, "ए");
                    }
                    if (selwditem == "ओ")
                    {
                        ow2 = selwd.Replace(selwditem, "औ");
                    }
                    if (selwditem == "औ")
                    {
                        auw2 = selwd.Replace(selwditem, "ओ");
                    }

                    if (selwditem == "क")
                    {
                        kw = selwd.Replace(selwditem, "क़");
                    }
                    if (selwditem == "क़")
                    {
                        Kw = selwd.Replace(selwditem, "क");
                    }
                    if (selwditem == "ख")
                    {
                        khw = selwd.Replace(selwditem, "ख़");
                    }
                    if (selwditem == "ख़")
                    {
                        Khw = selwd.Replace(selwditem, "ख");
                    }
                    if (selwditem == "ग")
                    {
                        gw = selwd.Replace(selwditem, "ग़");
                    }
                    if (selwditem == "ग़")
                    {
                        Gw = selwd.Replace(selwditem, "ग");
                    }
                    if (selwditem == "ज")
                    {
                        jw = selwd.Replace(selwditem, "ज़");
                    }
                    if (selwditem == "ज़")
                    {
                        Jw = selwd.Replace(selwditem, "ज");
                    }

                    // टठडढ

                    if (selwditem == "ट")
                    {
                        // dw and Dw serve several consonant pairs (ट/त, ठ/थ, ड/द, ढ/ध, and ड़ to ड
                        // for Dw). When a word has more than one of these letters, only the
                        // variant for the later letter survives. Example: for "टड", dw is first
                        // "तड" and then becomes "टद".
                        dw = selwd.Replace(selwditem, "त");
                    }
                    if (selwditem == "त")
                    {
                        Dw = selwd.Replace(selwditem, "ट");
                    }
                    if (selwditem == "ठ")
                    {
                        dw = selwd.Replace(selwditem, "थ");
                    }
                    if (selwditem == "थ")
                    {
                        Dw = selwd.Replace(selwditem, "ठ");
                    }
                    if (selwditem == "ड")
                    {
                        dw = selwd.Replace(selwditem, "द");
                    }
                    if (selwditem == "द")
                    {
                        Dw = selwd.Replace(selwditem, "ड");
                    }
                    // ड and ढ also produce dhw with their nukta forms, and a later match
                    // overwrites dhw too.
                    if (selwditem == "ड")
                    {
                        dhw = selwd.Replace(selwditem, "ड़");
                    }
                    if (selwditem == "ड़")
                    {
                        Dw = selwd.Replace(selwditem, "ड");
                    }

                    if (selwditem == "ढ")
                    {
                        dw = selwd.Replace(selwditem, "ध");
                    }
                    if (selwditem == "ध")
                    {
                        Dw = selwd.Replace(selwditem, "ढ");
                    }

                    if (selwditem == "ढ")
                    {
                        dhw = selwd.Replace(selwditem, "ढ़");
                    }
                    if (selwditem == "ढ़")
                    {
                        Dhw = selwd.Replace(selwditem, "ढ");
                    }

                    // Sw1 and Shw1 likewise serve two pairs each (ण/न and श/ष). श and स also feed
                    // Sw2 and sw1, and ष and स feed Shw2 and sw2.
                    if (selwditem == "ण")
                    {
                        Sw1 = selwd.Replace(selwditem, "न");
                    }
                    if (selwditem == "न")
                    {
                        Shw1 = selwd.Replace(selwditem, "ण");
                    }

                    if (selwditem == "श")
                    {
                        Sw1 = selwd.Replace(selwditem, "ष");
                    }

                    if (selwditem == "ष")
                    {
                        Shw1 = selwd.Replace(selwditem, "श");
                    }

                    if (selwditem == "श")
                    {
                        Sw2 = selwd.Replace(selwditem, "स");
                    }

                    if (selwditem == "स")
                    {
                        sw1 = selwd.Replace(selwditem, "श");
                    }

                    if (selwditem == "ष")
                    {
                        Shw2 = selwd.Replace(selwditem, "स");
                    }

                    if (selwditem == "स")
                    {
                        sw2 = selwd.Replace(selwditem, "ष");
                    }
                }

            }
        }

        /// <summary>
        /// Variants built from two-unit sequences: a half letter (न्, म्, ण्, ञ्, ङ्) replaced by
        /// the anusvara, ये and यी replaced by the vowels ए and ई, and क्श replaced by क्ष.
        /// </summary>
        string nw = "";
        string Nw = "";
        string NNw = "";
        string mw = "";
        string nJw = "";
        string Ngw = "";
        string yew = "";
        string yiw = "";
        string kshw = "";

        /// <summary>
        /// Slides a two-unit window over selwd; for a 4-unit word, j runs from 0 to 2. Each
        /// matching window sets its field to selwd with every occurrence replaced. Example:
        /// "हिन्दी" has the window "न्" at j = 2, so Nw = "हिंदी".
        /// </summary>
        public void handle2Chs()
        {
            if (selwd.Length > 2)
            {
                nw = ""; Nw = ""; NNw = ""; mw = ""; nJw = ""; Ngw = ""; yew = ""; yiw = "";
                kshw = "";
                for (int j = 0; j < selwd.Length - 1; j++)
                {
                    string selwditem = selwd.Substring(j, 2);

                    if (selwditem == "ं")
                    {
                        nw = selwd.Replace(selwditem, "न्");
                    }
                    if (selwditem == "न्")
                    {
                        Nw = selwd.Replace(selwditem, "ं");
                    }
                    if (selwditem == "म्")
                    {
                        mw = selwd.Replace(selwditem, "ं");
                    }
                    if (selwditem == "ण्")
                    {
                        NNw = selwd.Replace(selwditem, "ं");
                    }
                    if (selwditem == "ञ्")
                    {
                        nJw = selwd.Replace(selwditem, "ं");
                    }
                    if (selwditem == "ङ्")
                    {
                        Ngw = selwd.Replace(selwditem, "ं");
                    }

                    if (selwditem == "ये")
                    {
                        yew = selwd.Replace(selwditem, "ए");
                    }
                    if (selwditem == "यी")
                    {
                        yiw = selwd.Replace(selwditem, "ई");
                    }

                    // क्श is three units long; the bound test keeps Substring from running past
                    // the end when j is near it.
                    if (j + 3 <= selwd.Length && selwd.Substring(j, 3) == "क्श")
                    {
                        kshw = selwd.Replace("क्श", "क्ष");
                    }

                }

            }
        }


        string yenw = "";
        string yinw = "";

        /// <summary>
        /// Same approach with a three-unit window, for यें and यीं, whose vowel forms are एँ and
        /// ईं. Example: "गयें" (4 units) has "यें" at j = 1, so yenw = "गएँ".
        /// </summary>
        public void handle3Chs()
        {
            if (selwd.Length > 2)
            {
                yenw = ""; yinw = "";
                for (int j = 0; j < selwd.Length - 2; j++)
                {
                    string selwditem = selwd.Substring(j, 3);

                    if (selwditem == "यें")
                    {
                        yenw = selwd.Replace(selwditem, "एँ");
                    }
                    if (selwditem == "यीं")
                    {
                        yinw = selwd.Replace(selwditem, "ईं");
                    }

                }

            }
        }

        /// <summary>
        /// Trimmed forms of selwd from removeChs: lNcw drops the last N units, and sNcw drops the
        /// first N.
        /// </summary>
        string l1cw = "";
        string l2cw = "";
        string l3cw = "";
        string l4cw = "";

        string s1cw = "";
        string s2cw = "";
        string s3cw = "";
        /// <summary>
        /// Each trim leaves at least two units: l1cw needs 3 or more units, and l4cw needs 6 or
        /// more. Example for "कमला" (4 units): l1cw = "कमल", l2cw = "कम", s1cw = "मला", s2cw =
        /// "ला", while l3cw, l4cw and s3cw stay "". checkinDatabase suggests any trim that is a
        /// dictionary word.
        /// </summary>
        public void removeChs()
        {
            l1cw = ""; l2cw = ""; l3cw = ""; l4cw = ""; s1cw = ""; s2cw = ""; s3cw = "";
            if (selwd.Length > 2)
            {
                l1cw = selwd.Substring(0, selwd.Length - 1);
            }
            if (selwd.Length > 3)
            {
                l2cw = selwd.Substring(0, selwd.Length - 2);
            }
            if (selwd.Length > 4)
            {
                l3cw = selwd.Substring(0, selwd.Length - 3);
            }
            if (selwd.Length > 5)
            {
                l4cw = selwd.Substring(0, selwd.Length - 4);
            }

            if (selwd.Length > 2)
            {
                s1cw = selwd.Substring(1, selwd.Length - 1);
            }
            if (selwd.Length > 3)
            {
                s2cw = selwd.Substring(2, selwd.Length - 2);
            }
            if (selwd.Length > 4)
            {
                s3cw = selwd.Substring(3, selwd.Length - 3);
            }
        }

        /// <summary>
        /// Collects suggestions after clos_Set in two ways for each dictionary row. A variant field
        /// equal to one of the row's four words is added. Each row word is also trimmed by one or
        /// two units at either end, and the word is added when a trim equals selwd, which catches a
        /// selected word that is missing letters.
        /// </summary>
        public void checkinDatabase()
        {
            clos_Set();
            for (int h = 0; h < mxrwशब्दकोश; h++)
            {
                string f1शब्द = f1शब्दar[h];
                string f2शब्द = f2शब्दar[h];
                string f3शब्द = f3शब्दar[h];
                string f4शब्द = f4शब्दar[h];

                // Each variant is cleared once it matches, so later rows cannot add it again. The
                // != "" guard matters because an empty cell equals an unset variant; in that case
                // the match only clears the field.
                if ((f1शब्द == MMwd) || (f2शब्द == MMwd) ||
                    (f3शब्द == MMwd) || (f4शब्द == MMwd))
                {
                    if (MMwd != "")
                    {
                        addtoListBox(MMwd);
                    }
                    MMwd = "";
                }

                if ((f1शब्द == mmwd) || (f2शब्द == mmwd) ||
                    (f3शब्द == mmwd) || (f4शब्द == mmwd))
                {
                    if (mmwd != "")
                    {
                        addtoListBox(mmwd);
                    }
                    mmwd = "";
                }

                if ((f1शब्द == iw1) || (f2शब्द == iw1) ||
                    (f3शब्द == iw1) || (f4शब्द == iw1))
                {
                    if (iw1 != "")
                    {
                        addtoListBox(iw1);
                    }
                    iw1 = "";
                }

                if ((f1शब्द == iiw1) || (f2शब्द == iiw1) ||
                    (f3शब्द == iiw1) || (f4शब्द == iiw1))
                {
                    if (iiw1 != "")
                    {
                        addtoListBox(iiw1);
                    }
                    iiw1 = "";
                }
                if ((f1शब्द == uw1) || (f2शब्द == uw1) ||
                    (f3शब्द == uw1) || (f4शब्द == uw1))
                {
                    if (uw1 != "")
                    {
                        addtoListBox(uw1);
                    }
                    uw1 = "";
                }
                if ((f1शब्द == uuw1) || (f2शब्द == uuw1) ||
                    (f3शब्द == uuw1) || (f4शब्द == uuw1))
                {
                    if (uuw1 != "")
                    {
                        addtoListBox(uuw1);
                    }
                    uuw1 = "";
                }
                if ((f1शब्द == ew1) || (f2शब्द == ew1) ||
                    (f3शब्द == ew1) || (f4शब्द == ew1))
                {
                    if (ew1 != "")
                    {
                        addtoListBox(ew1);
                    }
                    ew1 = "";
                }
                if ((f1शब्द == aiw1) || (f2शब्द == aiw1) ||
                    (f3शब्द == aiw1) || (f4शब्द == aiw1))
                {
                    if (aiw1 != "")
                    {
                        addtoListBox(aiw1);
                    }
                    aiw1 = "";
                }
                if ((f1शब्द == ow1) || (f2शब्द == ow1) ||
                    (f3शब्द == ow1) || (f4शब्द == ow1))
                {
                    if (ow1 != "")
                    {
                        addtoListBox(ow1);
                    }
                    ow1 = "";
                }
                if ((f1शब्द == auw1) || (f2शब्द == auw1) ||
                    (f3शब्द == auw1) || (f4शब्द == auw1))
                {
                    if (auw1 != "")
                    {
                        addtoListBox(auw1);
                    }
                    auw1 = "";
                }
                if ((f1शब्द == Onw) || (f2शब्द == Onw) ||
                    (f3शब्द == Onw) || (f4शब्द == Onw))
                {
                    if (Onw != "")
                    {
                        addtoListBox(Onw);
                    }
                    Onw = "";
                }

                if ((f1शब्द == aw1) || (f2शब्द == aw1) ||
                    (f3शब्द == aw1) || (f4शब्द == aw1))
                {
                    if (aw1 != "")
                    {
                        addtoListBox(aw1);
                    }
                    aw1 = "";
                }
                if ((f1शब्द == aaw1) || (f2शब्द == aaw1) ||
                    (f3शब्द == aaw1) || (f4शब्द == aaw1))
                {
                    if (aaw1 != "")
                    {
                        addtoListBox(aaw1);
                    }
                    aaw1 = "";
                }
                if ((f1शब्द == vaw) || (f2शब्द == vaw) ||
                    (f3शब्द == vaw) || (f4शब्द == vaw))
                {
                    if (vaw != "")
                    {
                        addtoListBox(vaw);
                    }
                    vaw = "";
                }

                if ((f1शब्द == iw2) || (f2शब्द == iw2) ||
                    (f3शब्द == iw2) || (f4शब्द == iw2))
                {
                    if (iw2 != "")
                    {
                        addtoListBox(iw2);
                    }
                    iw2 = "";
                }

                if ((f1शब्द == iiw2) || (f2शब्द == iiw2) ||
                    (f3शब्द == iiw2) || (f4शब्द == iiw2))
                {
                    if (iiw2 != "")
                    {
                        addtoListBox(iiw2);
                    }
                    iiw2 = "";
                }
                if ((f1शब्द == uw2) || (f2शब्द == uw2) ||
                    (f3शब्द == uw2) || (f4शब्द == uw2))
                {
                    if (uw2 != "")
                    {
                        addtoListBox(uw2);
                    }
                    uw2 = "";
                }
                if ((f1शब्द == uuw2) || (f2शब्द == uuw2) ||
                    (f3शब्द == uuw2) || (f4शब्द == uuw2))
                {
                    if (uuw2 != "")
                    {
                        addtoListBox(uuw2);
                    }
                    uuw2 = "";
                }
                if ((f1शब्द == ew2) || (f2शब्द == ew2) ||
                    (f3शब्द == ew2) || (f4शब्द == ew2))
                {
                    if (ew2 != "")
                    {
                        addtoListBox(ew2);
                    }
                    ew2 = "";
                }
                if ((f1शब्द == aiw2) || (f2शब्द == aiw2) ||
                    (f3शब्द == aiw2) || (f4शब्द == aiw2))
                {
                    if (aiw2 != "")
                    {
                        addtoListBox(aiw2);
                    }
                    aiw2 = "";
                }
                if ((f1शब्द == ow2) || (f2शब्द == ow2) ||
                    (f3शब्द == ow2) || (f4शब्द == ow2))
                {
                    if (ow2 != "")
                    {
                        addtoListBox(ow2);
                    }
                    ow2 = "";
                }
                if ((f1शब्द == auw2) || (f2शब्द == auw2) ||
                    (f3शब्द == auw2) || (f4शब्द == auw2))
                {
                    if (auw2 != "")
                    {
                        addtoListBox(auw2);
                    }
                    auw2 = "";
                }
                if ((f1शब्द == kw) || (f2शब्द == kw) ||
                    (f3शब्द == kw) || (f4शब्द == kw))
                {
                    if (kw != "")
                    {
                        addtoListBox(kw);
                    }
                    kw = "";
                }

                if ((f1शब्द == Kw) || (f2शब्द == Kw) ||
                    (f3शब्द == Kw) || (f4शब्द == Kw))
                {
                    if (Kw != "")
                    {
                        addtoListBox(Kw);
                    }
                    Kw = "";
                }
                if ((f1शब्द == khw) || (f2शब्द == khw) ||
                    (f3शब्द == khw) || (f4शब्द == khw))
                {
                    if (khw != "")
                    {
                        addtoListBox(khw);
                    }
                    khw = "";
                }
                if ((f1शब्द == Khw) || (f2शब्द == Khw) ||
                    (f3शब्द == Khw) || (f4शब्द == Khw))
                {
                    if (Khw != "")
                    {
                        addtoListBox(Khw);
                    }
                    Khw = "";
                }

                if ((f1शब्द == gw) || (f2शब्द == gw) ||
                    (f3शब्द == gw) || (f4शब्द == gw))
                {
                    if (gw != "")
                    {
                        addtoListBox(gw);
                    }
                    gw = "";
                }
                if ((f1शब्द == Gw) || (f2शब्द == Gw) ||
                    (f3शब्द == Gw) || (f4शब्द == Gw))
                {
                    if (Gw != "")
                    {
                        addtoListBox(Gw);
                    }
                    Gw = "";
                }
                if ((f1शब्द == jw) || (f2शब्द == jw) ||
                    (f3शब्द == jw) || (f4शब्द == jw))
                {
                    if (jw != "")
                    {
                        addtoListBox(jw);
                    }
                    jw = "";
                }
                if ((f1शब्द == Jw) || (f2शब्द == Jw) ||
                    (f3शब्द == Jw) || (f4शब्द == Jw))
                {
                    if (Jw != "")
                    {
                        addtoListBox(Jw);
                    }
                    Jw = "";
                }

                if ((f1शब्द == dw) || (f2शब्द == dw) ||
                    (f3शब्द == dw) || (f4शब्द == dw))
                {
                    if (dw != "")
                    {
                        addtoListBox(dw);
                    }
                    dw = "";
                }

                if ((f1शब्द == Dw) || (f2शब्द == Dw) ||
                    (f3शब्द == Dw) || (f4शब्द == Dw))
                {
                    if (Dw != "")
                    {
                        addtoListBox(Dw);
                    }
                    Dw = "";
                }

                if ((f1शब्द == dhw) || (f2शब्द == dhw) ||
                    (f3शब्द == dhw) || (f4शब्द == dhw))
                {
                    if (dhw != "")
                    {
                        addtoListBox(dhw);
                    }
                    dhw = "";
                }

                if ((f1शब्द == Dhw) || (f2शब्द == Dhw) ||
                    (f3शब्द == Dhw) || (f4शब्द == Dhw))
                {
                    if (Dhw != "")
                    {
                        addtoListBox(Dhw);
                    }
                    Dhw = "";
                }

                if ((f1शब्द == Sw1) || (f2शब्द == Sw1) ||
                    (f3शब्द == Sw1) || (f4शब्द == Sw1))
                {
                    if (Sw1 != "")
                    {
                        addtoListBox(Sw1);
                    }
                    Sw1 = "";
                }

                if ((f1शब्द == Shw1) || (f2शब्द == Shw1) ||
                    (f3शब्द == Shw1) || (f4शब्द == Shw1))
                {
                    if (Shw1 != "")
                    {
                        addtoListBox(Shw1);
                    }
                    Shw1 = "";
                }

                if ((f1शब्द == sw1) || (f2शब्द == sw1) ||
                    (f3शब्द == sw1) || (f4शब्द == sw1))
                {
                    if (sw1 != "")
                    {
                        addtoListBox(sw1);
                    }
                    sw1 = "";
                }

                if ((f1शब्द == Sw2) || (f2शब्द == Sw2) ||
                    (f3शब्द == Sw2) || (f4शब्द == Sw2))
                {
                    if (Sw2 != "")
                    {
                        addtoListBox(Sw2);
                    }
                    Sw2 = "";
                }

                if ((f1शब्द == sw2) || (f2शब्द == sw2) ||
                    (f3शब्द == sw2) || (f4शब्द == sw2))
                {
                    if (sw2 != "")
                    {
                        addtoListBox(sw2);
                    }
                    sw2 = "";
                }

                if ((f1शब्द == Shw2) || (f2शब्द == Shw2) ||
                    (f3शब्द == Shw2) || (f4शब्द == Shw2))
                {
                    if (Shw2 != "")
                    {
                        addtoListBox(Shw2);
                    }
                    Shw2 = "";
                }

                if ((f1शब्द == nw) || (f2शब्द == nw) ||
                    (f3शब्द == nw) || (f4शब्द == nw))
                {
                    if (nw != "")
                    {
                        addtoListBox(nw);
                    }
                    nw = "";
                }
                if ((f1शब्द == Nw) || (f2शब्द == Nw) ||
                    (f3शब्द == Nw) || (f4शब्द == Nw))
                {
                    if (Nw != "")
                    {
                        addtoListBox(Nw);
                    }
                    Nw = "";
                }
                if ((f1शब्द == mw) || (f2शब्द == mw) ||
                    (f3शब्द == mw) || (f4शब्द == mw))
                {
                    if (mw != "")
                    {
                        addtoListBox(mw);
                    }
                    mw = "";
                }
                if ((f1शब्द == NNw) || (f2शब्द == NNw) ||
                    (f3शब्द == NNw) || (f4शब्द == NNw))
                {
                    if (NNw != "")
                    {
                        addtoListBox(NNw);
                    }
                    NNw = "";
                }
                if ((f1शब्द == nJw) || (f2शब्द == nJw) ||
                    (f3शब्द == nJw) || (f4शब्द == nJw))
                {
                    if (nJw != "")
                    {
                        addtoListBox(nJw);
                    }
                    nJw = "";
                }
                if ((f1शब्द == Ngw) || (f2शब्द == Ngw) ||
                    (f3शब्द == Ngw) || (f4शब्द == Ngw))
                {
                    if (Ngw != "")
                    {
                        addtoListBox(Ngw);
                    }
                    Ngw = "";
                }
                if ((f1शब्द == yew) || (f2शब्द == yew) ||
                    (f3शब्द == yew) || (f4शब्द == yew))
                {
                    if (yew != "")
                    {
                        addtoListBox(yew);
                    }
                    yew = "";
                }
                if ((f1शब्द == yiw) || (f2शब्द == yiw) ||
                    (f3शब्द == yiw) || (f4शब्द == yiw))
                {
                    if (yiw != "")
                    {
                        addtoListBox(yiw);
                    }
                    yiw = "";
                }

                if ((f1शब्द == kshw) || (f2शब्द == kshw) ||
                    (f3शब्द == kshw) || (f4शब्द == kshw))
                {
                    if (kshw != "")
                    {
                        addtoListBox(kshw);
                    }
                    kshw = "";
                }

                if ((f1शब्द == yenw) || (f2शब्द == yenw) ||
                    (f3शब्द == yenw) || (f4शब्द == yenw))
                {
                    if (yenw != "")
                    {
                        addtoListBox(yenw);
                    }
                    yenw = "";
                }
                if ((f1शब्द == yinw) || (f2शब्द == yinw) ||
                    (f3शब्द == yinw) || (f4शब्द == yinw))
                {
                    if (yinw != "")
                    {
                        addtoListBox(yinw);
                    }
                    yinw = "";
                }

                if ((f1शब्द == l1cw) || (f2शब्द == l1cw) ||
                    (f3शब्द == l1cw) || (f4शब्द == l1cw))
                {
                    if (l1cw != "")
                    {
                        addtoListBox(l1cw);
                    }
                    l1cw = "";
                }

                if ((f1शब्द == l2cw) || (f2शब्द == l2cw) ||
                    (f3शब्द == l2cw) || (f4शब्द == l2cw))
                {
                    if (l2cw != "")
                    {
                        addtoListBox(l2cw);
                    }
                    l2cw = "";
                }

                if ((f1शब्द == l3cw) || (f2शब्द == l3cw) ||
                    (f3शब्द == l3cw) || (f4शब्द == l3cw))
                {
                    if (l3cw != "")
                    {
                        addtoListBox(l3cw);
                    }
                    l3cw = "";
                }

                if ((f1शब्द == l4cw) || (f2शब्द == l4cw) ||
                    (f3शब्द == l4cw) || (f4शब्द == l4cw))
                {
                    if (l4cw != "")
                    {
                        addtoListBox(l4cw);
                    }
                    l4cw = "";
                }

                if ((f1शब्द == s1cw) || (f2शब्द == s1cw) ||
                    (f3शब्द == s1cw) || (f4शब्द == s1cw))
                {
                    if (s1cw != "")
                    {
                        addtoListBox(s1cw);
                    }
                    s1cw = "";
                }

                if ((f1शब्द == s2cw) || (f2शब्द == s2cw) ||
                    (f3शब्द == s2cw) || (f4शब्द == s2cw))
                {
                    if (s2cw != "")
                    {
                        addtoListBox(s2cw);
                    }
                    s2cw = "";
                }

                if ((f1शब्द == s3cw) || (f2शब्द == s3cw) ||
                    (f3शब्द == s3cw) || (f4शब्द == s3cw))
                {
                    if (s3cw != "")
                    {
                        addtoListBox(s3cw);
                    }
                    s3cw = "";
                }

                string sw1f1 = "";
                string sw2f1 = "";
                string sw3 = "";
                string sw4 = "";

                string ew1f1 = "";
                string ew2f1 = "";
                string ew3 = "";
                string ew4 = "";

                // Column 1 trims: drop last (sw1f1), drop first (ew1f1), drop last two (sw2f1) and
                // drop first two (ew2f1). The one-unit trims need more than 2 units, and the
                // two-unit trims need more than 3.
                if (f1शब्द.Length > 2)
                {
                    sw1f1 = f1शब्द.Substring(0, f1शब्द.Length - 1);
                }
                if (f1शब्द.Length > 2)
                {
                    ew1f1 = f1शब्द.Substring(1, f1शब्द.Length - 1);
                }
                if (f1शब्द.Length > 3)
                {
                    sw2f1 = f1शब्द.Substring(0, f1शब्द.Length - 2);
                }
                if (f1शब्द.Length > 3)
                {
                    ew2f1 = f1शब्द.Substring(2, f1शब्द.Length - 2);
                }

                if (f2शब्द.Length > 2)
                {
                    sw3 = f2शब्द.Substring(0, f2शब्द.Length - 1);
                }
                if (f2शब्द.Length > 2)
                {
                    ew3 = f2शब्द.Substring(1, f2शब्द.Length - 1);
                }
                if (f2शब्द.Length > 3)
                {
                    sw4 = f2शब्द.Substring(0, f2शब्द.Length - 2);
                }
                if (f2शब्द.Length > 3)
                {
                    // For columns 2 to 4, the second start-side trim is Substring(1, Length - 2),
                    // which removes the first and last units instead of the first two. For
                    // example, "कमला" gives "मल".
                    ew4 = f2शब्द.Substring(1, f2शब्द.Length - 2);
                }

                string sw3f3 = "";
                string sw4f3 = "";
                if (f3शब्द.Length > 2)
                {
                    sw3f3 = f3शब्द.Substring(0, f3शब्द.Length - 1);
                }
                string ew3f3 = "";
                if (f3शब्द.Length > 2)
                {
                    ew3f3 = f3शब्द.Substring(1, f3शब्द.Length - 1);
                }
                if (f3शब्द.Length > 3)
                {
                    sw4f3 = f3शब्द.Substring(0, f3शब्द.Length - 2);
                }
                string ew4f3 = "";
                if (f3शब्द.Length > 3)
                {
                    ew4f3 = f3शब्द.Substring(1, f3शब्द.Length - 2);
                }



                string sw3f4 = "";
                string sw4f4 = "";
                if (f4शब्द.Length > 2)
                {
                    sw3f4 = f4शब्द.Substring(0, f4शब्द.Length - 1);
                }
                string ew3f4 = "";
                if (f4शब्द.Length > 2)
                {
                    ew3f4 = f4शब्द.Substring(1, f4शब्द.Length - 1);
                }
                if (f4शब्द.Length > 3)
                {
                    sw4f4 = f4शब्द.Substring(0, f4शब्द.Length - 2);
                }
                string ew4f4 = "";
                if (f4शब्द.Length > 3)
                {
                    ew4f4 = f4शब्द.Substring(1, f4शब्द.Length - 2);
                }

                // selwd is never "" here, because rtx1_MouseDown returns on an empty selection, so
                // an unset trim cannot match. Example: with "कमला" in column 1, selecting "कमल"
                // equals sw1f1, and "कमला" is suggested.
                if (sw1f1 == selwd)
                {
                    addtoListBox(f1शब्द);
                }
                if (sw3 == selwd)
                {
                    addtoListBox(f2शब्द);
                }
                if (sw3f3 == selwd)
                {
                    addtoListBox(f3शब्द);
                }
                if (sw3f4 == selwd)
                {
                    addtoListBox(f4शब्द);
                }

                if (sw2f1 == selwd)
                {
                    addtoListBox(f1शब्द);
                }
                if (sw4 == selwd)
                {
                    addtoListBox(f2शब्द);
                }
                if (sw4f3 == selwd)
                {
                    addtoListBox(f3शब्द);
                }
                if (sw4f4 == selwd)
                {
                    addtoListBox(f4शब्द);
                }
      
                if (ew1f1 == selwd)
                {
                    addtoListBox(f1शब्द);
                }
                if (ew3 == selwd)
                {
                    addtoListBox(f2शब्द);
                }
                if (ew3f3 == selwd)
                {
                    addtoListBox(f3शब्द);
                }
                if (ew3f4 == selwd)
                {
                    addtoListBox(f4शब्द);
                }

                if (ew2f1 == selwd)
                {
                    addtoListBox(f1शब्द);
                }
                if (ew4 == selwd)
                {
                    addtoListBox(f2शब्द);
                }
                if (ew4f3 == selwd)
                {
                    addtoListBox(f3शब्द);
                }
                if (ew4f4 == selwd)
                {
                    addtoListBox(f4शब्द);
                }

            }
        }

        /// <summary>
        /// Adds a suggestion unless it is already listed or the list is full. The test is Count
        /// &lt;= 15, so a 16th item is still added (15 becomes 16) and a 17th is refused. Contains
        /// compares strings by value, so the same word from two paths appears once.
        /// </summary>
        public void addtoListBox(string sugstWd)
        {
            if (l1.Items.Count <= 15)
            {
                if (!l1.Items.Contains(sugstWd))
                {
                    l1.Items.Add(sugstWd);
                }
            }
        }

        private void btnआउटपुट_Click(object sender, EventArgs e)
        {
            SaveMyFile();
        }

        /// <summary>
        /// Opens a visible Word window with a new document holding the plain text of rtx1 and
        /// leaves it open for the user.
        /// </summary>
        public void saveTxt()
        {
            // Each call assigns a fresh Word instance to oWord, separate from wordApp.
            oWord = new Microsoft.Office.Interop.Word.ApplicationClass();

            //Make WORD visible
            oWord.Visible = true;

            //New WORD Document
            Microsoft.Office.Interop.Word._Document oDoc;

            //Optional value for all parameters
            object oMissing = System.Reflection.Missing.Value;

            //Create a New WORD document
            oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            //Add text into the document
            oDoc.Content.Text = rtx1.Text;
        }

        /// <summary>
        /// SaveFile with RichText writes RTF whatever the extension. The saved ".doc" file is
        /// RTF and keeps the red highlighting.
        /// </summary>
        public void SaveMyFile()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "*.doc";
            saveFileDialog1.Filter = "doc Files|*.doc";

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file is written only when a name was chosen.
                if (saveFileDialog1.FileName.Length > 0)
                {
                    rtx1.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
                }
            }
        }

        /// <summary>
        /// Resets the visible state: text, suggestions, progress bar and paragraph counter. The
        /// offsets are reset by the next check.
        /// </summary>
        private void btnखाली_Click(object sender, EventArgs e)
        {
            rtx1.Clear();
            l1.Items.Clear();
            pbr.Value = 0;
            ptx.Clear();
        }

        /// <summary>
        /// Applies a suggestion by replacing selwd inside the current selection with the chosen
        /// word, so other text in the selection, such as a trailing space, stays. It relies on the
        /// selection still being the right-clicked word. SelectedItem is null while nothing is
        /// selected.
        /// </summary>
        private void l1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (l1.SelectedItem != null && l1.SelectedItem.ToString() != "")
            {
                rtx1.SelectedText = rtx1.SelectedText.Replace(selwd, l1.SelectedItem.ToString()); 
            }

        }

        private void btnसमाप्त_Click(object sender, EventArgs e)
        {
            // Ends the application's message loop, which also closes any open help windows.
            Application.Exit();
        }

        /// <summary>
        /// Imports a file through the Word instance in wordApp. The document is opened, its whole
        /// content is copied to the clipboard, and the Unicode text on the clipboard becomes rtx1's
        /// text. Formatting is dropped, and because the clipboard is cleared afterwards, whatever
        /// the user had copied before is lost.
        /// </summary>
        private void btnफाइल_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                object fileName = openFileDialog1.FileName;
                // The third argument of Documents.Open is ReadOnly; false opens the file for
                // editing, although nothing is written back.
                object readOnly = false;
                object oMissing = System.Reflection.Missing.Value;

                Microsoft.Office.Interop.Word._Document oDoc = wordApp.Documents.Open(ref fileName, ref oMissing, ref readOnly,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                oDoc.Activate();
                // WholeStory selects the document's main text. Copy places it on the clipboard in
                // several formats, and only UnicodeText is read.
                oDoc.ActiveWindow.Selection.WholeStory();
                oDoc.ActiveWindow.Selection.Copy();

                IDataObject data = Clipboard.GetDataObject();
                rtx1.Text = data.GetData(DataFormats.UnicodeText).ToString();
                Clipboard.Clear();

                // Closed only after the text has been taken; Missing passes no choice for the
                // three Close options.
                oDoc.Close(ref oMissing, ref oMissing, ref oMissing);
            }
        }

        private void btnसहायता_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless help window.
            Form helpForm = new Form2();
            helpForm.Show();
        }

        /// <summary>
        /// gotWrd is "Y" once the current word is known and "" otherwise; add_word, closeSetCheck
        /// and highlight_missedWrd pass it among themselves. dupWd, cmpWd1 and cmpWd2 hold the
        /// parts of a hyphenated word inside add_word.
        /// </summary>
        string gotWrd = "";
        string dupWd="";
        string cmpWd1 = "";
        string cmpWd2 = "";

        private void btAuto_Click(object sender, EventArgs e)
        {
            MessageBox.Show("अभी यह सुविधा उपलब्ध नहीं है।");
        }

    }

}
