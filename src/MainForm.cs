/*
 * Runs a password-record program as one window whose panels act as screens: registration or demo,
 * login, new user or change password, about, the record list or tree, and record details. The
 * constructor scales to the screen orientation, loads toolbar icons and reads colors, list style
 * and idle timeout from the registry. It then calls CheckRegistration, which either shows the
 * register panel or moves on to HandleLoginSplashPanels and the login or new-user panel. A good
 * login decrypts the user's .pwv file through Functions, builds the shared image lists and fills
 * both record views; selecting a record fills pnlRecInfo through setRecordPanel and
 * FillRecordPanel. Session state lives in Global.Instance and the Global lists, and a tick of
 * timerMain closes the program. Child forms disable that timer, and MainFormReturnUpdate or
 * MainFormPrefRtn turns it back on.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Globalization;
using TeaCrypto.XTea;
using Microsoft.Win32;

namespace Identity_Lock_WM
{
	/// <summary>
	/// Holds every screen as a panel on this one form and switches between them with Show and Hide,
	/// so which panel is visible is the screen state.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblRecFld10;
		private System.Windows.Forms.Label lblRecFld09;
		private System.Windows.Forms.Label lblRecFld08;
		private System.Windows.Forms.Label lblRecFld07;
		private System.Windows.Forms.Label lblRecWebsite;
		private System.Windows.Forms.Label lblRecPhone;
		private System.Windows.Forms.Label lblRecPwrd;
		private System.Windows.Forms.Label lblRecUsername;
		private System.Windows.Forms.Label lblRecAcctName;
		private System.Windows.Forms.Label lblRecAcctType;
		private System.Windows.Forms.Label lblRecFld10_st;
		private System.Windows.Forms.Label lblRecFld09_st;
		private System.Windows.Forms.Label lblRecFld08_st;
		private System.Windows.Forms.Label lblRecFld07_st;
		private System.Windows.Forms.Label lblRecWebsite_st;
		private System.Windows.Forms.Label lblRecPhone_st;
		private System.Windows.Forms.Label labelPassPin;
		private System.Windows.Forms.Label labelUsername;
		private System.Windows.Forms.Label labelAcctName;
		private System.Windows.Forms.Label lblOwner;
		private System.Windows.Forms.Label labelRegTo;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label lblAboutDesc;
		private System.Windows.Forms.LinkLabel linkLabelPdaSol;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnAboutOk;
		private System.Windows.Forms.Panel panelAbout;
		private System.Windows.Forms.Button btnDemo;
		private System.Windows.Forms.Label lblReg;
		private System.Windows.Forms.Label lblRegID;
		private System.Windows.Forms.Label labelAcctType;
		private System.Windows.Forms.Button btnRecOk;
		private System.Windows.Forms.Label lblOwnerName;
		private System.Windows.Forms.TextBox txtBoxReg;
		private System.Windows.Forms.Button btnReg;
		private System.Windows.Forms.Panel panelRegister;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemChangePassword;
		private System.Windows.Forms.MenuItem menuItemExit;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panelLogin;
		private System.Windows.Forms.Button btnLoginNew;
		private System.Windows.Forms.ComboBox comboUser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtBoxPW;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ListView listViewRecs;
		private System.Windows.Forms.ToolBarButton toolBarButton8;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.Windows.Forms.TextBox txtBoxUser;
		private System.Windows.Forms.Label lblUserNew;
		private System.Windows.Forms.TextBox txtBoxPassword;
		private System.Windows.Forms.Label lblPwNew;
		private System.Windows.Forms.Button btnCancelPnl2;
		private System.Windows.Forms.Panel pnlRecInfo;
		private System.Windows.Forms.PictureBox picBoxRecIcon;
		private System.Windows.Forms.Button btnOkPnl2;
		/// <summary>
		/// Its Tick handler exits the program. Handlers that react to user input reassign Interval
		/// from Global.Instance.TmrLen, and the code relies on that to keep an active session open.
		/// </summary>
		private IdleTimer timerMain;
		private System.Windows.Forms.TextBox txtBoxVerify;
		private System.Windows.Forms.Panel panelNewUser;
		private System.Windows.Forms.Label lblPwVerify;
		private System.Windows.Forms.Label labelBuild;
        private System.Windows.Forms.MenuItem menuItemPrefs;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItemPassGen;
        /// <summary>
        /// Set by setRecordPanel from the current list or tree selection, then read by
        /// FillRecordPanel to lay out the details panel.
        /// </summary>
        private Record singleRec;					// record used to pass to new window
        /// <summary>
        /// Filled by registry reads in CheckRegistration and menuItemAbout_Click with the unlock
        /// key as stored, still encrypted; each use decrypts it again.
        /// </summary>
        public string strRegValue;          // reg value if stored
        /// <summary>
        /// Set only at the end of the constructor, so MainForm_Resize skips CheckOrientation while
        /// the form is still being built.
        /// </summary>
        private bool mFormLoaded;
        private System.ComponentModel.IContainer components;

		static void Main() 
		{
			Application.Run(new MainForm());
		}

		public MainForm()
		{
			InitializeComponent();

			// determine orientation
			if(Microsoft.WindowsCE.Forms.SystemSettings.ScreenOrientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0)
			{
				// Integer division gives whole scale factors. A 480-wide portrait form gives 480 /
				// 240 = 2, a 240-wide one gives 1, and any width under 240 gives 0.
				Global.Instance.FactorWidth = (this.Width / 240);
				Global.Instance.FactorHeight = (this.Height / 268);
			}
			else
			{
				// Landscape uses a 320 x 188 base size instead of 240 x 268, so a 640-wide
				// landscape form gives a factor of 2.
				Global.Instance.FactorWidth = (this.Width / 320);
				Global.Instance.FactorHeight = (this.Height / 188);
			}

			// load images in pic boxes
			pictureBox1.Image = Properties.Resources.IdentityLogo;
			pictureBox2.Image = Properties.Resources.IdentityLogo;

			// Load toolbar icons
            toolBar1.ImageList = new ImageList();
            // A factor above 1 counts as a high-resolution screen and gets 32-pixel icons.
            // Otherwise the 16-pixel set is used, added in the same order so the indices match.
            if(Global.Instance.FactorWidth > 1)
			{
				// not pocket pc...
				toolBar1.ImageList.ImageSize = new Size(32 , 32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_add_32x32);
				toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_delete_32x32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_edit_32x32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_view_32x32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_table_32x32);
				toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_tree_32x32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_pass_key_32x32);
				toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_configure_32x32);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_exit_32x32);
			}
			else
			{
				// is pocket pc...
                toolBar1.ImageList.ImageSize = new Size(16, 16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_add_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_delete_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_edit_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_db_view_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_table_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_tree_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_pass_key_16x16);
				toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_configure_16x16);
                toolBar1.ImageList.Images.Add(Identity_Lock_WM.Properties.Resources.btn_exit_16x16);
			}
			// apply icons to buttons...add button, delete button, etc.
			toolBar1.Buttons[0].ImageIndex =  0;
			toolBar1.Buttons[1].ImageIndex =  1;
			toolBar1.Buttons[2].ImageIndex =  2;
			toolBar1.Buttons[3].ImageIndex =  3;
			toolBar1.Buttons[4].ImageIndex =  4;
			toolBar1.Buttons[5].ImageIndex =  6;
			toolBar1.Buttons[6].ImageIndex =  7;
			toolBar1.Buttons[7].ImageIndex =  8;

			
			// before anything else happens disable the toolbar...meant for after
			// login, there are other places to disable the toolbar but not enable it
			ToolBarDisable();

            // Every screen starts hidden. CheckRegistration and HandleLoginSplashPanels decide
            // which panel appears first.
            listViewRecs.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            pnlRecInfo.Hide();
            panelNewUser.Hide();
			panelLogin.Hide();
			panelRegister.Hide();
			panelAbout.Hide();
			treeView1.Hide();
			listViewRecs.Hide();
			pictureBox2.Hide();	
		
			// develop a label for the version
			labelBuild.Text = "Identity Locker WM Professional";
			
			// Get BG colors for labels
            int regValue = 0;
			// regValue is reset to 0 before each read, and 0 selects the built-in default. A
			// stored ARGB value of exactly 0 therefore also falls back to the default color.
			WinReg registry = new WinReg();
			registry.GetValue("b7_89qann_p_ierB", "LoginColor", ref regValue);
			if(regValue == 0)
			{
				Global.Instance.PnlLoginColor = Color.DarkKhaki.ToArgb();
			}
			else
			{
				Global.Instance.PnlLoginColor = regValue;
			}
			panelLogin.BackColor = Color.FromArgb(Global.Instance.PnlLoginColor);
			panelNewUser.BackColor = Color.FromArgb(Global.Instance.PnlLoginColor);

			regValue = 0;
			registry.GetValue("b7_89qann_p_ierB", "RecordColor", ref regValue);
			if(regValue == 0)
			{
				Global.Instance.PnlRecordColor = Color.Gainsboro.ToArgb();
			}
			else
			{
				Global.Instance.PnlRecordColor = regValue;
			}
			pnlRecInfo.BackColor = Color.FromArgb(Global.Instance.PnlRecordColor);
		

				regValue = 0;
				// A style of 0 means the details list. Its button shows image 5, the tree icon, as
				// the view to switch to. Any other value means the tree, and the button shows
				// image 4, the table icon.
				registry.GetValue("b7_89qann_p_ierB", "ListStyle", ref regValue);
				if(regValue == 0)
				{
					Global.Instance.ListViewStyle = Global.RecViewStyle.details;
					toolBar1.Buttons[4].ImageIndex = 5;
				}
				else
				{
					Global.Instance.ListViewStyle = Global.RecViewStyle.tree;
					toolBar1.Buttons[4].ImageIndex = 4;
				}
				// Delete, edit and view need a selected record. setRecordPanel turns them on
				// through ToolBarEnableFull once a record is chosen.
				toolBarButton2.Enabled = false;  // highlight later
				toolBarButton3.Enabled = false;		// ditto
				toolBarButton4.Enabled = false;		// ditto

			// inactivity timeout
            regValue = 0;
            // The stored index 0 to 8 picks an idle timeout in milliseconds. Any other value gets
            // 60000, the same as index 5. If the read leaves regValue at 0, the timeout is 15
            // seconds.
            registry.GetValue("b7_89qann_p_ierB", "Ddx", ref regValue);
			switch (regValue)
			{
				case 0:
					Global.Instance.TmrLen = 15000;	//15"s
					break;
				case 1:
					Global.Instance.TmrLen = 20000;	//20"s
					break;
				case 2:
					Global.Instance.TmrLen = 30000;	// 30"s
					break;
				case 3:
					Global.Instance.TmrLen = 40000;	//40"s
					break;
				case 4:
					Global.Instance.TmrLen = 50000;	// 50"s
					break;
				case 5:
					Global.Instance.TmrLen = 60000;	// 1 min
					break;
				case 6:
					Global.Instance.TmrLen = 120000;	// 2 mins
					break;
				case 7:
					Global.Instance.TmrLen = 300000;	// 5 mins
					break;
				case 8:
					Global.Instance.TmrLen = 600000;	// 10 mins
					break;
				default:
					Global.Instance.TmrLen = 60000;	// 1 min
					break;
			}

			// Only the interval is set here. btnLoginOK_Click is where the timer is enabled.
			timerMain.Interval = Global.Instance.TmrLen;
			// Runs after the colors, list style and timeout are loaded, because it may go straight
			// on to showing the login or new-user panel.
			CheckRegistration();
			
			// setRecordPanel indexes this list by list-view position, so it has to exist before
			// any record view is filled.
			Global.mListRecsArray = new ArrayList();
            // set cursor to default
			Cursor.Current = Cursors.Default;
			Category.Instance.gSortPref = Category.SortPref.AcctType;
            mFormLoaded = true;
		}

		/// <summary>
		/// When not logged in, an existing data folder leads to the login panel with user names
		/// filled into comboUser. A missing folder is created and the new-user panel is shown. When
		/// logged in, both panels and the splash picture are hidden.
		/// </summary>
		private void HandleLoginSplashPanels()
		{
			// handle showing login and or splash screens based on Registry Values
			// get username dir
            string ufLocation = CST.GetFilePath();

			if(!Global.Instance.LoggedIn)
			{
				pictureBox2.Show();
				// check if dir exists
				if(Directory.Exists(ufLocation))
				{
					// fill combobox with filenames...w/o extensions
					Functions.FillUserNameArrayList(comboUser);
                    
					listViewRecs.Hide();
					panelNewUser.Hide();
					panelLogin.Show();
					txtBoxPW.Focus();
				}	

				// The branch above leaves the folder in place, so this test is true only when the
				// folder was missing on entry.
				if(!Directory.Exists(ufLocation))
				{
					// no data folder exists so must create it and
					// go into password creation/new user
					Directory.CreateDirectory(ufLocation);
					listViewRecs.Hide();
					panelNewUser.Show();
					panelLogin.Hide();
				}	
			}
			else
			{
				panelLogin.Hide();
				panelNewUser.Hide();
				pictureBox2.Hide();
			}		
		}

		/// <summary>
		/// Also disables the whole Menu item, so no menu command runs while another screen such as
		/// About or record details is open.
		/// </summary>
		private void ToolBarDisable()
		{
			toolBarButton1.Enabled = false;
			toolBarButton2.Enabled = false;
			toolBarButton3.Enabled = false;
			toolBarButton4.Enabled = false;
			toolBarButton5.Enabled = false;
			toolBarButton6.Enabled = false;
            toolBarButton7.Enabled = false;
            menuItem1.Enabled = false;		
		}

		/// <summary>
		/// toolBarButton8, the exit button, is never changed here and keeps its current state.
		/// </summary>
		private void ToolBarEnableFull()
		{
			toolBarButton1.Enabled = true;
			toolBarButton2.Enabled = true;
			toolBarButton3.Enabled = true;
			toolBarButton4.Enabled = true;
			toolBarButton5.Enabled = true;
			toolBarButton6.Enabled = true;
            toolBarButton7.Enabled = true;
            menuItem1.Enabled = true;
        }

		/// <summary>
		/// Used right after login or after a child form returns. Delete, edit and view stay off
		/// until a record is selected again.
		/// </summary>
		private void ToolBarEnableNav()
		{
			toolBarButton1.Enabled = true;
			toolBarButton2.Enabled = false;
			toolBarButton3.Enabled = false;
			toolBarButton4.Enabled = false;
			toolBarButton5.Enabled = true;
			toolBarButton6.Enabled = true;
			toolBarButton7.Enabled = true;
            toolBarButton8.Enabled = true;
            menuItem1.Enabled = true;
        }

		/// <summary>
		/// SelectedIndexChanged also fires when the selection is cleared. setRecordPanel then finds
		/// no index and leaves the panel as it was.
		/// </summary>
		private void listViewRecs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
			setRecordPanel(RecordsView.list);
		}

		/// <summary>
		/// setRecordPanel returns -1 when the node Tag does not parse as a number. Toggle then
		/// opens or closes that node instead of showing a record.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;			
			// call highlight record function
			if(setRecordPanel(RecordsView.tree) == -1)
			{
				// only fires on root
				treeView1.SelectedNode.Toggle();
			}

		}
        /// <summary>
        /// Tells setRecordPanel which control to read the selection from.
        /// </summary>
        private enum RecordsView
        { 
            list = 0, 
            tree
        }

		/// <summary>
		/// The switch uses each button's position in toolBar1.Buttons, which is the order set in
		/// InitializeComponent: add, delete, edit, view, style, generator, settings, exit.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (toolBar1.Buttons.IndexOf (e.Button))
			{
				// IsNewRecord tells NewRecForm whether to add or to edit. The timer is disabled
				// while that form is open, and MainFormReturnUpdate turns it back on when the form
				// returns.
				case 0: 
					timerMain.Enabled = false;
					Global.Instance.IsNewRecord = true;
					NewRecForm newRecForm = new NewRecForm(this);
					newRecForm.Show();
					break;
				case 1:
					// call deletion sub
					DeleteRecord();
					break;
				// Editing works on the record whose UniqueID FillRecordPanel last stored in
				// Global.Instance.SelectedID.
				case 2:
					timerMain.Enabled = false;
					Global.Instance.IsNewRecord = false;
					NewRecForm newRecFormEdit = new NewRecForm(this);
					newRecFormEdit.Show();
					break;
				// pnlRecInfo was already filled when the record was selected. The toolbar stays
				// off until btnRecOk_Click, and AutoScroll lets a tall panel scroll.
				case 3:  // view details
					ToolBarDisable();
					timerMain.Interval = Global.Instance.TmrLen;		
					pnlRecInfo.BackColor = Color.FromArgb(Global.Instance.PnlRecordColor);
					this.AutoScroll = true;
					pnlRecInfo.Show();
					break;
				// Swaps the visible view and writes 1 for tree or 0 for list, so the constructor
				// restores the same view on the next start.
				case 4:
					//flip recViews
                    WinReg registry = new WinReg();
                    int listStyle = 0;
					timerMain.Interval = Global.Instance.TmrLen;		
					if (Global.Instance.ListViewStyle == Global.RecViewStyle.details)
					{
						Global.Instance.ListViewStyle = Global.RecViewStyle.tree;
						listViewRecs.Hide();
						treeView1.Show();
						toolBar1.Buttons[4].ImageIndex = 4;
						listStyle = 1;
					}
					else if (Global.Instance.ListViewStyle == Global.RecViewStyle.tree)
					{
						Global.Instance.ListViewStyle = Global.RecViewStyle.details;
						listViewRecs.Show();
						treeView1.Hide();
						toolBar1.Buttons[4].ImageIndex = 5;
						listStyle = 0;
					}
                    registry.SetValue("b7_89qann_p_ierB", "ListStyle", listStyle);
					break;
				// ShowDialog blocks until the generator closes, so the timer can be turned back on
				// right here. PrefsForm is modeless and uses MainFormPrefRtn instead.
				case 5:	// password gen
					timerMain.Enabled = false;
					PassGenForm pwdGenForm = new PassGenForm();
					pwdGenForm.ShowDialog();
					timerMain.Enabled = true;
					timerMain.Interval = Global.Instance.TmrLen;
					break;
				case 6: // settings
					timerMain.Enabled = false;
					PrefsForm prefsForm = new PrefsForm(this);
					prefsForm.Show();
					break;
				case 7:
					Application.Exit();
					break;
			}
		}

		////////////////////////////////////////////////////////////
		///
		/// DBase opertaion subs
		/// 

		private void DeleteRecord()
		{
			// Does not remove the record. It finds the entry in Global.mAllRecs whose UniqueID
			// equals SelectedID, sets its Dirty flag to "2" and saves the whole set to the user's
			// .pwv file, keyed with CurUserKey and using the deletedRecord option. Only the first
			// match is handled.
			bool deleteBool = false;
			string warningString1 = "Deleted records will be permenately erased.\nSelet [OK] to delete this record or [Cancel] to abort this operation.";
			// Button2, Cancel, is the default, so confirming a delete takes a deliberate choice.
			DialogResult dr = MessageBox.Show(warningString1, "Confirm Delete", MessageBoxButtons.OKCancel , MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button2 							);

			if (dr == DialogResult.OK)
			{
				Record rcd;
				for(int i = 0; i < Global.mAllRecs.Count; i++)
				{
					rcd = (Record)Global.mAllRecs[i];
					if(rcd.UniqueID == Global.Instance.SelectedID)
					{
						// found it...move
						Global.mAllRecs.RemoveAt(i);
						rcd.Dirty = "2";
						Global.mAllRecs.Insert(i,rcd);
						// save
                        Functions.BlowSaveDataToFile(Global.Instance.CurUserKey, CST.GetFilePath() + "\\" + Global.Instance.CurrentUser + ".pwv", Functions.RecordOpts.deletedRecord);

						deleteBool = true;
						break;
					}
				}
			}

			// The views are cleared and refilled only when a record was actually marked. Pressing
			// Cancel, or having no matching ID, leaves them as they are.
			if(deleteBool)
			{
				listViewRecs.Clear();
				treeView1.Nodes.Clear();
				listViewRecs.LargeImageList = Global.imagesUpLarge;		
				listViewRecs.SmallImageList = Global.imagesUpSmall;	
				Functions.PopulateListView(listViewRecs, treeView1);
			}

		}

		////////////////////////////////////////////////////////////////////
		///
		/// Meta Functions
		/// 
		
		private void SetIcons()
		{
			// Both views are emptied before their image lists change. Tree image indices 25 and 26
			// are the closed and open folder icons, which only imagesUpSmall and imagesUpXLarge
			// contain.
			listViewRecs.Clear();
			treeView1.Nodes.Clear();
			if(Global.Instance.FactorWidth > 1)
			{
				// not pocket pc...
				listViewRecs.LargeImageList = Global.imagesUpXLarge;		
				listViewRecs.SmallImageList = Global.imagesUpLarge;		
				treeView1.ImageList = Global.imagesUpXLarge;
				treeView1.ImageIndex = 25;
				treeView1.SelectedImageIndex = 26;
			}
			else
			{
				// is pocket pc...
				listViewRecs.LargeImageList = Global.imagesUpLarge;		
				listViewRecs.SmallImageList = Global.imagesUpSmall;	
				treeView1.ImageList = Global.imagesUpSmall;
				treeView1.ImageIndex = 25;
				treeView1.SelectedImageIndex = 26;

			}
		}
		
		/// <summary>
		/// Callback for child forms. When bUpdate is true, it rebuilds the current view from the
		/// record data and hides the soft keyboard. The timer is turned back on in every case,
		/// matching the disable done before the child form opened.
		/// </summary>
		public void MainFormReturnUpdate(bool bUpdate)
		{
			if(bUpdate)
			{
				inputPanel1.Enabled = false;
				SetIcons();
				Functions.PopulateListView(listViewRecs, treeView1);	
				if (Global.Instance.ListViewStyle == Global.RecViewStyle.details)
				{
				 	listViewRecs.Show();
					treeView1.Hide();
				}
				else
				{
					listViewRecs.Hide();
					treeView1.Show();
				}
				ToolBarEnableNav();	
				HideDemoRegItems();
			}

			// return timer back to initialized form setting

			timerMain.Enabled = true;
			timerMain.Interval = Global.Instance.TmrLen;		
		}

		/// <summary>
		/// PrefsForm calls this when it closes, because the caller disabled the timer before
		/// showing that modeless form.
		/// </summary>
		public void MainFormPrefRtn()
		{
			// prefs was called from main form so we need to 
			// take the condition for it to behave like the others
			// ie called from password gen

			// this mehtod just restarts the timer...
			timerMain.Enabled = true;
			timerMain.Interval = Global.Instance.TmrLen;		
		}

		/// <summary>
		/// Works out its scale factors locally and does not update Global.Instance. Each control is
		/// placed from base coordinates times the factor. For a 480 x 536 portrait form both
		/// factors are 2, so panelRegister becomes 480 x 376.
		/// </summary>
		private void CheckOrientation()
		{
			int fctrWid;
			int fctrHght;
			// determine orientation
			if(Microsoft.WindowsCE.Forms.SystemSettings.ScreenOrientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0)
			{
				fctrWid = (this.Width / 240);
				fctrHght = (this.Height / 268);
		
				panelRegister.Size = new Size(fctrWid * 240, fctrHght*188);
				lblReg.Size = new Size(fctrWid*224, fctrHght*58);
				lblRegID.Location = new Point(0, fctrHght*69);
				lblRegID.Size = new Size(fctrWid*119, fctrHght*19);
				lblOwnerName.Location = new Point(fctrWid*123, fctrHght*69);
				lblOwnerName.Size = new Size(fctrWid*123, fctrHght*20);
				btnDemo.Location = new Point(fctrWid*127, fctrHght*151);
				btnReg.Location = new Point(fctrHght*38, fctrHght*151);
				txtBoxReg.Location = new Point(fctrWid*48, fctrHght*113);
				pictureBox2.Location = new Point(0, 0);
				panelLogin.Location = new Point(7, 86);
				panelNewUser.Location = new Point(7, 69);
				treeView1.Size = new Size(fctrWid*240, fctrHght*268);
				listViewRecs.Size = new Size(fctrWid*240, fctrHght*268);
				pictureBox1.Location = new Point(0, 2);
				panelAbout.Size = new Size(fctrWid*240, fctrHght*268);
				labelRegTo.Location = new Point(fctrWid*10, fctrHght*185);
				lblOwner.Location = new Point(fctrWid*106, fctrHght*185);
				btnAboutOk.Location = new Point(fctrWid*93, fctrHght*233);
				labelVersion.Location = new Point(fctrWid*84, fctrHght*127);
				labelBuild.Location = new Point(fctrWid*30, fctrHght*109);
				linkLabelPdaSol.Location = new Point(fctrWid*38, fctrHght*143);
				lblAboutDesc.Location = new Point(fctrWid*7, fctrHght*41);
				pnlRecInfo.Location = new Point(fctrWid*2, fctrHght*2);
			}
			else
			{
				fctrWid = this.Width / 320;
				fctrHght = this.Height / 188;

				panelRegister.Size = new Size(fctrWid * 320, fctrHght*130);
				lblReg.Size = new Size(fctrWid*305, fctrHght*49);
				lblRegID.Location = new Point(fctrWid*4, fctrHght*53);
				lblRegID.Size = new Size(fctrWid*119, fctrHght*19);
				lblOwnerName.Location = new Point(fctrWid*127, fctrHght*54);
				lblOwnerName.Size = new Size(fctrWid*123, fctrHght*20);
				btnDemo.Location = new Point(fctrWid*169, fctrHght*100);
				btnReg.Location = new Point(fctrWid*80, fctrHght*100);
				txtBoxReg.Location = new Point(fctrWid*90, fctrHght*75);
				pictureBox2.Location = new Point(40, 0);
				// In landscape the login and new-user panels sit 4 pixels below the splash
				// picture, whatever its current height.
				panelLogin.Location = new Point(49, pictureBox2.Height +4);
				panelNewUser.Location = new Point(49, pictureBox2.Height+4);
				treeView1.Size = new Size(fctrWid*320, fctrHght*187);
				listViewRecs.Size = new Size(fctrWid*320, fctrHght*188);
				panelAbout.Size = new Size(fctrWid*320, fctrHght*188);
				labelRegTo.Location = new Point(fctrWid*50, fctrHght*145);
				lblOwner.Location = new Point(fctrWid*146, fctrHght*144);
				btnAboutOk.Location = new Point(fctrWid*133, fctrHght*164);
				labelVersion.Location = new Point(fctrWid*124, fctrHght*103);
				labelBuild.Location = new Point(fctrWid*70, fctrHght*85);
				linkLabelPdaSol.Location = new Point(fctrWid*78, fctrHght*123);
				lblAboutDesc.Location = new Point(fctrWid*47, fctrHght*41);
				pictureBox1.Location = new Point(fctrWid*40, 2);
				pnlRecInfo.Location = new Point(fctrWid*80, fctrHght*2);
			}
		}

		/// <summary>
		/// Builds the three shared icon lists. Entries 0 to 24 are the record icons in the same
		/// order in each list. The small and extra-large lists add the closed and open folder icons
		/// at 25 and 26 for the tree; the trailing numbers count from 1. This runs on every
		/// successful login, replacing any earlier lists.
		/// </summary>
		private void CreateImageLists()
		{
			Global.imagesUpSmall = new ImageList();
			Global.imagesUpSmall.ImageSize = new Size(16, 16);
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image00_16); //1
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image01_16); //2
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image02); //3
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image03); //4
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image04); //5
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image05); //6
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image06); //7
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image07); //8
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image08); //9
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image09); //10
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image10); //11
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image11); //12
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image12); //13
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image13); //14
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image14); //15
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image15); //16
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image16); //17
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image17); //18
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image18); //19
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image19); //20
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image20); //21
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image21); //22
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image22); //23
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image23); //24
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.Image24); //25
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.folder_closed_16x16); //26
			Global.imagesUpSmall.Images.Add(Identity_Lock_WM.Properties.Resources.folder_open_16x16);  //27

			Global.imagesUpLarge = new ImageList();
			Global.imagesUpLarge.ImageSize = new Size(24, 24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image00_24); //1
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image01_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image02_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image03_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image04_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image05_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image06_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image07_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image08_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image09_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image10_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image11_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image12_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image13_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image14_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image15_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image16_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image17_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image18_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image19_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image20_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image21_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image22_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image23_24);
			Global.imagesUpLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image24_24);

			Global.imagesUpXLarge = new ImageList();
			// The ImageSize is 32 x 32, so the 48-pixel resources are shown at 32 pixels.
			Global.imagesUpXLarge.ImageSize = new Size(32, 32);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image00_48); //1
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image01_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image02_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image03_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image04_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image05_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image06_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image07_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image08_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image09_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image10_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image11_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image12_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image13_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image14_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image15_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image16_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image17_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image18_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image19_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image20_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image21_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image22_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image23_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.Image24_48);
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.folder_closed_32x32); //26
			Global.imagesUpXLarge.Images.Add(Identity_Lock_WM.Properties.Resources.folder_open_32x32);  //27
		}

		/// <summary>
		/// One handler serves both new-user creation and password change. The checks run in order:
		/// empty user name, empty password, then the password and verify boxes not matching. A
		/// value made only of spaces passes.
		/// </summary>
		private void btnOkPnl2_Click(object sender, System.EventArgs e)
		{
			if (txtBoxUser.Text == "")
			{
				MessageBox.Show("Username cannot be left blank", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
		
			if (txtBoxPassword.Text == "")
			{
				MessageBox.Show("Password cannot be left blank", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			// verify both passwords are equal

			if (txtBoxPassword.Text != txtBoxVerify.Text)
			{
				MessageBox.Show("Passwords do not match", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}

			if(!Global.Instance.LoggedIn)
			{
				// A new user gets an empty mAllRecs written to a new .pwv file keyed with the
				// chosen password. The screen then returns to login with the refreshed user list,
				// and the user still has to log in.
				if(Functions.BlowIsUniqueUser(txtBoxUser.Text))
				{
					// write blank listview to dat file
					Global.mAllRecs = new ArrayList();

                    Functions.BlowSaveDataToFile(txtBoxPassword.Text, CST.GetFilePath() + "\\" + txtBoxUser.Text + ".pwv", Functions.RecordOpts.newUser);

					
					// set scenes
					panelNewUser.Hide();
					comboUser.Text = "";

					// get all files in directory and load to combo
					Functions.FillUserNameArrayList(comboUser);

					panelLogin.Show();
					txtBoxPW.Focus();
				}
				else
				{
					MessageBox.Show("Username already exist", "Error", MessageBoxButtons.OK , MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button1);
					return;
				}
			}
			else
			{
                // A password change saves the current records again under the new password.
                // CurUserKey is updated afterwards so that later saves, such as DeleteRecord, use
                // the new key.
                Functions.BlowSaveDataToFile(txtBoxPassword.Text, CST.GetFilePath() + "\\" + txtBoxUser.Text + ".pwv", Functions.RecordOpts.changePassword);
				Global.Instance.CurUserKey = txtBoxPassword.Text;
				panelNewUser.Hide();
			}
		}

		/// <summary>
		/// Before login, confirming returns to the login panel if the data folder exists and closes
		/// the form if it does not. HandleLoginSplashPanels normally creates the folder before this
		/// panel appears, so Close is the fallback. After login, the panel was opened for a
		/// password change and is simply hidden.
		/// </summary>
		private void btnCancelPnl2_Click(object sender, System.EventArgs e)
		{
			if(!Global.Instance.LoggedIn)
			{
				String statusString = "Abandon password creation?";

				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				MessageBoxIcon icon = MessageBoxIcon.Question ;
				MessageBoxDefaultButton defButton = MessageBoxDefaultButton.Button2;

				DialogResult dr = MessageBox.Show("Selecting [Yes] will terminate password creation.", 
					statusString,
					buttons,
					icon,
					defButton);

				if (dr == DialogResult.Yes)
				{
                    string strFilePath = CST.GetFilePath();
					if (Directory.Exists(strFilePath))
					{
						Functions.FillUserNameArrayList(comboUser);
						panelNewUser.Hide();
						panelLogin.Show();
						txtBoxPW.Focus();
					}
					else
					{
						Close();
					}
				}
			}
			else
			{
				panelNewUser.Hide();
			}
		}

		private void MainFormNewUserPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Functions.DrawBlueBorder(panelNewUser,e);
		}

		/// <summary>
		/// Undoes what the view-details button did: hides the panel, turns the toolbar back on and
		/// switches form scrolling off.
		/// </summary>
		private void btnRecOk_Click(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
			pnlRecInfo.Hide();
			ToolBarEnableFull();
			this.AutoScroll = false;
		}

		/// <summary>
		/// Returns the list position, the parsed tree Tag, or -1 when nothing usable is selected.
		/// The list path takes the last selected index and uses it directly in
		/// Global.mListRecsArray, so that array must hold records in the same order as the list
		/// items.
		/// </summary>
		private int setRecordPanel(RecordsView recView)
		{
			int selIdx = -1;
			if(recView == RecordsView.list)
			{
				ListView.SelectedIndexCollection items = listViewRecs.SelectedIndices;
				foreach(int item in items)
				{
					selIdx = listViewRecs.Items[item].Index;
				}
				if( selIdx >= 0) 
				{
					singleRec = (Record)Global.mListRecsArray[selIdx];
					FillRecordPanel();
					ToolBarEnableFull();
				}
			}
			
			if(recView == RecordsView.tree)
			{
				TreeNode tn = treeView1.SelectedNode;
				// get node tag for index find
				object nTag = tn.Tag;
				// A null Tag or a non-numeric one lands in the catch and gives -1. Folder nodes
				// rely on this.
				try
				{
					selIdx = int.Parse(nTag.ToString());
				}
				catch
				{
					selIdx = -1;
				}
				// The number is turned back into a string and compared with UniqueID. Tag "7"
				// matches UniqueID "7", but Tag "07" parses to 7 and would not match "07".
				if(selIdx >= 0)
				{
					foreach(Record rec in Global.mListRecsArray)
					{
						// this method is not as efficient since we already know the index we
						// dont need to search for it;
						if(rec.UniqueID == selIdx.ToString())
						{	
							singleRec = rec;
							FillRecordPanel();
							ToolBarEnableFull();
						}
					}
				}
			}

			return selIdx;
		}

		/// <summary>
		/// Places each field row under the one before. yLbl goes up by 1 for each empty row that is
		/// hidden, pulling later rows up one step of 18, and goes down by the extra text lines of a
		/// long value, pushing later rows down. The account type and account name rows keep their
		/// designer positions.
		/// </summary>
		private void FillRecordPanel()
		{
			int fctrW = Global.Instance.FactorWidth;
			int fctrH = Global.Instance.FactorHeight;
			int step = 18;
			// Matches the 138-pixel width of the value labels in the designer. Measured text width
			// divided by this, truncated, gives the extra lines: 100 px gives 0 and 300 px gives
			// 2.
			int lblWidth = fctrW * 138;
			int yLbl = 0; //keep track of increments

			// DeleteRecord and the edit path find the shown record through this ID.
			Global.Instance.SelectedID = singleRec.UniqueID;

			// IconID has to be numeric text, or int.Parse throws here.
			Functions.SetPicBox(picBoxRecIcon, int.Parse(singleRec.IconID));

			// Used only to measure text. It is disposed once the last field has been measured.
			Graphics g = this.CreateGraphics();
			int lblCtr = 0;
			
			lblRecAcctType.Text = singleRec.AcctType;
			
			// acct name
			lblRecAcctName.Text = singleRec.AcctName;
			if(singleRec.AcctName == "")
			{
				lblRecAcctName.Hide();
				labelAcctName.Hide();
				yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecAcctName.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
				
				// adjust record info panel
				lblRecAcctName.Height =  fctrH * (step*(lblCtr+1));
				lblRecAcctName.Show();
				labelAcctName.Show();
				lblCtr = 0;
			}


			// username
			labelUsername.Location = new Point(fctrW * 4, fctrH * (39 - (step * yLbl)));
			lblRecUsername.Text = singleRec.Username;
			lblRecUsername.Location = new Point(fctrW * 92, fctrH * (39 - (step * yLbl)));
			if(singleRec.Username == "")
			{
				labelUsername.Hide();
				lblRecUsername.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecUsername.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;

				lblRecUsername.Height = fctrH * (step*(lblCtr+1));
				labelUsername.Show();
				lblRecUsername.Show();
				lblCtr = 0;
			}

			// pwd	
			labelPassPin.Location = new Point(fctrW * 4, fctrH * ((39 + step) - (step * yLbl)));
			lblRecPwrd.Text = singleRec.Password;
			lblRecPwrd.Location = new Point(fctrW * 92, fctrH * ((39 + step) - (step * yLbl)));
			if(singleRec.Password == "")
			{
				labelPassPin.Hide();
				lblRecPwrd.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecPwrd.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
				
				lblRecPwrd.Height = fctrH * (step*(lblCtr+1));
				labelPassPin.Show();
				lblRecPwrd.Show();
				lblCtr = 0;
			}

			// phone
			lblRecPhone_st.Text = singleRec.Label5 + ":";
			lblRecPhone_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 2)) - (step * yLbl)));
			lblRecPhone.Text = singleRec.Field5;
			lblRecPhone.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 2)) - (step * yLbl)));
			if(singleRec.Field5 == "")
			{
				lblRecPhone_st.Hide();
				lblRecPhone.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecPhone.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
                
				lblRecPhone.Height = fctrH * (step*(lblCtr+1));
				lblRecPhone_st.Show();
				lblRecPhone.Show();
				lblCtr = 0;
			}

			// website
			lblRecWebsite_st.Text = singleRec.Label6 + ":";
			lblRecWebsite_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 3)) - (step * yLbl)));
			lblRecWebsite.Text = singleRec.Field6;
			lblRecWebsite.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 3)) - (step * yLbl)));
			if(singleRec.Field6 == "")
			{
				lblRecWebsite_st.Hide();
				lblRecWebsite.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecWebsite.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
                
				lblRecWebsite.Height = fctrH * (step*(lblCtr+1));
				lblRecWebsite_st.Show();
				lblRecWebsite.Show();
				lblCtr = 0;
			}

			// fld7
			lblRecFld07_st.Text = singleRec.Label7 + ":";
			lblRecFld07_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 4)) - (step * yLbl)));
			lblRecFld07.Text = singleRec.Field7;
			lblRecFld07.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 4)) - (step * yLbl)));
			if(singleRec.Field7 == "")
			{
				lblRecFld07_st.Hide();
				lblRecFld07.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecFld07.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
                
				lblRecFld07.Height = fctrH * (step*(lblCtr+1));
				lblRecFld07_st.Show();
				lblRecFld07.Show();
				lblCtr = 0;
			}

			// fld8
			lblRecFld08_st.Text = singleRec.Label8 + ":";
			lblRecFld08_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 5)) - (step * yLbl)));
			lblRecFld08.Text = singleRec.Field8;
			lblRecFld08.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 5)) - (step * yLbl)));
			if(singleRec.Field8 == "")
			{
				lblRecFld08_st.Hide();
				lblRecFld08.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecFld08.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
                
				lblRecFld08.Height = fctrH * (step*(lblCtr+1));
				lblRecFld08_st.Show();
				lblRecFld08.Show();
				lblCtr = 0;
			}

			// fld9
			lblRecFld09_st.Text = singleRec.Label9 + ":";
			lblRecFld09_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 6)) - (step * yLbl)));
			lblRecFld09.Text = singleRec.Field9;
			lblRecFld09.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 6)) - (step * yLbl)));
			if(singleRec.Field9 == "")
			{
				lblRecFld09_st.Hide();
				lblRecFld09.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecFld09.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;  
				
				lblRecFld09.Height = fctrH * (step*(lblCtr+1));
				lblRecFld09_st.Show();
				lblRecFld09.Show();
				lblCtr = 0;
			}

			// fld10
			lblRecFld10_st.Text = singleRec.Label10 + ":";
			lblRecFld10_st.Location = new Point(fctrW * 4, fctrH * ((39 + (step * 7)) - (step * yLbl)));
			lblRecFld10.Text = singleRec.Field10;
			lblRecFld10.Location = new Point(fctrW * 92, fctrH * ((39 + (step * 7)) - (step * yLbl)));
			if(singleRec.Field10 == "")
			{
				lblRecFld10_st.Hide();
				lblRecFld10.Hide();
                yLbl = yLbl + 1;
			}
			else
			{
				lblCtr = (int)(g.MeasureString(lblRecFld10.Text, this.Font).Width / lblWidth);
                yLbl = yLbl - lblCtr;
			
				lblRecFld10.Height = fctrH * (step*(lblCtr+1));
				lblRecFld10_st.Show();
				lblRecFld10.Show();
				lblCtr = 0;
			}
			// The OK button and the panel height use the same final yLbl offset. With two empty
			// fields, yLbl is 2 and the button moves from 190 to 190 - 36 = 154.
			g.Dispose();

            // reposition Ok Button
            btnRecOk.Location = new Point(fctrW * 91, fctrH * (190 - (step * yLbl)));

            // reposition panel and resize
            pnlRecInfo.Height = fctrW * (215 - (step * yLbl));
		}

		private void pnlRecInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Functions.DrawBlueBorder(pnlRecInfo,e);
		}

		/// <summary>
		/// The unlock key stored in the registry is decrypted and used as the key that opens the
		/// registration file image.gid. If that loads and the key equals MakeMagic of the device
		/// user value as integers, the login flow starts. Otherwise, or when the value is missing
		/// or loading fails, the owner name and register panel are shown.
		/// </summary>
		private void CheckRegistration()
		{
			// connect to registry
            WinReg registry = new WinReg();
            string pocketUser = WinReg.PocketUserValue();

			// flag
			bool blnErr = true;

            if (registry.GetValue("uia_1aqzx_4rll30", "Qxkn3kJjrNJMS67FonI77", ref strRegValue))
			{
				// try to load the information from the Registration File
				try
				{
                    Functions.BlowLoadRegFromFile(CST.GetFilePath("image.gid"), TeaCrypto.XTea.xTea.Decrypt(strRegValue, "REG_CIPHER_KEY_PLACEHOLDER"), out blnErr);
				}
				catch
				{
					blnErr = true;
				}
			}

			if (blnErr == false)
			{
				// These int.Parse calls sit outside the try, so a decrypted value that is not
				// numeric raises its exception from here and so from the constructor. The two ifs
				// exclude each other.
				if(int.Parse(TeaCrypto.XTea.xTea.Decrypt(strRegValue, "REG_CIPHER_KEY_PLACEHOLDER")) == int.Parse(Functions.MakeMagic(pocketUser)))
				{
					HandleLoginSplashPanels();
				}
				if (int.Parse(TeaCrypto.XTea.xTea.Decrypt(strRegValue, "REG_CIPHER_KEY_PLACEHOLDER")) != int.Parse(Functions.MakeMagic(pocketUser)))
				{
					// Unlock key doesn't match Device Owner Name, usually when Device Owner Name has been changed.
					lblOwnerName.Text = WinReg.GetOwnerName();
					ShowDemoRegItems();
				}
			}
			if(blnErr)
			{
				// initial login or Reg key not set
				lblOwnerName.Text = WinReg.GetOwnerName();
                
				ShowDemoRegItems();
			}
		}
		
		/// <summary>
		/// Runs the demo path. The first press stores today's date encrypted in the registry,
		/// writes image.gid with the "Demo1" key and lets the user continue. Later presses decrypt
		/// that date, load image.gid and compare the date with the one in Global.mRegArray. The
		/// user continues only if they match and less than 15 days have passed.
		/// </summary>
		private void btnDemo_Click(object sender, System.EventArgs e)
		{
			// set timer 
			timerMain.Interval = Global.Instance.TmrLen;		

			string text_01 = "Please register the program to continue using it.";
			string title_01 = "Demo Period Has Expired";

			// registry value
            string registry_value_full = "";
			WinReg registry = new WinReg();

			// demo check/expire date
			DateTime dt_15DayCheck = DateTime.Now.AddDays(-15);

			bool bErrLoad;
			
			if(registry.GetValue("P03mHsQYxzKzQmYo", "Qxkn3kJjrNJMS67FonI77", ref registry_value_full))
			{
				// get startup date, but store it crypted, and
				// demo until it equals or exceeds 2 weeks
				try
				{
					registry_value_full = TeaCrypto.XTea.xTea.Decrypt((string)registry_value_full, "DEMO_CIPHER_KEY_PLACEHOLDER");

                    Functions.BlowLoadRegFromFile(CST.GetFilePath("image.gid"), "Demo1", out bErrLoad);

					if(!bErrLoad)
					{
						// mRegArray is filled by BlowLoadRegFromFile. Index 2 holds the date
						// written by the first demo press, so a registry date that does not match
						// the file is treated as expired.
						if(registry_value_full == Global.mRegArray[2].ToString())
						{
							// SysCulture adjusts the date text by reference before DateTime.Parse,
							// which reads it with the current culture.
							Functions.SysCulture(ref registry_value_full);
							DateTime system_time = DateTime.Parse(registry_value_full);
				
							if(system_time <= dt_15DayCheck)
							{
								MessageBox.Show(text_01, title_01, MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1);
							}
					
							if(system_time > dt_15DayCheck)
							{
								HideDemoRegItems();
								HandleLoginSplashPanels();
							}
						}
						else
						{
							MessageBox.Show(text_01, title_01, MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1);
							ShowDemoRegItems();
						}		
					}

					if(bErrLoad)
					{
						// registration data check failed
						MessageBox.Show("There is a problem with the registration data, please renter the unlock key for the shown Device Owner Name. The Demo period cannot be extended.", "ERROR!", MessageBoxButtons.OK , MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button1);
						ShowDemoRegItems();
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "ERROR!", MessageBoxButtons.OK , MessageBoxIcon.Hand , MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				if(!registry.GetValue("P03mHsQYxzKzQmYo", "Qxkn3kJjrNJMS67FonI77", ref registry_value_full))
				{
					// store install date crypted
					DateTime dt_ref = DateTime.Now;
					string line = dt_ref.ToShortDateString();
					registry.SetValue("P03mHsQYxzKzQmYo", "Qxkn3kJjrNJMS67FonI77", TeaCrypto.XTea.xTea.EncryptString(line, "DEMO_CIPHER_KEY_PLACEHOLDER"));

					// setup regstring array
					Global.mRegArray = new ArrayList();
					Global.mRegArray.Insert(0, WinReg.GetOwnerName());
					Global.mRegArray.Insert(1, "000");
					Global.mRegArray.Insert(2, line);

					// set up registration data file
                    Functions.BlowSaveRegToFile("Demo1", CST.GetFilePath("image.gid"));

					HideDemoRegItems();
					HandleLoginSplashPanels();

					// store the local culture info so right call to conversion function
					// is accurately chosen
					string strLocalCulture = CultureInfo.CurrentCulture.Name;
					// The culture name in use on the first demo press is saved encrypted under its
					// own registry key.
					registry.SetValue("r_rogEnioQQ_zxYo", "Qxkn3kJjrNJMS67FonI77", TeaCrypto.XTea.xTea.EncryptString(strLocalCulture, "DEMO_CIPHER_KEY_PLACEHOLDER"));
				}
				else
				{
					// we found the rego key but no data file...registration has expired
					// you cant get back here...you cant stop the clock
					ShowDemoRegItems();
				}
			}
		}

		/// <summary>
		/// The typed key must be non-empty, parse as an integer and equal MakeMagic of the device
		/// user value. TryParse comes first, so text that is not a number is rejected before
		/// MakeMagic runs.
		/// </summary>
		private void btnReg_Click(object sender, System.EventArgs e)
		{
			// check values
			string nOk_text01 = "Thank you for registering Identity Locker!";
			string nOk_title01 = "Registration Complete";
			
			string nBad_text01 = "The entered userkey is not correct";
			string nBad_title01 = "Invalid Userkey";
			
			// writes locker reg key to registry
            WinReg registry = new WinReg();

			int enteredKey;
			if (txtBoxReg.Text != null && txtBoxReg.Text != "")
			{
				if(int.TryParse(txtBoxReg.Text, out enteredKey) && enteredKey == int.Parse(Functions.MakeMagic(WinReg.PocketUserValue())))
				{
					// store it...cipher key is important...varies on application
					registry.SetValue("uia_1aqzx_4rll30", "Qxkn3kJjrNJMS67FonI77", TeaCrypto.XTea.xTea.EncryptString(txtBoxReg.Text, "REG_CIPHER_KEY_PLACEHOLDER"));

					// setup regstring array
					Global.mRegArray = new ArrayList();
					Global.mRegArray.Insert(0, WinReg.GetOwnerName());
					Global.mRegArray.Insert(1, txtBoxReg.Text);
					Global.mRegArray.Insert(2, "01/01/0000");

					// set up registration data file
					try
					{
                        // If writing the file fails, the error is shown, but the success message
                        // and the move to login still follow.
                        Functions.BlowSaveRegToFile(txtBoxReg.Text, CST.GetFilePath("image.gid"));
					}
					catch(SystemException ex)
					{
						MessageBox.Show("Faild to write registration information due to error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					}

					MessageBox.Show(nOk_text01, nOk_title01, MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1);
					HideDemoRegItems();
					HandleLoginSplashPanels();
				}
				else
				{
					MessageBox.Show(nBad_text01, nBad_title01, MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1);
				}
			}
		}

		private void HideDemoRegItems()
		{
			panelRegister.Hide();
			lblReg.Hide();
			txtBoxReg.Hide();
			btnReg.Hide();
			btnDemo.Hide();
            lblRegID.Hide();
            lblOwnerName.Hide();
		}

		/// <summary>
		/// Focusing txtBoxReg fires txtBoxReg_GotFocus, which clears the hint text in the box.
		/// </summary>
		private void ShowDemoRegItems()
		{
			panelRegister.Show();
			lblReg.Show();
			txtBoxReg.Show();
			btnReg.Show();
			btnDemo.Show();
            lblOwnerName.Show();
			lblRegID.Show();
			txtBoxReg.Focus();
		}

		/// <summary>
		/// Clears the box on every focus, so a partly typed key is lost as well as the hint.
		/// </summary>
		private void txtBoxReg_GotFocus(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
			txtBoxReg.Text = String.Empty;
		}

		/// <summary>
		/// Reuses the new-user panel for a password change. The user name is filled in and then
		/// locked, so btnOkPnl2_Click's logged-in branch saves the current user's file.
		/// </summary>
		private void menuItemChangePassword_Click(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
			// show dialog
			txtBoxUser.Enabled = true;
			txtBoxUser.Text = Global.Instance.CurrentUser;
			txtBoxUser.Enabled = false;
			lblUserNew.Text = "Username";
			txtBoxPassword.Text = "";
			txtBoxVerify.Text = "";
			panelNewUser.Show();

		}

		/// <summary>
		/// Shows the registered owner name only when the decrypted key equals MakeMagic's text
		/// exactly. This is a string comparison, unlike the integer one in CheckRegistration.
		/// </summary>
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
            lblAboutDesc.Text = "Use Identity Locker to protect all\nof your sensitive information\nconveniently in one location.\n";
						
			labelVersion.Text = Functions.AssemblyVersion;


			// registered owner name
			WinReg registry = new WinReg();
			registry.GetValue("uia_1aqzx_4rll30", "Qxkn3kJjrNJMS67FonI77", ref strRegValue);
			// strRegValue keeps anything CheckRegistration read earlier, so it is null here only
			// if no registry read has ever filled it.
			if (strRegValue != null)
			{

				if (TeaCrypto.XTea.xTea.Decrypt(strRegValue, "REG_CIPHER_KEY_PLACEHOLDER") != Functions.MakeMagic(WinReg.PocketUserValue()))
				{
					lblOwner.Text = "DEMO";
				}
				else
				{
					lblOwner.Text = WinReg.GetOwnerName();
				}
			}
			else 
			{
				lblOwner.Text = "DEMO";
			}
			ToolBarDisable();
			panelAbout.Show();
		}

		/// <summary>
		/// Undoes menuItemAbout_Click: hides the panel and turns the toolbar back on, which
		/// ToolBarDisable had switched off.
		/// </summary>
		private void btnAboutOk_Click(object sender, System.EventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
			panelAbout.Hide();
			ToolBarEnableFull();
		}

		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			timerMain.Enabled = false;
			Application.Exit();
		}

        /// <summary>
        /// Same as the settings toolbar button: the form is passed in so PrefsForm can call
        /// MainFormPrefRtn to turn the timer back on.
        /// </summary>
        private void menuItemPrefs_Click(object sender, EventArgs e)
        {
            timerMain.Enabled = false;
            PrefsForm prefsForm = new PrefsForm(this);
            prefsForm.Show();
        }

		private void menuItemPassGen_Click(object sender, EventArgs e)
		{
			timerMain.Enabled = false;
			PassGenForm pwdGenForm = new PassGenForm();
			pwdGenForm.ShowDialog();
			timerMain.Enabled = true;
			timerMain.Interval = Global.Instance.TmrLen;
		}

		/// <summary>
		/// Idle timeout: when the interval runs out, the whole program exits.
		/// </summary>
		private void timerMain_Tick(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Key presses in either view count as activity and reassign the interval.
		/// </summary>
		private void listViewRecs_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;
		}

		private void treeView1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;
		}

		private void panelAbout_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			timerMain.Interval = Global.Instance.TmrLen;		
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the controls out at the 240-wide portrait base size, which CheckOrientation and
		/// FillRecordPanel scale later. The order of toolBar1.Buttons here fixes the indices used
		/// by toolBar1_ButtonClick.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblRecFld10 = new System.Windows.Forms.Label();
            this.lblRecFld09 = new System.Windows.Forms.Label();
            this.lblRecFld08 = new System.Windows.Forms.Label();
            this.lblRecFld07 = new System.Windows.Forms.Label();
            this.lblRecWebsite = new System.Windows.Forms.Label();
            this.lblRecPhone = new System.Windows.Forms.Label();
            this.lblRecPwrd = new System.Windows.Forms.Label();
            this.lblRecUsername = new System.Windows.Forms.Label();
            this.lblRecAcctName = new System.Windows.Forms.Label();
            this.lblRecAcctType = new System.Windows.Forms.Label();
            this.lblRecFld10_st = new System.Windows.Forms.Label();
            this.lblRecFld09_st = new System.Windows.Forms.Label();
            this.lblRecFld08_st = new System.Windows.Forms.Label();
            this.lblRecFld07_st = new System.Windows.Forms.Label();
            this.lblRecWebsite_st = new System.Windows.Forms.Label();
            this.lblRecPhone_st = new System.Windows.Forms.Label();
            this.labelPassPin = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.labelAcctName = new System.Windows.Forms.Label();
            this.lblOwner = new System.Windows.Forms.Label();
            this.labelRegTo = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.lblAboutDesc = new System.Windows.Forms.Label();
            this.linkLabelPdaSol = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAboutOk = new System.Windows.Forms.Button();
            this.panelAbout = new System.Windows.Forms.Panel();
            this.labelBuild = new System.Windows.Forms.Label();
            this.btnDemo = new System.Windows.Forms.Button();
            this.lblReg = new System.Windows.Forms.Label();
            this.lblRegID = new System.Windows.Forms.Label();
            this.labelAcctType = new System.Windows.Forms.Label();
            this.btnRecOk = new System.Windows.Forms.Button();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.txtBoxReg = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.panelRegister = new System.Windows.Forms.Panel();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemPassGen = new System.Windows.Forms.MenuItem();
            this.menuItemPrefs = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemChangePassword = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.btnLoginNew = new System.Windows.Forms.Button();
            this.comboUser = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtBoxPW = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.listViewRecs = new System.Windows.Forms.ListView();
            this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.toolBar1 = new System.Windows.Forms.ToolBar();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.txtBoxUser = new System.Windows.Forms.TextBox();
            this.lblUserNew = new System.Windows.Forms.Label();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.lblPwNew = new System.Windows.Forms.Label();
            this.btnCancelPnl2 = new System.Windows.Forms.Button();
            this.pnlRecInfo = new System.Windows.Forms.Panel();
            this.picBoxRecIcon = new System.Windows.Forms.PictureBox();
            this.btnOkPnl2 = new System.Windows.Forms.Button();
            this.timerMain = new IdleTimer();
            this.txtBoxVerify = new System.Windows.Forms.TextBox();
            this.panelNewUser = new System.Windows.Forms.Panel();
            this.lblPwVerify = new System.Windows.Forms.Label();
            this.panelAbout.SuspendLayout();
            this.panelRegister.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.pnlRecInfo.SuspendLayout();
            this.panelNewUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRecFld10
            // 
            this.lblRecFld10.Location = new System.Drawing.Point(92, 165);
            this.lblRecFld10.Name = "lblRecFld10";
            this.lblRecFld10.Size = new System.Drawing.Size(138, 18);
            this.lblRecFld10.Text = "-";
            // 
            // lblRecFld09
            // 
            this.lblRecFld09.Location = new System.Drawing.Point(92, 147);
            this.lblRecFld09.Name = "lblRecFld09";
            this.lblRecFld09.Size = new System.Drawing.Size(138, 18);
            this.lblRecFld09.Text = "-";
            // 
            // lblRecFld08
            // 
            this.lblRecFld08.Location = new System.Drawing.Point(92, 129);
            this.lblRecFld08.Name = "lblRecFld08";
            this.lblRecFld08.Size = new System.Drawing.Size(138, 18);
            this.lblRecFld08.Text = "-";
            // 
            // lblRecFld07
            // 
            this.lblRecFld07.Location = new System.Drawing.Point(92, 111);
            this.lblRecFld07.Name = "lblRecFld07";
            this.lblRecFld07.Size = new System.Drawing.Size(138, 18);
            this.lblRecFld07.Text = "-";
            // 
            // lblRecWebsite
            // 
            this.lblRecWebsite.Location = new System.Drawing.Point(92, 93);
            this.lblRecWebsite.Name = "lblRecWebsite";
            this.lblRecWebsite.Size = new System.Drawing.Size(138, 18);
            this.lblRecWebsite.Text = "-";
            // 
            // lblRecPhone
            // 
            this.lblRecPhone.Location = new System.Drawing.Point(92, 75);
            this.lblRecPhone.Name = "lblRecPhone";
            this.lblRecPhone.Size = new System.Drawing.Size(138, 18);
            this.lblRecPhone.Text = "-";
            // 
            // lblRecPwrd
            // 
            this.lblRecPwrd.Location = new System.Drawing.Point(92, 57);
            this.lblRecPwrd.Name = "lblRecPwrd";
            this.lblRecPwrd.Size = new System.Drawing.Size(138, 18);
            this.lblRecPwrd.Text = "-";
            // 
            // lblRecUsername
            // 
            this.lblRecUsername.Location = new System.Drawing.Point(92, 39);
            this.lblRecUsername.Name = "lblRecUsername";
            this.lblRecUsername.Size = new System.Drawing.Size(138, 18);
            this.lblRecUsername.Text = "-";
            // 
            // lblRecAcctName
            // 
            this.lblRecAcctName.Location = new System.Drawing.Point(92, 21);
            this.lblRecAcctName.Name = "lblRecAcctName";
            this.lblRecAcctName.Size = new System.Drawing.Size(138, 18);
            this.lblRecAcctName.Text = "-";
            // 
            // lblRecAcctType
            // 
            this.lblRecAcctType.Location = new System.Drawing.Point(92, 3);
            this.lblRecAcctType.Name = "lblRecAcctType";
            this.lblRecAcctType.Size = new System.Drawing.Size(115, 18);
            this.lblRecAcctType.Text = "-";
            // 
            // lblRecFld10_st
            // 
            this.lblRecFld10_st.Location = new System.Drawing.Point(4, 165);
            this.lblRecFld10_st.Name = "lblRecFld10_st";
            this.lblRecFld10_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecFld10_st.Text = "Field 10:";
            this.lblRecFld10_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecFld09_st
            // 
            this.lblRecFld09_st.Location = new System.Drawing.Point(4, 147);
            this.lblRecFld09_st.Name = "lblRecFld09_st";
            this.lblRecFld09_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecFld09_st.Text = "Field 9:";
            this.lblRecFld09_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecFld08_st
            // 
            this.lblRecFld08_st.Location = new System.Drawing.Point(4, 129);
            this.lblRecFld08_st.Name = "lblRecFld08_st";
            this.lblRecFld08_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecFld08_st.Text = "Field 8:";
            this.lblRecFld08_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecFld07_st
            // 
            this.lblRecFld07_st.Location = new System.Drawing.Point(4, 111);
            this.lblRecFld07_st.Name = "lblRecFld07_st";
            this.lblRecFld07_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecFld07_st.Text = "Field 7:";
            this.lblRecFld07_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecWebsite_st
            // 
            this.lblRecWebsite_st.Location = new System.Drawing.Point(4, 93);
            this.lblRecWebsite_st.Name = "lblRecWebsite_st";
            this.lblRecWebsite_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecWebsite_st.Text = "Website:";
            this.lblRecWebsite_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRecPhone_st
            // 
            this.lblRecPhone_st.Location = new System.Drawing.Point(4, 75);
            this.lblRecPhone_st.Name = "lblRecPhone_st";
            this.lblRecPhone_st.Size = new System.Drawing.Size(85, 18);
            this.lblRecPhone_st.Text = "Phone:";
            this.lblRecPhone_st.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPassPin
            // 
            this.labelPassPin.Location = new System.Drawing.Point(4, 57);
            this.labelPassPin.Name = "labelPassPin";
            this.labelPassPin.Size = new System.Drawing.Size(85, 18);
            this.labelPassPin.Text = "Password/PIN:";
            this.labelPassPin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(4, 39);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(85, 18);
            this.labelUsername.Text = "Username:";
            this.labelUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelAcctName
            // 
            this.labelAcctName.Location = new System.Drawing.Point(4, 21);
            this.labelAcctName.Name = "labelAcctName";
            this.labelAcctName.Size = new System.Drawing.Size(85, 18);
            this.labelAcctName.Text = "Acct Name:";
            this.labelAcctName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOwner
            // 
            this.lblOwner.Location = new System.Drawing.Point(106, 185);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(131, 20);
            this.lblOwner.Text = "--";
            // 
            // labelRegTo
            // 
            this.labelRegTo.Location = new System.Drawing.Point(10, 185);
            this.labelRegTo.Name = "labelRegTo";
            this.labelRegTo.Size = new System.Drawing.Size(90, 20);
            this.labelRegTo.Text = "Registered to:";
            this.labelRegTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(84, 127);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(73, 14);
            this.labelVersion.Text = "Ver. 1.0";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAboutDesc
            // 
            this.lblAboutDesc.Location = new System.Drawing.Point(7, 41);
            this.lblAboutDesc.Name = "lblAboutDesc";
            this.lblAboutDesc.Size = new System.Drawing.Size(226, 62);
            this.lblAboutDesc.Text = "Use Identity Locker to Protect";
            this.lblAboutDesc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // linkLabelPdaSol
            // 
            this.linkLabelPdaSol.Location = new System.Drawing.Point(38, 143);
            this.linkLabelPdaSol.Name = "linkLabelPdaSol";
            this.linkLabelPdaSol.Size = new System.Drawing.Size(164, 19);
            this.linkLabelPdaSol.TabIndex = 2;
            this.linkLabelPdaSol.Text = "www.vendor-site.example";
            this.linkLabelPdaSol.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(240, 268);
            this.treeView1.TabIndex = 22;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnAboutOk
            // 
            this.btnAboutOk.Location = new System.Drawing.Point(93, 233);
            this.btnAboutOk.Name = "btnAboutOk";
            this.btnAboutOk.Size = new System.Drawing.Size(55, 23);
            this.btnAboutOk.TabIndex = 0;
            this.btnAboutOk.Text = "OK";
            this.btnAboutOk.Click += new System.EventHandler(this.btnAboutOk_Click);
            // 
            // panelAbout
            // 
            this.panelAbout.Controls.Add(this.labelBuild);
            this.panelAbout.Controls.Add(this.btnAboutOk);
            this.panelAbout.Controls.Add(this.lblOwner);
            this.panelAbout.Controls.Add(this.labelRegTo);
            this.panelAbout.Controls.Add(this.labelVersion);
            this.panelAbout.Controls.Add(this.lblAboutDesc);
            this.panelAbout.Controls.Add(this.linkLabelPdaSol);
            this.panelAbout.Controls.Add(this.pictureBox1);
            this.panelAbout.Location = new System.Drawing.Point(0, 0);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Size = new System.Drawing.Size(240, 268);
            this.panelAbout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelAbout_MouseUp);
            // 
            // labelBuild
            // 
            this.labelBuild.Location = new System.Drawing.Point(30, 109);
            this.labelBuild.Name = "labelBuild";
            this.labelBuild.Size = new System.Drawing.Size(180, 14);
            this.labelBuild.Text = "Identity Locker WM Standard";
            this.labelBuild.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDemo
            // 
            this.btnDemo.Location = new System.Drawing.Point(127, 151);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new System.Drawing.Size(72, 23);
            this.btnDemo.TabIndex = 0;
            this.btnDemo.Text = "Demo";
            this.btnDemo.Visible = false;
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(6, 4);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(224, 58);
            this.lblReg.Text = "This program can be used free for 15-days from the date of installation. An unlock key will be required to continue using it beyond that time.";
            this.lblReg.Visible = false;
            // 
            // lblRegID
            // 
            this.lblRegID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
            this.lblRegID.Location = new System.Drawing.Point(0, 69);
            this.lblRegID.Name = "lblRegID";
            this.lblRegID.Size = new System.Drawing.Size(119, 19);
            this.lblRegID.Text = "Device Owner Name";
            this.lblRegID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRegID.Visible = false;
            // 
            // labelAcctType
            // 
            this.labelAcctType.Location = new System.Drawing.Point(4, 3);
            this.labelAcctType.Name = "labelAcctType";
            this.labelAcctType.Size = new System.Drawing.Size(85, 18);
            this.labelAcctType.Text = "Acct Type:";
            this.labelAcctType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnRecOk
            // 
            this.btnRecOk.Location = new System.Drawing.Point(91, 190);
            this.btnRecOk.Name = "btnRecOk";
            this.btnRecOk.Size = new System.Drawing.Size(55, 23);
            this.btnRecOk.TabIndex = 21;
            this.btnRecOk.Text = "OK";
            this.btnRecOk.Click += new System.EventHandler(this.btnRecOk_Click);
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblOwnerName.Location = new System.Drawing.Point(123, 69);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(113, 18);
            this.lblOwnerName.Text = "Owner Name";
            // 
            // txtBoxReg
            // 
            this.txtBoxReg.BackColor = System.Drawing.SystemColors.Info;
            this.txtBoxReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
            this.txtBoxReg.Location = new System.Drawing.Point(48, 113);
            this.txtBoxReg.Name = "txtBoxReg";
            this.txtBoxReg.Size = new System.Drawing.Size(140, 20);
            this.txtBoxReg.TabIndex = 4;
            this.txtBoxReg.Text = "Enter unlock key here";
            this.txtBoxReg.Visible = false;
            this.txtBoxReg.GotFocus += new System.EventHandler(this.txtBoxReg_GotFocus);
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(38, 151);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(72, 23);
            this.btnReg.TabIndex = 5;
            this.btnReg.Text = "Register";
            this.btnReg.Visible = false;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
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
            this.panelRegister.Location = new System.Drawing.Point(2, 2);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Size = new System.Drawing.Size(236, 184);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItemAbout);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItemPassGen);
            this.menuItem1.MenuItems.Add(this.menuItemPrefs);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.MenuItems.Add(this.menuItemChangePassword);
            this.menuItem1.MenuItems.Add(this.menuItemExit);
            this.menuItem1.Text = "Menu";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // menuItemPassGen
            // 
            this.menuItemPassGen.Text = "Make/Check Passwords";
            this.menuItemPassGen.Click += new System.EventHandler(this.menuItemPassGen_Click);
            // 
            // menuItemPrefs
            // 
            this.menuItemPrefs.Text = "Preferences";
            this.menuItemPrefs.Click += new System.EventHandler(this.menuItemPrefs_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "-";
            // 
            // menuItemChangePassword
            // 
            this.menuItemChangePassword.Text = "Change Password";
            this.menuItemChangePassword.Click += new System.EventHandler(this.menuItemChangePassword_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.Color.DarkKhaki;
            this.panelLogin.Controls.Add(this.btnLoginNew);
            this.panelLogin.Controls.Add(this.comboUser);
            this.panelLogin.Controls.Add(this.lblUser);
            this.panelLogin.Controls.Add(this.txtBoxPW);
            this.panelLogin.Controls.Add(this.lblPassword);
            this.panelLogin.Controls.Add(this.btnCancel);
            this.panelLogin.Controls.Add(this.btnOK);
            this.panelLogin.Location = new System.Drawing.Point(7, 86);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(222, 90);
            this.panelLogin.Paint += new System.Windows.Forms.PaintEventHandler(this.MainFormLoginPanel_Paint);
            // 
            // btnLoginNew
            // 
            this.btnLoginNew.BackColor = System.Drawing.Color.White;
            this.btnLoginNew.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnLoginNew.Location = new System.Drawing.Point(199, 8);
            this.btnLoginNew.Name = "btnLoginNew";
            this.btnLoginNew.Size = new System.Drawing.Size(18, 18);
            this.btnLoginNew.TabIndex = 0;
            this.btnLoginNew.Text = "+";
            this.btnLoginNew.Click += new System.EventHandler(this.btnLoginNewUser_Click);
            // 
            // comboUser
            // 
            this.comboUser.Location = new System.Drawing.Point(74, 6);
            this.comboUser.Name = "comboUser";
            this.comboUser.Size = new System.Drawing.Size(118, 22);
            this.comboUser.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(3, 9);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(65, 18);
            this.lblUser.Text = "Username";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBoxPW
            // 
            this.txtBoxPW.Location = new System.Drawing.Point(74, 32);
            this.txtBoxPW.Name = "txtBoxPW";
            this.txtBoxPW.PasswordChar = '*';
            this.txtBoxPW.Size = new System.Drawing.Size(118, 21);
            this.txtBoxPW.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(3, 35);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(65, 18);
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(132, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 22);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(36, 62);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(55, 22);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnLoginOK_Click);
            // 
            // listViewRecs
            // 
            this.listViewRecs.Location = new System.Drawing.Point(0, 0);
            this.listViewRecs.Name = "listViewRecs";
            this.listViewRecs.Size = new System.Drawing.Size(240, 265);
            this.listViewRecs.TabIndex = 21;
            this.listViewRecs.View = System.Windows.Forms.View.Details;
            this.listViewRecs.SelectedIndexChanged += new System.EventHandler(this.listViewRecs_SelectedIndexChanged);
            this.listViewRecs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewRecs_KeyUp);
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.ImageIndex = 5;
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.ImageIndex = 0;
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.ImageIndex = 1;
            // 
            // toolBar1
            // 
            this.toolBar1.Buttons.Add(this.toolBarButton1);
            this.toolBar1.Buttons.Add(this.toolBarButton2);
            this.toolBar1.Buttons.Add(this.toolBarButton3);
            this.toolBar1.Buttons.Add(this.toolBarButton4);
            this.toolBar1.Buttons.Add(this.toolBarButton5);
            this.toolBar1.Buttons.Add(this.toolBarButton6);
            this.toolBar1.Buttons.Add(this.toolBarButton7);
            this.toolBar1.Buttons.Add(this.toolBarButton8);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.ImageIndex = 2;
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.ImageIndex = 3;
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.ImageIndex = 6;
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.ImageIndex = 4;
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.ImageIndex = 4;
            // 
            // txtBoxUser
            // 
            this.txtBoxUser.AcceptsTab = true;
            this.txtBoxUser.Location = new System.Drawing.Point(116, 6);
            this.txtBoxUser.Name = "txtBoxUser";
            this.txtBoxUser.Size = new System.Drawing.Size(96, 21);
            this.txtBoxUser.TabIndex = 4;
            // 
            // lblUserNew
            // 
            this.lblUserNew.Location = new System.Drawing.Point(3, 9);
            this.lblUserNew.Name = "lblUserNew";
            this.lblUserNew.Size = new System.Drawing.Size(107, 18);
            this.lblUserNew.Text = "Create Username";
            this.lblUserNew.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.Location = new System.Drawing.Point(116, 29);
            this.txtBoxPassword.Name = "txtBoxPassword";
            this.txtBoxPassword.PasswordChar = '*';
            this.txtBoxPassword.Size = new System.Drawing.Size(96, 21);
            this.txtBoxPassword.TabIndex = 6;
            // 
            // lblPwNew
            // 
            this.lblPwNew.Location = new System.Drawing.Point(3, 31);
            this.lblPwNew.Name = "lblPwNew";
            this.lblPwNew.Size = new System.Drawing.Size(107, 18);
            this.lblPwNew.Text = "Create Password";
            this.lblPwNew.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancelPnl2
            // 
            this.btnCancelPnl2.Location = new System.Drawing.Point(132, 79);
            this.btnCancelPnl2.Name = "btnCancelPnl2";
            this.btnCancelPnl2.Size = new System.Drawing.Size(55, 22);
            this.btnCancelPnl2.TabIndex = 8;
            this.btnCancelPnl2.Text = "Cancel";
            this.btnCancelPnl2.Click += new System.EventHandler(this.btnCancelPnl2_Click);
            // 
            // pnlRecInfo
            // 
            this.pnlRecInfo.BackColor = System.Drawing.SystemColors.Info;
            this.pnlRecInfo.Controls.Add(this.picBoxRecIcon);
            this.pnlRecInfo.Controls.Add(this.lblRecFld10);
            this.pnlRecInfo.Controls.Add(this.lblRecFld09);
            this.pnlRecInfo.Controls.Add(this.lblRecFld08);
            this.pnlRecInfo.Controls.Add(this.lblRecFld07);
            this.pnlRecInfo.Controls.Add(this.lblRecWebsite);
            this.pnlRecInfo.Controls.Add(this.lblRecPhone);
            this.pnlRecInfo.Controls.Add(this.lblRecPwrd);
            this.pnlRecInfo.Controls.Add(this.lblRecUsername);
            this.pnlRecInfo.Controls.Add(this.lblRecAcctName);
            this.pnlRecInfo.Controls.Add(this.lblRecAcctType);
            this.pnlRecInfo.Controls.Add(this.lblRecFld10_st);
            this.pnlRecInfo.Controls.Add(this.lblRecFld09_st);
            this.pnlRecInfo.Controls.Add(this.lblRecFld08_st);
            this.pnlRecInfo.Controls.Add(this.lblRecFld07_st);
            this.pnlRecInfo.Controls.Add(this.lblRecWebsite_st);
            this.pnlRecInfo.Controls.Add(this.lblRecPhone_st);
            this.pnlRecInfo.Controls.Add(this.labelPassPin);
            this.pnlRecInfo.Controls.Add(this.labelUsername);
            this.pnlRecInfo.Controls.Add(this.labelAcctName);
            this.pnlRecInfo.Controls.Add(this.labelAcctType);
            this.pnlRecInfo.Controls.Add(this.btnRecOk);
            this.pnlRecInfo.Location = new System.Drawing.Point(2, 2);
            this.pnlRecInfo.Name = "pnlRecInfo";
            this.pnlRecInfo.Size = new System.Drawing.Size(236, 215);
            this.pnlRecInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRecInfo_Paint);
            // 
            // picBoxRecIcon
            // 
            this.picBoxRecIcon.Location = new System.Drawing.Point(211, 3);
            this.picBoxRecIcon.Name = "picBoxRecIcon";
            this.picBoxRecIcon.Size = new System.Drawing.Size(24, 24);
            this.picBoxRecIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnOkPnl2
            // 
            this.btnOkPnl2.Location = new System.Drawing.Point(36, 79);
            this.btnOkPnl2.Name = "btnOkPnl2";
            this.btnOkPnl2.Size = new System.Drawing.Size(55, 22);
            this.btnOkPnl2.TabIndex = 9;
            this.btnOkPnl2.Text = "OK";
            this.btnOkPnl2.Click += new System.EventHandler(this.btnOkPnl2_Click);
            // 
            // timerMain
            // 
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // txtBoxVerify
            // 
            this.txtBoxVerify.Location = new System.Drawing.Point(116, 52);
            this.txtBoxVerify.Name = "txtBoxVerify";
            this.txtBoxVerify.PasswordChar = '*';
            this.txtBoxVerify.Size = new System.Drawing.Size(96, 21);
            this.txtBoxVerify.TabIndex = 3;
            // 
            // panelNewUser
            // 
            this.panelNewUser.BackColor = System.Drawing.Color.DarkKhaki;
            this.panelNewUser.Controls.Add(this.lblPwVerify);
            this.panelNewUser.Controls.Add(this.txtBoxVerify);
            this.panelNewUser.Controls.Add(this.txtBoxUser);
            this.panelNewUser.Controls.Add(this.lblUserNew);
            this.panelNewUser.Controls.Add(this.txtBoxPassword);
            this.panelNewUser.Controls.Add(this.lblPwNew);
            this.panelNewUser.Controls.Add(this.btnCancelPnl2);
            this.panelNewUser.Controls.Add(this.btnOkPnl2);
            this.panelNewUser.Location = new System.Drawing.Point(7, 69);
            this.panelNewUser.Name = "panelNewUser";
            this.panelNewUser.Size = new System.Drawing.Size(222, 107);
            this.panelNewUser.Paint += new System.Windows.Forms.PaintEventHandler(this.MainFormNewUserPanel_Paint);
            // 
            // lblPwVerify
            // 
            this.lblPwVerify.Location = new System.Drawing.Point(3, 52);
            this.lblPwVerify.Name = "lblPwVerify";
            this.lblPwVerify.Size = new System.Drawing.Size(107, 18);
            this.lblPwVerify.Text = "Verify Password";
            this.lblPwVerify.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.panelRegister);
            this.Controls.Add(this.pnlRecInfo);
            this.Controls.Add(this.panelNewUser);
            this.Controls.Add(this.panelLogin);
            this.Controls.Add(this.panelAbout);
            this.Controls.Add(this.listViewRecs);
            this.Controls.Add(this.treeView1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "MainForm";
            this.Text = "Identity locker";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panelAbout.ResumeLayout(false);
            this.panelRegister.ResumeLayout(false);
            this.panelLogin.ResumeLayout(false);
            this.pnlRecInfo.ResumeLayout(false);
            this.panelNewUser.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Rearranges the controls for the new orientation, but only after the constructor has
		/// finished.
		/// </summary>
		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			if(mFormLoaded)
			{
				CheckOrientation();
			}
		}

		/// <summary>
		/// Does nothing when no user name is chosen. Otherwise it decrypts that user's .pwv file
		/// with the typed password; a load error reads as a wrong password.
		/// </summary>
		private void btnLoginOK_Click(object sender, System.EventArgs e)
		{
			if(comboUser.Text != "")
			{
				bool chkErr = true;
				string filePath = CST.GetFilePath(comboUser.Text + ".pwv");

                Functions.BlowLoadDataFromFile(filePath, txtBoxPW.Text, out chkErr);
				
				if(chkErr == false)
				{
					// show cursor...wait
					Cursor.Current = Cursors.WaitCursor;	

					// The idle timer starts only here, after a good login.
					timerMain.Enabled = true;
					timerMain.Interval = Global.Instance.TmrLen;		
					
					Global.Instance.CurrentUser = comboUser.Text;
					// CurUserKey keeps the password for the rest of the session. DeleteRecord and
					// the other saves use it to encrypt the file again.
					Global.Instance.CurUserKey = txtBoxPW.Text;
					Global.Instance.LoggedIn = true;
					
					panelLogin.Hide();
					pictureBox2.Hide();
					listViewRecs.Show();
					// The image lists have to exist before SetIcons hands them to the views and
					// PopulateListView fills them.
					CreateImageLists();
					SetIcons();				
					Functions.PopulateListView(listViewRecs, treeView1);	
					if (Global.Instance.ListViewStyle == Global.RecViewStyle.details)
					{
						listViewRecs.Show();
						treeView1.Hide();
					}
					else
					{
						listViewRecs.Hide();
						treeView1.Show();
					}
					ToolBarEnableNav();
			
					// show default cursor
					Cursor.Current = Cursors.Default;

					// disable input panel if used
					inputPanel1.Enabled = false;
				}
				else
				{
					// incorrect uname/pw combo
					MessageBox.Show("Incorrect Password", "Error", MessageBoxButtons.OK , MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Closing the form started by Application.Run ends the program.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens the new-user panel from the login screen. Because LoggedIn is false,
		/// btnOkPnl2_Click treats it as creating a user.
		/// </summary>
		private void btnLoginNewUser_Click(object sender, System.EventArgs e)
		{
			panelLogin.Hide();
			panelNewUser.Show();
		}

		private void MainFormLoginPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Functions.DrawBlueBorder(panelLogin,e);
		}
	}
}
