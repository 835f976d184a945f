/*
 * Shows a fixed help text in a read-only box; the constructor only builds the controls.
 */
using System.Windows.Forms;

namespace Hindi_Spell_Checker
{
    /// <summary>
    /// Help window opened by सहायता लें. It tells what each button of Form1 does and how to get
    /// and take a suggestion.
    /// </summary>
    public class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rtxसहायता = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtxसहायता
            // 
            this.rtxसहायता.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxसहायता.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxसहायता.Name = "rtxसहायता";
            this.rtxसहायता.ReadOnly = true;
            this.rtxसहायता.TabIndex = 0;
            this.rtxसहायता.Text = "फाइल खोलें : फाइल चुनें। उसका पाठ इनपुट पाठ के बॉक्स में आ जाता है।\n\n"
                + "जाँच करें : बॉक्स का पाठ पैराग्राफ दर पैराग्राफ जाँचा जाता है। जो शब्द शब्दकोश में नहीं हैं, वे लाल हो जाते हैं। "
                + "प्रगति पट्टी और पैराग्राफ संख्या बताती हैं कि जाँच कहाँ तक पहुँची।\n\n"
                + "सुझाव पाने के लिए : लाल शब्द पर डबल क्लिक करके उसे सलेक्ट करें, फिर उस पर राइट क्लिक करें। "
                + "सुझाव दाईं ओर की सूची में आते हैं।\n\n"
                + "सुझाव अपनाने के लिए : सूची में सुझाव पर क्लिक करें। सलेक्ट किया गया शब्द उस सुझाव से बदल जाता है।\n\n"
                + "सुरक्षित करें : पाठ को लाल निशानों के साथ .doc फाइल में सुरक्षित करें।\n\n"
                + "खाली करें : पाठ, सुझाव, प्रगति पट्टी और पैराग्राफ संख्या खाली हो जाते हैं।\n\n"
                + "स्वत: सुधार करें : यह सुविधा अभी उपलब्ध नहीं है।\n\n"
                + "समाप्त : प्रोग्राम बंद हो जाता है।";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.rtxसहायता);
            this.Name = "Form2";
            this.Text = "सहायता";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Docked to fill the window, so the text resizes with it.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxसहायता;
    }
}
