using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace NewMainForm
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container Components;
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.Label1 = new System.Windows.Forms.Label();
            this.tbItem = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.lbItems = new System.Windows.Forms.ListBox();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            //
            // MainMenu1
            //
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1});
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 23);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Item to add:";
            //
            // tbItem
            //
            this.tbItem.Location = new System.Drawing.Point(96, 16);
            this.tbItem.Name = "tbItem";
            this.tbItem.Size = new System.Drawing.Size(200, 20);
            this.tbItem.TabIndex = 1;
            this.tbItem.Text = "";
            //
            // Button1
            //
            this.Button1.Location = new System.Drawing.Point(224, 48);
            this.Button1.Name = "Button1";
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Add";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            //
            // lbItems
            //
            this.lbItems.Location = new System.Drawing.Point(8, 80);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(288, 82);
            this.lbItems.TabIndex = 3;
            //
            // MenuItem1
            //
            this.MenuItem1.Index = 0;
            this.MenuItem1.Text = "Exit";
            this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
            //
            // Form1
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(312, 206);
            this.Controls.Add(this.lbItems);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.tbItem);
            this.Controls.Add(this.Label1);
            this.Menu = this.MainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "CF Second App!";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.MainMenu MainMenu1;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TextBox tbItem;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.ListBox lbItems;
        private System.Windows.Forms.MenuItem MenuItem1;

        private void Button1_Click(object sender, System.EventArgs e) 
        {
            if (tbItem.Text.Length > 0) 
            {
                this.lbItems.Items.Add(this.tbItem.Text);
                this.tbItem.Text = "";
            }
            this.tbItem.Focus();
        }

        private void MenuItem1_Click(object sender, System.EventArgs e) 
        {
            this.Close();
        }
    }

    partial class Form1
    {
        protected Microsoft.WindowsCE.Forms.InputPanel FInputPanel;

        /// <summary>
        /// Initialize the InputPanel
        /// </summary>
        protected void Form_Load_InitializeInputPanel(System.Object sender, System.EventArgs e)
        {
            FInputPanel = new InputPanel();
            Components = new System.ComponentModel.Container();
            Components.Add(FInputPanel);
            FInputPanel.EnabledChanged += new EventHandler(InputPanel_EnabledChanged);
            FInputPanel.Enabled = false;

            //Hook up all the textboxestypes on the form to the inputpanel
            Quavorix.WindowsCE.InputPanelHelperEx.HookAllTextBoxBases(FInputPanel, this);
        }

        /// <summary>
        /// Called when the inputpanel changes its state
        /// </summary>
        protected void InputPanel_EnabledChanged(Object sender, EventArgs e)
        {

        }

        protected override void  Dispose(bool Disposing)
		{
            if (Disposing && Components != null)
                Components.Dispose();
            base.Dispose(Disposing);
        }

    }
}
