using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace NewMainForm
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The input panel is created on Load, once InitializeComponent's text boxes exist to
            // be hooked.
            Load += new System.EventHandler(Form_Load_InitializeInputPanel);
            
        }
	}	
}
