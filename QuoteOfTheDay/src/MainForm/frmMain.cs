/*
 * A window whose two buttons each call a different remote quote service and append the answer to a
 * multiline text box through Log. The constructor must run InitializeComponent first, because the
 * click handlers and Log use the controls it creates. Each call is synchronous, so the window
 * stays unresponsive until the service answers, and any exception from the service call is not
 * caught here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Garvezo.WindowsCE;

namespace MainForm {
    public class frmMain : Form {
        private System.ComponentModel.Container Components;
        private Button QuoteOfTheDayButton;
        private Button QuoteOfTheDaySimpleSoapButton;
        private TextBox OutputTextBox;
        private void InitializeComponent() {
            this.QuoteOfTheDayButton = new Button();
            this.QuoteOfTheDaySimpleSoapButton = new Button();
            this.OutputTextBox = new TextBox();
            ControlHelper.SuspendLayout(this);
            // 
            // QuoteOfTheDayButton
            // 
            this.QuoteOfTheDayButton.Location = new Point(8, 8);
            ControlHelper.set_Name(this.QuoteOfTheDayButton, "QuoteOfTheDayButton");
            this.QuoteOfTheDayButton.Size = new Size(212, 23);
            ControlHelper.set_TabIndex(this.QuoteOfTheDayButton, 0);
            this.QuoteOfTheDayButton.Text = "Quote of the Day - complex SOAP";
            this.QuoteOfTheDayButton.Click += new EventHandler(this.QuoteOfTheDayButton_Click);
            // 
            // QuoteOfTheDaySimpleSoapButton
            // 
            this.QuoteOfTheDaySimpleSoapButton.Location = new Point(8, 36);
            ControlHelper.set_Name(this.QuoteOfTheDaySimpleSoapButton, "QuoteOfTheDaySimpleSoapButton");
            this.QuoteOfTheDaySimpleSoapButton.Size = new Size(212, 23);
            ControlHelper.set_TabIndex(this.QuoteOfTheDaySimpleSoapButton, 1);
            this.QuoteOfTheDaySimpleSoapButton.Text = "Quote of the Day - simple SOAP";
            this.QuoteOfTheDaySimpleSoapButton.Click += new EventHandler(this.QuoteOfTheDaySimpleSoapButton_Click);
            // 
            // OutputTextBox
            // 
            this.OutputTextBox.Location = new Point(8, 68);
            this.OutputTextBox.Multiline = true;
            ControlHelper.set_Name(this.OutputTextBox, "OutputTextBox");
            this.OutputTextBox.Size = new Size(212, 208);
            ControlHelper.set_TabIndex(this.OutputTextBox, 2);
            this.OutputTextBox.Text = "The .NET CF SOAP implementation\r\nis different than the regular .NET FW.\r\nThe first button shows this: on your \r\nSmart Device, you get a different \r\nresult than on  the regular .NET FW.\r\nThe second button uses a service \r\nwith less sophisticated SOAP data \r\ntypes and does work.\r\n ";
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(232, 293);
            this.Controls.Add(this.OutputTextBox);
            this.Controls.Add(this.QuoteOfTheDaySimpleSoapButton);
            this.Controls.Add(this.QuoteOfTheDayButton);
            this.MinimizeBox = false;
            ControlHelper.set_Name(this, "frmMain");
            this.Text = "frmMain";
            this.Load += new EventHandler(this.frmMain_Load);
            ControlHelper.ResumeLayout(this, false);
        }
        /// <summary>
        /// Creates a new proxy on every click and passes true as the service's only argument.
        /// </summary>
        private void QuoteOfTheDayButton_Click(Object sender, EventArgs e) {
            boyzoid.RandomQuote randomQuote;
            randomQuote = new boyzoid.RandomQuote();
            // getQuote returns object, so Log prints whatever ToString gives for the deserialized
            // value; a null result prints as an empty line.
            this.Log(randomQuote.getQuote(true));
        }
        private void QuoteOfTheDaySimpleSoapButton_Click(Object sender, EventArgs e) {
            swanandmokashi.Quotes q;
            swanandmokashi.QuoteofTheDay sq;
            sq = new swanandmokashi.QuoteofTheDay();
            // GetQuote returns null when the response is not a Quotes, and then both lines are
            // empty.
            q = sq.GetQuote();
            // The null-conditional access keeps a null result from throwing.
            this.Log(q?.Author);
            this.Log(q?.QuoteOfTheDay);
        }
        private void frmMain_Load(Object sender, EventArgs e) {
            // Adds only a newline after the preset text, so the first result starts on its own
            // line.
            this.Log("");
        }
        protected override void Dispose(bool Disposing) {
            // When Disposing is false, the call comes from finalization and only the base class
            // cleans up.
            if (Disposing && (Components != null)) {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        internal void Log(Object result) {
            // Log calls ToString on its argument; null gives an empty string.
            TextBoxBaseHelperEx.AppendText(OutputTextBox, Convert.ToString(result));
            // A newline after each value gives one line per Log call.
            TextBoxBaseHelperEx.AppendText(OutputTextBox, EnvironmentHelperEx.NewLine());
        }
        public frmMain() {
            InitializeComponent();
        }
        /// <summary>
        /// Hides the Form property with new, so the assignment in InitializeComponent goes through
        /// FormHelper.
        /// </summary>
        public new Size AutoScaleBaseSize {
            get {
                return FormHelper.get_AutoScaleBaseSize(this);
            }
            set {
                FormHelper.set_AutoScaleBaseSize(this, value);
            }
        }
    }
}
