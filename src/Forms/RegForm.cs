/*
 * Builds a fixed 240-pixel-wide form whose panel holds a trial notice, an owner-name row, an
 * unlock-key box and two buttons. InitializeComponent creates and places every control, and all
 * but the panel and owner-name label start hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Identity_Lock_WM.Forms
{
	/// <summary>
	/// Reg Form handles the unlock of key
	/// </summary>
	public class RegForm : System.Windows.Forms.Form
	{
		#region variables
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panelRegister;

		private System.Windows.Forms.Button btnDemo;
		private System.Windows.Forms.Label lblReg;
		private System.Windows.Forms.Label lblRegID;
		private System.Windows.Forms.Label lblOwnerName;
		private System.Windows.Forms.TextBox txtBoxReg;
		private System.Windows.Forms.Button btnReg;


		#endregion

		#region constructors
		
		public RegForm()
		{
			InitializeComponent();
		}

		#endregion

		#region methods

		private void btnDemo_Click(object sender, EventArgs e)
		{
			
		}

		private void txtBoxReg_GotFocus(object sender, EventArgs e)
		{
		}

		private void btnReg_Click(object sender, EventArgs e)
		{
			
		}
		
		#endregion

		#region dispose resources
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region designer code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelRegister = new System.Windows.Forms.Panel();
            this.btnDemo = new System.Windows.Forms.Button();
            this.lblReg = new System.Windows.Forms.Label();
            this.lblRegID = new System.Windows.Forms.Label();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.txtBoxReg = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.panelRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            // 
            // panelRegister
            // 
            this.panelRegister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelRegister.Controls.Add(this.btnDemo);
            this.panelRegister.Controls.Add(this.lblReg);
            this.panelRegister.Controls.Add(this.lblRegID);
            this.panelRegister.Controls.Add(this.lblOwnerName);
            this.panelRegister.Controls.Add(this.txtBoxReg);
            this.panelRegister.Controls.Add(this.btnReg);
            this.panelRegister.Location = new System.Drawing.Point(2, 42);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Size = new System.Drawing.Size(236, 184);
            // 
            // btnDemo
            // 
            this.btnDemo.Location = new System.Drawing.Point(127, 139);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(72, 23);
            this.btnDemo.TabIndex = 0;
            this.btnDemo.Text = "Demo";
            this.btnDemo.Visible = false;
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(6, 4);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(224, 55);
            this.lblReg.Text = "This program can be used free for 15-days from the date of installation. An unlock key will be required to continue using it beyond that time.";
            this.lblReg.Visible = false;
            // 
            // lblRegID
            // 
            this.lblRegID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
            this.lblRegID.Location = new System.Drawing.Point(0, 79);
            this.lblRegID.Name = "lblRegID";
            this.lblRegID.Size = new System.Drawing.Size(119, 19);
            this.lblRegID.Text = "Device Owner Name";
            this.lblRegID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRegID.Visible = false;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblOwnerName.Location = new System.Drawing.Point(123, 79);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(113, 18);
            this.lblOwnerName.Text = "Owner Name";
            // 
            // txtBoxReg
            // 
            this.txtBoxReg.BackColor = System.Drawing.SystemColors.Info;
            this.txtBoxReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
            this.txtBoxReg.Location = new System.Drawing.Point(48, 106);
            this.txtBoxReg.Name = "txtBoxReg";
            this.txtBoxReg.Size = new System.Drawing.Size(140, 20);
            this.txtBoxReg.TabIndex = 4;
            this.txtBoxReg.Text = "Enter unlock key here";
            this.txtBoxReg.Visible = false;
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(38, 139);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(72, 23);
            this.btnReg.TabIndex = 5;
            this.btnReg.Text = "Register";
            this.btnReg.Visible = false;
            // 
            // RegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panelRegister);
            this.Menu = this.mainMenu1;
            this.Name = "RegForm";
            this.Text = "RegForm";
            this.panelRegister.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}

}
