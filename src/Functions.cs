/*
 * Static helpers for a Windows Mobile forms application that save and load three kinds of data.
 * Category lists are stored as XML, with every attribute value encrypted by xTea. Per-user record
 * lists and a three-value settings list are stored in a length-prefixed binary layout written
 * through BlowfishStream. Loading fills shared lists on Global (mAllRecs, mListRecsArray,
 * mCategoryArray, mRegArray), and the UI helpers read those lists to build list views, tree views
 * and combo boxes. Each binary file starts with a count and that count XORed with
 * JALTARIA_DATA_MASK, followed by items whose fields are one length byte plus UTF-16 bytes in a
 * fixed order, so every Save method and its Load counterpart must list fields in the same
 * sequence. The remaining members handle clipboard edits on text boxes, icon choice by screen
 * resolution, date reformatting from registry values and a number derived from a name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using System.Globalization;
using Microsoft.WindowsCE.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using ObveTec.Crypto;
using TeaCrypto.XTea;

namespace Identity_Lock_WM
{
	/// <summary>
	/// Holds only static members plus an empty constructor; its shared data lives on Global, so the
	/// calls here read and replace lists such as Global.mAllRecs, Global.mListRecsArray,
	/// Global.mCategoryArray and Global.mRegArray rather than instance fields.
	/// </summary>
	public class Functions 
	{
        /// <summary>
        /// Key passed to every xTea call on Categories.xml, both when SaveCategories encrypts each
        /// attribute and when LoadCategories decrypts it; changing it means files written earlier
        /// no longer decrypt to the same values.
        /// </summary>
        private const String m_EncryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// Element name written for each category by SaveCategories; LoadCategories picks nodes by
        /// comparing reader.Name with this same constant, so the writer and the reader agree only
        /// through it.
        /// </summary>
        private const String m_xmlNodeCatAttr = "Tqv3oQxz";

        /// <summary>
        /// XOR mask for the check word in the binary file headers: writers store count ^ mask right
        /// after the count and readers recompute it. With three records the header is 3 followed by
        /// 0x0E3321AB. It is a static field rather than a const, so assigning it at run time
        /// changes what both sides compute, and files written under the old value then fail the
        /// check.
        /// </summary>
        public static int JALTARIA_DATA_MASK = 0x0E3321A8;

        /// <summary>
        /// A 127-character string encodes to 254 UTF-16 bytes, which fits both the one-byte length
        /// prefix used by the binary writers and the 256-byte temporary buffer that the binary
        /// readers copy each field into.
        /// </summary>
        public const int MAX_ITEM_CHARS = 127;

        // variables and enums
        public enum RecordOpts
        {
            /// <summary>
            /// The value passed to BlowSaveDataToFile selects the confirmation message it shows
            /// after a save; deletedRecord shows none.
            /// </summary>
            newRecord       = 0,
            newUser         = 1,
            deletedRecord   = 2,
            updateRecord    = 3,
            changePassword  = 4
        };

    
		/// <summary>
		/// All helpers are static, so constructing an instance sets up no state.
		/// </summary>
		public Functions()
		{
			
		}

        /// <summary>
        /// Writes every category in the list to Categories.xml under the data path, replacing the
        /// file's contents. Each category becomes one element with three encrypted attributes in
        /// the order id, name, Dirty. LoadCategories reads them back by position rather than by
        /// attribute name, so this order must not change. An empty list returns before the writer
        /// is created, which leaves the existing file untouched. Failures show a message box and
        /// are not passed to the caller.
        /// </summary>
        public static void SaveCategories(ArrayList arrCategory)
        {
            int arrCount = arrCategory.Count;
            XmlTextWriter writer = null;

            try
            {
                // don't save empty lists
                if (arrCount == 0) // save the existing file
                {
                    return;
                }

                // set the path
                string filePath = CST.GetFilePath("Categories.xml");

                // create the xmlwriter object and write some raw data
                writer = new XmlTextWriter(filePath, System.Text.Encoding.UTF8);

                // The whole document is built in memory and handed to the writer in a single
                // WriteTo call at the end, so every category is encrypted before anything is
                // written through the writer.
                XmlDocument xmlDoc = new XmlDocument();

                //create the root xml element node
                XmlNode rootNode = xmlDoc.CreateNode(XmlNodeType.Element, "Root", "");

                //create the declaration node
                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "");

                //insert the declaration
                XmlElement root = xmlDoc.DocumentElement;
                // DocumentElement is still null here because nothing has been appended yet, and
                // InsertBefore with a null reference node appends, so the declaration becomes the
                // first child and the Root element appended next follows it.
                xmlDoc.InsertBefore(xmlDeclaration, root);

                //create and insert the rootnode
                xmlDoc.AppendChild(rootNode);

                //declare variables to be used inside the loop
                XmlNode node;
                // The three attribute names are fixed strings matched only by the files already
                // written; LoadCategories ignores the names and relies on their order.
                XmlAttribute attr1, attr2, attr3;

                // write out the xml data from the ArrayList
                foreach (Category myCategory in arrCategory)
                {
                    //create the root xml element
                    node = xmlDoc.CreateNode(XmlNodeType.Element, m_xmlNodeCatAttr, "");

                    //create the attribute for node
                    attr1 = xmlDoc.CreateAttribute("We34s");
                    // UniqueID, CatName and Dirty are each encrypted separately with m_EncryptKey,
                    // so every element carries three independent encrypted strings.
                    attr1.Value = xTea.EncryptString(myCategory.UniqueID, m_EncryptKey);

                    attr2 = xmlDoc.CreateAttribute("xQf2");
                    attr2.Value = xTea.EncryptString(myCategory.CatName, m_EncryptKey);

                    attr3 = xmlDoc.CreateAttribute("yMEa");
                    // Dirty is saved as well, so categories marked "2" stay in the file and are
                    // hidden later by FillCategoryCombo instead of being dropped here.
                    attr3.Value = xTea.EncryptString(myCategory.Dirty, m_EncryptKey);

                    //append the attribute to it's root node
                    node.Attributes.Append( attr1 );
                    node.Attributes.Append( attr2 );
                    node.Attributes.Append( attr3 );

                    //append the node to rootNode.
                    rootNode.AppendChild(node);
                }

                //write elements to disk
                xmlDoc.WriteTo (writer);
                
                //close the writer
                writer.Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown and the exception is not rethrown, so callers cannot
                // tell that the save failed. The writer is closed here when it exists, because the
                // close at the end of the try block was skipped.
                MessageBox.Show(ex.Message, "Writing Error");

                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Appends the categories from Categories.xml to the given list without clearing it first;
        /// if the file does not exist, nothing is added. Every start element named m_xmlNodeCatAttr
        /// yields one Category built from its first three attributes in document order, each
        /// decrypted with m_EncryptKey. Any exception closes the reader and is swallowed, so
        /// categories read before the failure stay in the list and the caller just sees a shorter
        /// list. FillCategoryArray treats a list that is still empty as having no saved categories.
        /// </summary>
        public static void LoadCategories(ArrayList arrList)
        {
            // if no file exists, then don't read it
            string filePath = CST.GetFilePath("Categories.xml");

            if (File.Exists(filePath))
            {

                //create and instanciate the xml reader object
                XmlTextReader reader = new XmlTextReader(filePath);

                try
                {
                    //declare the category object
                    Category myCategory;

                    //loop through the file
                    while (reader.Read())
                    {
                        // The name check alone would also match an end tag of the same element, so
                        // the NodeType test below keeps only start elements and each category is
                        // created once.
                        if (reader.Name == m_xmlNodeCatAttr)
                        {
                            //get the node type
                            XmlNodeType nType = reader.NodeType;

                            //if it's an element, then check it's attributes
                            if (nType == XmlNodeType.Element)
                            {
                                //instanciate a Category
                                myCategory = new Category();

                                //get the first attribute and show
                                reader.MoveToNextAttribute();
                                // From the element, the first MoveToNextAttribute lands on its
                                // first attribute. The three calls read id, name and Dirty
                                // strictly by position, matching the order in which SaveCategories
                                // appends them.
                                myCategory.UniqueID = xTea.Decrypt(reader.Value, m_EncryptKey);

                                reader.MoveToNextAttribute();
                                myCategory.CatName = xTea.Decrypt(reader.Value, m_EncryptKey);

                                reader.MoveToNextAttribute();
                                myCategory.Dirty = xTea.Decrypt(reader.Value, m_EncryptKey);

                                //add to the arraylist
                                arrList.Add(myCategory);

                            } // end of the if element
                        }
                    } // end of the loop

                    //close the xml reader
                    reader.Close();
                }
                //dont handle the exceptions
                catch 
                {
                    // Closing here releases the file even when decryption or parsing throws
                    // partway through the document.
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Adds ten columns to listView and loads the current user's encrypted file into
        /// Global.mAllRecs with Global.Instance.CurUserKey. On success it adds one list row for
        /// each record whose Dirty is not "2" and rebuilds treeView1 with one parent node per run
        /// of equal account types. Columns and rows are appended to whatever listView already
        /// holds. When the file fails to load, no rows or tree nodes are added and no message is
        /// shown here; only exceptions from the display loop reach the message box.
        /// </summary>
        public static void PopulateListView(ListView listView, TreeView treeView1)
        {
            // clear treeview (of all items)
            treeView1.Nodes.Clear();

            // set the columns width as percent of the width
            listView.Columns.Add("Acct Type", Global.Instance.FactorWidth * 80, HorizontalAlignment.Left);
            // Each width is a base pixel count multiplied by FactorWidth; with FactorWidth 2 the
            // first column is 160 pixels wide and this one 146.
            listView.Columns.Add("Acct Name", Global.Instance.FactorWidth * 73, HorizontalAlignment.Left);
            listView.Columns.Add("Username", Global.Instance.FactorWidth * 70, HorizontalAlignment.Left);
            listView.Columns.Add("Password/PIN", Global.Instance.FactorWidth * 70, HorizontalAlignment.Left);
            listView.Columns.Add("Phone", Global.Instance.FactorWidth * 70, HorizontalAlignment.Left);
            listView.Columns.Add("Field 6", Global.Instance.FactorWidth * 60, HorizontalAlignment.Left);
            listView.Columns.Add("Field 7", Global.Instance.FactorWidth * 60, HorizontalAlignment.Left);
            listView.Columns.Add("Field 8", Global.Instance.FactorWidth * 60, HorizontalAlignment.Left);
            listView.Columns.Add("Field 9", Global.Instance.FactorWidth * 60, HorizontalAlignment.Left);
            listView.Columns.Add("Field 10", Global.Instance.FactorWidth * 60, HorizontalAlignment.Left);

            // set the filepath to open
			string filePath = CST.GetFilePath(Global.Instance.CurrentUser + ".pwv");

            // Overwritten through the out parameter of BlowLoadDataFromFile before it is read.
            bool bInvalidPwd = true;

            // note what category we are on
            string prevParent = string.Empty;

            /*********************************
             * Load the entire dataset in
             *********************************/

            // disable redrawing and speed it up a little
            treeView1.BeginUpdate();

            treeView1.Nodes.Clear();
            // Stays true until the first parent node is created. It decides whether a finished
            // group must be added when the account type changes, and whether the last group is
            // added after the loop.
            bool empty = true;

            try
            {
                // initialize the root and child nodes
                TreeNode RootNode = new TreeNode();
                TreeNode ChildNode;

                // load the blowfish 'Identity Locker' file
				BlowLoadDataFromFile(filePath, Global.Instance.CurUserKey, out bInvalidPwd);
            
                // populate the listview with items
                if (bInvalidPwd == false)
                {
                    // A fresh list replaces Global.mListRecsArray only when the file loaded. It
                    // receives the visible records in the same order as the rows appended below,
                    // so the nth row added in this call matches its nth entry. If loading failed,
                    // the previous list is kept.
                    Global.mListRecsArray = new ArrayList();

                    foreach (Record myRec in Global.mAllRecs)
                    {
                        // don't display deleted records
                        if (myRec.Dirty != "2")
                        {
                            // Records with Dirty "2" are skipped here, so they appear neither in
                            // the list view, nor in the tree, nor in Global.mListRecsArray. They
                            // do remain in Global.mAllRecs, and BlowSaveItems writes them back.
                            Global.mListRecsArray.Add(myRec);

                            // display the list view

                            ListViewItem listItem = new ListViewItem();
                            // IconID must be decimal integer text. A non-numeric value throws
                            // FormatException, the catch below shows it, and the records after
                            // that point are not displayed.
                            listItem.ImageIndex = Int32.Parse(myRec.IconID, CultureInfo.InvariantCulture);
                            // The text and sub-items follow the column order added above, so
                            // Password sits under Password/PIN, Field5 lands under the Phone
                            // column, and Field6 to Field10 under the numbered Field columns.
                            listItem.Text = myRec.AcctType;
                            listItem.SubItems.Add(myRec.AcctName);
                            listItem.SubItems.Add(myRec.Username);
                            listItem.SubItems.Add(myRec.Password);
                            listItem.SubItems.Add(myRec.Field5);
                            listItem.SubItems.Add(myRec.Field6);
                            listItem.SubItems.Add(myRec.Field7);
                            listItem.SubItems.Add(myRec.Field8);
                            listItem.SubItems.Add(myRec.Field9);
                            listItem.SubItems.Add(myRec.Field10);
                            listView.Items.Add(listItem);

                            // display the treeview
                        
                            ChildNode = new TreeNode();
                            // Tree leaves show the account name with the same icon index as the
                            // list row.
                            ChildNode.ImageIndex = Int32.Parse(myRec.IconID, CultureInfo.InvariantCulture);
                            ChildNode.Text = myRec.AcctName;
							// The tag carries the record's UniqueID, so code handling a tree
							// selection can find the record by id rather than by position.
							ChildNode.Tag = myRec.UniqueID;
                            
                            // Grouping compares only with the previous visible record, so records
                            // must already be ordered by account type to get one parent per type.
                            // With types Savings, Internet, Savings in that order, the tree gets
                            // three parent nodes, two of them named Savings.
                            if (myRec.AcctType != prevParent)
                            {
                                prevParent = myRec.AcctType;

                                // if not the first Root Node, then add it
                                if (empty == false)
                                {
                                    // A finished group is added only when the next one starts, so
                                    // each parent goes into the tree after all its children are
                                    // attached.
                                    treeView1.Nodes.Add(RootNode);
                                }

                                empty = false;

                                // The new parent takes the current record's type; the child built
                                // above is attached to it on the next line.
                                RootNode = new TreeNode();
                                RootNode.Text = myRec.AcctType;
                            }

                            RootNode.Nodes.Add(ChildNode);
                        
                        } // end of the not deleted item
                    } // end of the foreach loop
                }

                // The last group is never closed by a type change inside the loop, so it is added
                // here. empty stays true when no record was shown, so no empty parent is added.
                if (empty == false)
                {
                    treeView1.Nodes.Add(RootNode);
                }

                listView.FullRowSelect = true;

                // show the listView
                listView.Update();

                // enable again and refresh
                treeView1.EndUpdate();
            }
            // in case an error is thrown, show it
            catch (Exception err)
            {
                // EndUpdate is repeated here because the call in the try block is skipped on an
                // exception, and without it the tree would stay in its no-redraw state.
                treeView1.EndUpdate();
                MessageBox.Show(err.Message);
            }
        } // end of PopulateListView

        /// <summary>
        /// Fills the combo box with the user names found in the data directory, one per .pwv file,
        /// sorted with ArrayList's default string comparison. A new ArrayList is bound as the
        /// DataSource on each call, so earlier contents are replaced rather than appended to.
        /// </summary>
        public static void FillUserNameArrayList(ComboBox comboBox)
        {
            // declare variables
            ArrayList myArray = new ArrayList();
            
			string strPath = CST.GetFilePath();

            // Used to cut the directory prefix off each returned path; this works because
            // Directory.GetFiles returns paths that begin with the directory string it was given.
            int pathLength = strPath.Length;

            string str = string.Empty;

            // get the pwv files in that path
            string[] files = Directory.GetFiles(strPath, "*.pwv");

            // cycle through the file names and add them to the arraylist
            foreach (string file in files)
            {
                // remove the extension from the file
                str = file.Remove(file.Length - 4, 4);

                // remove the full path name from the file
                str = str.Remove(0, pathLength);

                // remove the backslash [place the path it creates] from the name
                str = str.Replace("\\", "");

                myArray.Add(str);
            }

            // sort the array
            myArray.Sort();

            // fill the data to the combobox
            comboBox.DataSource = myArray;
        }

        
        /// <summary>
        /// Returns the executing assembly's version in Version.ToString form, for example 1.2.0.0.
        /// </summary>
        public static string AssemblyVersion
        {
            get 
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName = executingAssembly.GetName();
                
                return assemblyName.Version.ToString();   
            }
        }

        /// <summary>
        /// Draws a one-pixel black outline inset one pixel from the panel's current edges; a 100 by
        /// 50 panel gets a rectangle at (1,1) sized 98 by 48. The pen is created and disposed on
        /// every paint.
        /// </summary>
        public static void DrawBlueBorder(Panel panel, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle();
            rect.X = 1;
            rect.Y = 1;
            rect.Height = panel.Height - 2;
            rect.Width = panel.Width - 2;

            // draw rectangle
            using (Pen pen = new Pen(Color.Black))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
        }

        /// <summary>
        /// Chooses the icon for IconID from the 25 numbered resources 0 to 24. The 24-pixel set is
        /// used when FactorWidth is below 2 and the 48-pixel set otherwise. Any other id, including
        /// a negative one, falls back to image 0 of the chosen size.
        /// </summary>
        public static void SetPicBox(PictureBox picBoxIcon, int IconID)
        {
            // resize for low res devices
            if (Global.Instance.FactorWidth < 2)
            {
                // if on LoRes mode, set the 24 x 24 image
                switch (IconID)
                {
                    case 0:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image00_24;
                        break;
                    case 1:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image01_24;
                        break;
                    case 2:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image02_24;
                        break;
                    case 3:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image03_24;
                        break;
                    case 4:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image04_24;
                        break;
                    case 5:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image05_24;
                        break;
                    case 6:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image06_24;
                        break;
                    case 7:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image07_24;
                        break;
                    case 8:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image08_24;
                        break;
                    case 9:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image09_24;
                        break;
                    case 10:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image10_24;
                        break;
                    case 11:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image11_24;
                        break;
                    case 12:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image12_24;
                        break;
                    case 13:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image13_24;
                        break;
                    case 14:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image14_24;
                        break;
                    case 15:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image15_24;
                        break;
                    case 16:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image16_24;
                        break;
                    case 17:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image17_24;
                        break;
                    case 18:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image18_24;
                        break;
                    case 19:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image19_24;
                        break;
                    case 20:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image20_24;
                        break;
                    case 21:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image21_24;
                        break;
                    case 22:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image22_24;
                        break;
                    case 23:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image23_24;
                        break;
                    case 24:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image24_24;
                        break;
                    default:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image00_24;
                        break;
                }
            }
            else // if on HiRes mode, set the 48 x 48 image
            {
                // Same id mapping as the low-resolution branch, so both switches must be extended
                // together when icons are added.
                switch (IconID)
                {
                    case 0:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image00_48;
                        break;
                    case 1:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image01_48;
                        break;
                    case 2:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image02_48;
                        break;
                    case 3:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image03_48;
                        break;
                    case 4:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image04_48;
                        break;
                    case 5:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image05_48;
                        break;
                    case 6:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image06_48;
                        break;
                    case 7:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image07_48;
                        break;
                    case 8:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image08_48;
                        break;
                    case 9:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image09_48;
                        break;
                    case 10:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image10_48;
                        break;
                    case 11:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image11_48;
                        break;
                    case 12:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image12_48;
                        break;
                    case 13:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image13_48;
                        break;
                    case 14:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image14_48;
                        break;
                    case 15:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image15_48;
                        break;
                    case 16:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image16_48;
                        break;
                    case 17:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image17_48;
                        break;
                    case 18:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image18_48;
                        break;
                    case 19:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image19_48;
                        break;
                    case 20:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image20_48;
                        break;
                    case 21:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image21_48;
                        break;
                    case 22:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image22_48;
                        break;
                    case 23:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image23_48;
                        break;
                    case 24:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image24_48;
                        break;
                    default:
                        picBoxIcon.Image = Identity_Lock_WM.Properties.Resources.Image00_48;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads two encrypted registry values, a culture name and a stored date text, and decrypts
        /// each with xTea. When that culture name differs from CultureInfo.CurrentCulture.Name, the
        /// stored date is parsed with the registry culture and strDate is replaced by its
        /// short-date form in the current culture; the incoming strDate is not used in that case.
        /// When the names match, strDate is left as passed. Nothing is caught, so an unknown
        /// culture name or an unparsable date throws to the caller.
        /// </summary>
        public static void SysCulture(ref string strDate)
        {
            // Use Culture Info for the regional settings and format the date accordingly

            // get the culture info name
            WinReg winReg = new WinReg();
            string strCultureRegKey = string.Empty;

            winReg.GetValue("r_rogEnioQQ_zxYo", "Qxkn3kJjrNJMS67FonI77", ref strCultureRegKey);
            // The decrypted text must be a culture name CultureInfo accepts, or the constructor a
            // few lines below throws.
            string strCultureKey = xTea.Decrypt(strCultureRegKey, "DEMO_CIPHER_KEY_PLACEHOLDER");

            // The culture object is built from the registry name before the comparison, so an
            // unknown name throws even when no conversion would follow; passing true lets
            // user-chosen overrides of that culture apply.
            string checkCultureInfoName = CultureInfo.CurrentCulture.Name;

            // replace the culture condition with the one read in the registry
            IFormatProvider culture = new CultureInfo(strCultureKey, true);

            // if the culture from the registry doesn't match the current culture
            // then convert the date accordingly
            if (strCultureKey != checkCultureInfoName)
            {
                // get the stored date from the registry
                string strDateReg = string.Empty;
                // The stored date is read and decrypted only when a conversion is needed.
                winReg.GetValue("P03mHsQYxzKzQmYo", "Qxkn3kJjrNJMS67FonI77", ref strDateReg);
                string strTheDate = xTea.Decrypt(strDateReg, "DEMO_CIPHER_KEY_PLACEHOLDER");

                // Parsing uses the registry culture's field order, so a day-first culture reads
                // the stored text day-first before it is printed again in the current culture's
                // order. NoCurrentDateDefault makes a time-only string take the default date
                // rather than today's.
                DateTime strDateTime = DateTime.Parse(strTheDate,
                    culture, DateTimeStyles.NoCurrentDateDefault);

                //convert the current date to the short date
                strDate = strDateTime.ToShortDateString();
            }
            // end of the if block
        }

        /// <summary>
        /// Copies the selection to the clipboard and then deletes it from the box; a null text box
        /// does nothing. The copy must come first, since clearing SelectedText removes the text
        /// that copy reads.
        /// </summary>
        public static void cut(TextBox ActiveTextBox)
        {
            if (ActiveTextBox != null)
            {
                copy(ActiveTextBox);
                ActiveTextBox.SelectedText = "";
            }
        }

        public static void copy(TextBox ActiveTextBox)
        {
            if (ActiveTextBox != null)
            {
                // Only the selected text goes to the clipboard, as a string; an empty selection
                // puts an empty string there.
                Clipboard.SetDataObject(ActiveTextBox.SelectedText);
            }
        }

        /// <summary>
        /// Inserts the clipboard text at the text box's selection, replacing any selected text.
        /// iData is supplied by the caller, a null text box does nothing, and exceptions from
        /// setting SelectedText are ignored.
        /// </summary>
        public static void paste(IDataObject iData, TextBox ActiveTextBox)
        {
            if (ActiveTextBox != null)
            {
                // retrieve the textual data from the clipboard
                string s = (string)iData.GetData(DataFormats.Text);

                try
                {
                    ActiveTextBox.SelectedText = s;
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces Global.mCategoryArray with the categories read from Categories.xml. If none
        /// were read, seven defaults with ids "1" to "7" and Dirty "0" are added and written back
        /// with SaveCategories, so later starts read them from the file. The list is then sorted,
        /// with the sort preference set on Category.Instance first; Sort uses each Category's
        /// IComparable implementation.
        /// </summary>
        public static void FillCategoryArray()
        {
            // first, let the function fill the Category ArrayList
            Global.mCategoryArray = new ArrayList();

            // method to fill the array list
            LoadCategories(Global.mCategoryArray);

            // check if there is any categories and save default categories
            // if they don't exists
            if (Global.mCategoryArray.Count == 0)
            {

                // myCategory is reassigned to a new object before each default, so the list holds
                // seven distinct categories rather than one object seven times.
                Category myCategory = new Category();

                myCategory.UniqueID = "1";
                myCategory.CatName = "Credit card";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "2";
                myCategory.CatName = "Savings";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "3";
                myCategory.CatName = "Checking";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "4";
                myCategory.CatName = "Frequent Flyer";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "5";
                myCategory.CatName = "Computer";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "6";
                myCategory.CatName = "Investments";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                myCategory = new Category();

                myCategory.UniqueID = "7";
                myCategory.CatName = "Internet";
                myCategory.Dirty = "0";
                Global.mCategoryArray.Add(myCategory);

                // save the categories to disk
                SaveCategories(Global.mCategoryArray);
            }

            // set the sorting field
            Category.Instance.gSortPref = Category.SortPref.AcctType;

            // sort the array
            Global.mCategoryArray.Sort();
        }

        /// <summary>
        /// Appends the names of categories whose Dirty is not "2" to the combo box, in the current
        /// order of Global.mCategoryArray. Existing items are not cleared, and
        /// Global.mCategoryArray must already be filled, for example by FillCategoryArray.
        /// </summary>
        public static void FillCategoryCombo(ComboBox cBox)
        {
            foreach (Category myCat in Global.mCategoryArray)
            {
                if (myCat.Dirty != "2")
                {
                    cBox.Items.Add(myCat.CatName);
                }
            }
        }

        /// <summary>
        /// Adds a category with Dirty "1" and an id one above the largest numeric id in
        /// Global.mCategoryArray. Deleted categories count too, so their ids are not reused: with
        /// ids 1 to 7 plus a deleted 9 the new id is 10, and with an empty list it is 1. Every
        /// existing UniqueID must parse as an integer, or FormatException is thrown. The category
        /// stays in memory only until SaveCategories writes the array.
        /// </summary>
        public static void AddCategory(string catName)
        {
            Category myCat;

            // find out the max unique number
            int largestID = 0;
            foreach (Category getCat in Global.mCategoryArray)
            {
                // Parsed with the invariant culture, matching how the new id is formatted below.
                if (int.Parse(getCat.UniqueID, CultureInfo.InvariantCulture) > largestID)
                {
                    largestID = int.Parse(getCat.UniqueID, CultureInfo.InvariantCulture);
                }
            }

            myCat = new Category { 
                CatName = catName, 
                UniqueID = (largestID += 1).ToString(CultureInfo.InvariantCulture), 
                Dirty = "1" 
            };

            // add to category array saving is done on exit
            Global.mCategoryArray.Add(myCat);
        }

        /// <summary>
        /// Derives a number from the characters of name and returns it as decimal text. Starting at
        /// 66, each character code n adds (n &lt;&lt; 3) - (n | 2) + 8, and 0xFFFF is subtracted
        /// once when the total reaches it. For "A" (65) the step is 520 - 67 + 8 = 461, so the
        /// result is "527"; an empty name returns "66".
        /// </summary>
        public static string MakeMagic(string name)
        {
            int n;
            int mymagic;

            mymagic = 66;

			for(int i = 0, NameLen = name.Length; i < NameLen; i++)
			{
				n = name[i];
				mymagic += (n << 3) - (n | 2);
				mymagic += 8;
				// Each step adds at least 6, so the total never goes negative. For character codes
				// up to 0x7F a step adds at most 897, so one subtraction keeps the total within 0
				// to 0xFFFE.
				if (mymagic >= 0xFFFF) mymagic -= 0xFFFF;
			}
            return mymagic.ToString(CultureInfo.InvariantCulture);
        }

        #region Database Code

        /// <summary>
        /// Converts text to UTF-16 little-endian bytes without a byte-order mark, two bytes per
        /// character, so "12" becomes 0x31 0x00 0x32 0x00. It is used both to encode fields and to
        /// turn a password into key bytes, so a password of n characters gives a 2n-byte key.
        /// </summary>
        public static byte[] BlowStrToByteArray(string str)
        {
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Save items in a stream. Data will be saved in specific format. Can use BlowLoadItems() to
        /// reload the saved data.
        /// </summary>
        /// <param name="stream">Writeable stream</param>
        public static void BlowSaveItems(Stream stream)
        {
            // Writes Global.mAllRecs to stream: first the record count, then the count XORed with
            // JALTARIA_DATA_MASK, then for each record an Int32 byte length followed by that many
            // bytes from BlowSaveToBuffer. BlowLoadItems reads exactly this layout. Closing the
            // BinaryWriter at the end also closes stream, so the caller cannot write anything
            // after the records.
            int count;
            // enough to hold all records for normal GSM users
            byte[] buffer = new byte[2048];
            BinaryWriter writer = new BinaryWriter(stream);

            // save total number of items
            writer.Write(Global.mAllRecs.Count);

            int checksum = Global.mAllRecs.Count ^ JALTARIA_DATA_MASK;
            writer.Write(checksum);

            for (int i = 0; i < Global.mAllRecs.Count; i ++)
            {
                // The same 2048-byte buffer is reused for every record. Only the first count bytes
                // are written, so bytes left over from a longer earlier record never reach the
                // stream.
                count = BlowSaveToBuffer(buffer, buffer.Length, (Record)Global.mAllRecs[i]);

                // write number of bytes in item
                writer.Write(count);
                // write data bytes
                writer.Write(buffer, 0, count);
            }

            // done
            writer.Close();
        }

        /// <summary>
        /// Save a particular item in given buffer. Will return number of bytes actually used.
        /// Can pass maximum bytes that are allowed in the output buffer to guard against memory overruns. If
        /// maximum bytes required is unknown, just pass -1.
        /// </summary>
        /// <param name="item">Item to save</param>
        /// <param name="buffer">buffer to write to</param>
        /// <param name="maxCount">maximum bytes allowed</param>
        /// <returns>number of bytes used in output buffer</returns>
        public static int BlowSaveToBuffer(byte[] buffer, int maxCount, Record record)
        {
            // Serialises one record as 19 fields in a fixed order: UniqueID, IconID, AcctType,
            // AcctName, Username, Password, Field5 to Field10, Label5 to Label10, Dirty. Each
            // field is a byte holding its UTF-16 byte length followed by those bytes, and the
            // method returns the number of bytes used. A record with all fields empty takes 19
            // bytes, and a UniqueID of "12" adds 4 more. BlowLoadFromBuffer must read the fields
            // in this same order.
            bool exceed = false;
            int pos = 0;

            byte[] uniqueID = BlowStrToByteArray(record.UniqueID);
            int j = 0;

            buffer[pos++] = (byte)uniqueID.Length;
            // maxCount counts down for both length bytes and data bytes, so it holds the room
            // left, not a position.
            maxCount --;

            while (j < uniqueID.Length)
            {
                buffer[pos ++] = uniqueID[j ++];
                maxCount --;
                // Reaching zero stops copying the current field and sets exceed, but the fields
                // after it are still processed; the exception is raised only after the last field.
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of uniqueID

            byte[] iconID = BlowStrToByteArray(record.IconID);
            j = 0;

            // IconID is stored as text like every other field, and PopulateListView later parses
            // it back to an integer.
            buffer[pos++] = (byte)iconID.Length;
            maxCount--;

            while (j < iconID.Length)
            {
                buffer[pos++] = iconID[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of iconID

            byte[] AcctType = BlowStrToByteArray(record.AcctType);
            j = 0;

            buffer[pos++] = (byte)AcctType.Length;
            maxCount--;

            while (j < AcctType.Length)
            {
                buffer[pos++] = AcctType[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of AcctType

            byte[] AcctName = BlowStrToByteArray(record.AcctName);
            j = 0;

            buffer[pos++] = (byte)AcctName.Length;
            maxCount--;

            while (j < AcctName.Length)
            {
                buffer[pos++] = AcctName[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of AcctName

            byte[] Username = BlowStrToByteArray(record.Username);
            j = 0;

            buffer[pos++] = (byte)Username.Length;
            maxCount--;

            while (j < Username.Length)
            {
                buffer[pos++] = Username[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Username

            byte[] Password = BlowStrToByteArray(record.Password);
            j = 0;

            buffer[pos++] = (byte)Password.Length;
            maxCount--;

            while (j < Password.Length)
            {
                buffer[pos++] = Password[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Password

            byte[] Field5 = BlowStrToByteArray(record.Field5);
            j = 0;

            buffer[pos++] = (byte)Field5.Length;
            maxCount--;

            while (j < Field5.Length)
            {
                buffer[pos++] = Field5[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field5

            byte[] Field6 = BlowStrToByteArray(record.Field6);
            j = 0;

            buffer[pos++] = (byte)Field6.Length;
            maxCount--;

            while (j < Field6.Length)
            {
                buffer[pos++] = Field6[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field6

            byte[] Field7 = BlowStrToByteArray(record.Field7);
            j = 0;

            buffer[pos++] = (byte)Field7.Length;
            maxCount--;

            while (j < Field7.Length)
            {
                buffer[pos++] = Field7[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field7

            byte[] Field8 = BlowStrToByteArray(record.Field8);
            j = 0;

            buffer[pos++] = (byte)Field8.Length;
            maxCount--;

            while (j < Field8.Length)
            {
                buffer[pos++] = Field8[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field8

            byte[] Field9 = BlowStrToByteArray(record.Field9);
            j = 0;

            buffer[pos++] = (byte)Field9.Length;
            maxCount--;

            while (j < Field9.Length)
            {
                buffer[pos++] = Field9[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field9

            byte[] Field10 = BlowStrToByteArray(record.Field10);
            j = 0;

            buffer[pos++] = (byte)Field10.Length;
            maxCount--;

            while (j < Field10.Length)
            {
                buffer[pos++] = Field10[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Field10

            byte[] Label5 = BlowStrToByteArray(record.Label5);
            j = 0;

            // The Label fields follow all the Field values. They are saved and loaded but not
            // shown by PopulateListView.
            buffer[pos++] = (byte)Label5.Length;
            maxCount--;

            while (j < Label5.Length)
            {
                buffer[pos++] = Label5[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label5

            byte[] Label6 = BlowStrToByteArray(record.Label6);
            j = 0;

            buffer[pos++] = (byte)Label6.Length;
            maxCount--;

            while (j < Label6.Length)
            {
                buffer[pos++] = Label6[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label6

            byte[] Label7 = BlowStrToByteArray(record.Label7);
            j = 0;

            buffer[pos++] = (byte)Label7.Length;
            maxCount--;

            while (j < Label7.Length)
            {
                buffer[pos++] = Label7[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label7

            byte[] Label8 = BlowStrToByteArray(record.Label8);
            j = 0;

            buffer[pos++] = (byte)Label8.Length;
            maxCount--;

            while (j < Label8.Length)
            {
                buffer[pos++] = Label8[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label8

            byte[] Label9 = BlowStrToByteArray(record.Label9);
            j = 0;

            buffer[pos++] = (byte)Label9.Length;
            maxCount--;

            while (j < Label9.Length)
            {
                buffer[pos++] = Label9[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label9

            byte[] Label10 = BlowStrToByteArray(record.Label10);
            j = 0;

            buffer[pos++] = (byte)Label10.Length;
            maxCount--;

            while (j < Label10.Length)
            {
                buffer[pos++] = Label10[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Label10

            byte[] Dirty = BlowStrToByteArray(record.Dirty);
            j = 0;

            // Dirty is written last, so it is also the last field BlowLoadFromBuffer reads.
            buffer[pos++] = (byte)Dirty.Length;
            maxCount--;

            while (j < Dirty.Length)
            {
                buffer[pos++] = Dirty[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of Dirty

            if (exceed)
            {
                // Raised as FormatException; BlowSaveDataToFile wraps it in an IOException like
                // any other failure.
                throw new System.FormatException("Buffer too small");
            }

            // return number of bytes occupied in the buffer
            return pos;
        }

        /// <summary>
        /// Encrypts Global.mAllRecs into fullFilePath, replacing any existing file, with a key made
        /// from the UTF-16 bytes of password. It then shows a confirmation chosen by saveOpts,
        /// while a deletedRecord save returns without a message. Any exception, including a full
        /// buffer in BlowSaveToBuffer, is rethrown as an IOException whose message holds only the
        /// original exception's type name and the path.
        /// </summary>
        public static void BlowSaveDataToFile(string password, string fullFilePath, RecordOpts saveOpts)
        {
            string strTitle = "Success!";
            string strText  = string.Empty;

            try
            {
                byte[] key = BlowStrToByteArray(password);

				// FileShare.Read lets other readers open the file while it is being written. The
				// using block disposes the file after BlowSaveItems has closed the BlowfishStream
				// through its BinaryWriter.
				using (FileStream file = new FileStream(fullFilePath, FileMode.Create, FileAccess.Write, FileShare.Read))
				{
					BlowfishStream stream = new BlowfishStream(file, BlowfishStreamMode.Write);

					// The key is set before BlowSaveItems writes anything through the stream.
					stream.SetKey(key);

					BlowSaveItems(stream);
				}

				if (saveOpts == RecordOpts.newRecord)
				{
					strText = "The new record has been added to the database";
				}
				else if (saveOpts == RecordOpts.newUser)
				{
					strText = "Username has been created and saved to the database.";
				}
				else if (saveOpts == RecordOpts.deletedRecord)
				{
					return;
				}
				else if (saveOpts == RecordOpts.updateRecord)
				{
					strText = "Record was updated in the database";
				}
				else if (saveOpts == RecordOpts.changePassword)
				{
					strText = "The password has been updated";
				}

				// The title is always "Success!", and the buttons and icon are fixed as well.
				MessageBox.Show(strText, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                throw new IOException(ex.GetType().ToString() + " Error saving to " + fullFilePath);
            }
        }
        
        /// <summary>
        /// Loads and decrypts filePath into Global.mAllRecs, using the UTF-16 bytes of password as
        /// the key. Any failure sets bInvalidPwd to true, whether a header fails its check, the
        /// file is missing or the data is short, so the flag does not tell these cases apart. If
        /// BlowLoadItems had already started, Global.mAllRecs holds the records read before the
        /// failure.
        /// </summary>
        public static void BlowLoadDataFromFile(string filePath, string password, out bool bInvalidPwd)
        {
            bInvalidPwd = false;

            try
            {
                using (FileStream file = System.IO.File.OpenRead(filePath))
                {
					byte[] key = BlowStrToByteArray(password);
				
					// The stream is keyed before BlowLoadItems reads the header. BlowLoadItems
					// closes the stream through its BinaryReader, and the using block then
					// disposes the file.
					BlowfishStream stream = new BlowfishStream(file, BlowfishStreamMode.Read);

					stream.SetKey(key);
					
					BlowLoadItems(stream);
                }
            }
            catch (System.FormatException)
            {
                // caught with display message from other class
                bInvalidPwd = true;
            }
            catch
            {
                bInvalidPwd = true;
            }
        }

        /// <summary>
        /// Replaces Global.mAllRecs and reads the layout BlowSaveItems writes. The header count
        /// must match its XOR check and must not be negative. Each record must have a non-negative
        /// length, be read in full into a 2048-byte buffer, and is then decoded by
        /// BlowLoadFromBuffer. Any breach throws before that record is added, leaving earlier
        /// records in the list.
        /// </summary>
        public static void BlowLoadItems(Stream stream)
        {
            Global.mAllRecs = new ArrayList();

            // sufficient to hold all item bytes
            byte[] buffer = new byte[2048];
            BinaryReader reader = new BinaryReader(stream);
            int count = reader.ReadInt32();
            int checksum = reader.ReadInt32();
            // This is the only whole-file consistency check: the count and its stored XOR must
            // agree before any record is read.
            int computedCheck = count ^ JALTARIA_DATA_MASK;
            
            if (computedCheck != checksum)
            {
                throw new System.FormatException("Invalid stream data format - checksum");
            }
            
            if (count < 0)
            {
                throw new System.FormatException("Invalid stream data format");
            }

            for (int i = 0; i < count; i ++)
            {
                Record record = new Record();

                int itemCount = reader.ReadInt32();

                if (itemCount < 0)
                {
                    throw new System.FormatException("Invalid stream data format - item header");
                }

                // Read may return fewer bytes than requested; any shortfall here throws
                // IOException rather than reading again.
                int n = reader.Read(buffer, 0, itemCount);

                if (n != itemCount)
                {
                    throw new System.IO.IOException("Item could not be read fully");
                }
            
                // The decoder is not given itemCount. It follows the length bytes inside the
                // buffer, and any bytes past itemCount are whatever earlier records left there.
                BlowLoadFromBuffer(buffer, ref record);

                Global.mAllRecs.Add(record);
            }

            // Closing the reader also closes the underlying stream.
            reader.Close();
        }
  
        /// <summary>
        /// Fills rec from the byte layout of BlowSaveToBuffer, reading the 19 length-prefixed
        /// UTF-16 fields in the same order. Each length byte is masked to 0..255 and copied through
        /// a 256-byte temporary buffer before decoding. An empty field leaves UniqueID and IconID
        /// at whatever the new Record holds, sets the text fields to an empty string, and sets
        /// Dirty to "0".
        /// </summary>
        public static void BlowLoadFromBuffer(byte[] buffer, ref Record rec)
        {
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();

            int count;

            int pos = 0;

            // 256 bytes cover the largest length a single byte can state.
            byte[] tempBuf = new byte[256];

            // assumes pocket internal unicode usage for string to byte conversion
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                // A length byte of 4 followed by 0x31 0x00 0x32 0x00 decodes to "12", and pos
                // moves on by 5.
                rec.UniqueID = encoding.GetString(tempBuf, 0, count);
            }
            /////////////////////
            count = (buffer[pos++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    tempBuf[i] = buffer[pos++];
                }

                // Unlike the later fields there is no else branch, so an empty IconID keeps the
                // Record's own initial value, which PopulateListView then parses.
                rec.IconID = encoding.GetString(tempBuf, 0, count);
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.AcctType = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.AcctType = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.AcctName = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.AcctName = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Username = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Username = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Password = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Password = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field5 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field5 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field6 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field6 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field7 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field7 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field8 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field8 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field9 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field9 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Field10 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Field10 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label5 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label5 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label6 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label6 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label7 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label7 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label8 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label8 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label9 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label9 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }
                
                rec.Label10 = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                rec.Label10 = "";
            }
            /////////////////////
            count = (buffer[pos ++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i ++)
                {
                    tempBuf[i] = buffer[pos ++];
                }

                rec.Dirty = encoding.GetString(tempBuf, 0, count);
            }
            else
            {
                // An empty Dirty field reads as "0", so PopulateListView shows such a record as
                // not deleted.
                rec.Dirty = "0";
            }
        }

        /// <summary>
        /// Returns false when a .pwv file in the data directory has exactly newUserName as its
        /// name, after the same path and extension trimming as FillUserNameArrayList, and true
        /// otherwise, including when there are no such files. The comparison is case-sensitive, so
        /// with user1.pwv present, "User1" counts as unique.
        /// </summary>
        public static bool BlowIsUniqueUser(string newUserName)
        {
            bool returnBool = true;
            
            // filepath to the data directory
			string strPath = CST.GetFilePath();

            // trim the code that points to this dir as the combobox displays the full name
            int pathLength = strPath.Length;

            string str = string.Empty;

            // get the pwv files in that path
            string[] files = Directory.GetFiles(strPath, "*.pwv");

            // cycle through the file names and compare them to the new name
            foreach (string file in files)
            {
                // remove the extension from the file
                str = file.Remove(file.Length - 4, 4);

                // remove the full path name from the file
                str = str.Remove(0, pathLength);

                // remove the backslash [place the path it creates] from the name
                str = str.Replace("\\", "");

                if (str == newUserName)
                {
                    returnBool = false;
                    break;
                }
            }

            return returnBool;
        }

        /// <summary>
        /// Encrypts the three values of Global.mRegArray into fullFilePath with a key from the
        /// UTF-16 bytes of password, replacing any existing file, then marks the file Hidden and
        /// Archive. Any exception is rethrown as an IOException that carries only the original type
        /// name and the path.
        /// </summary>
        public static void BlowSaveRegToFile(string password, string fullFilePath)
        {
            try
            {
                // get the key from the password
                byte[] key = BlowStrToByteArray(password);

				using (FileStream file = new FileStream(fullFilePath, FileMode.Create, FileAccess.Write, FileShare.Read))
				{
					BlowfishStream stream = new BlowfishStream(file, BlowfishStreamMode.Write);

					stream.SetKey(key);

					BlowSaveReg(stream);
				}

				// now set the file attributes to something else so the user doesn't reset it accidentally
				if (File.Exists(fullFilePath))
				{
				    FileInfo fileInfo = new FileInfo(fullFilePath);
				    // Assigning Attributes replaces all attribute bits, so any other flag on the
				    // file, such as ReadOnly, is cleared.
				    fileInfo.Attributes = FileAttributes.Hidden | FileAttributes.Archive;
				    fileInfo.Refresh();
				}
            }
            catch (Exception ex)
            {
                throw new IOException(ex.GetType().ToString() + " Error saving to " + fullFilePath);
            }
        }

        /// <summary>
        /// Writes the same header as BlowSaveItems, using Global.mRegArray.Count, but then always
        /// writes a single item holding entries 0 to 2, whatever the count is. BlowLoadRegItems
        /// likewise reads one item after checking the header.
        /// </summary>
        public static void BlowSaveReg(Stream stream)
        {
            int count;
            // enough to hold WM registry values
            byte[] buffer = new byte[2048];
            BinaryWriter writer = new BinaryWriter(stream);

            // save total number of items
            writer.Write(Global.mRegArray.Count);

            // Same check word as the record file, so settings files and record files share one
            // header format.
            int checksum = Global.mRegArray.Count ^ JALTARIA_DATA_MASK;
            writer.Write(checksum);

            count = BlowSaveRegToBuffer(buffer, buffer.Length);

            // write number of bytes in item
            writer.Write(count);
            // write data bytes
            writer.Write(buffer, 0, count);

            // done
            writer.Close();
        }

        /// <summary>
        /// Packs Global.mRegArray entries 0, 1 and 2, each converted with ToString, into buffer
        /// using the same length byte plus UTF-16 format as BlowSaveToBuffer, and returns the bytes
        /// used. The array needs at least three entries, or ArgumentOutOfRangeException is thrown.
        /// BlowLoadRegFromBuffer decodes the result in the same order.
        /// </summary>
        public static int BlowSaveRegToBuffer(byte[] buffer, int maxCount)
        {
            bool exceed = false;
            int pos = 0;

            byte[] varyID = BlowStrToByteArray(Global.mRegArray[0].ToString());
            int j = 0;

            // The order of the three blocks here fixes which slot each value returns to on load.
            buffer[pos++] = (byte)varyID.Length;
            maxCount--;

            while (j < varyID.Length)
            {
                buffer[pos++] = varyID[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of varyID
            
            byte[] AppDataLoc = BlowStrToByteArray(Global.mRegArray[1].ToString());
            j = 0;

            buffer[pos++] = (byte)AppDataLoc.Length;
            maxCount--;

            while (j < AppDataLoc.Length)
            {
                buffer[pos++] = AppDataLoc[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of AppDataLoc

            byte[] LockTimer = BlowStrToByteArray(Global.mRegArray[2].ToString());
            j = 0;

            buffer[pos++] = (byte)LockTimer.Length;
            maxCount--;

            while (j < LockTimer.Length)
            {
                buffer[pos++] = LockTimer[j++];
                maxCount--;
                if (maxCount <= 0)
                {
                    exceed = true;
                    break;
                }
            }
            // end of LockTimer

            if (exceed)
            {
                throw new System.FormatException("Buffer too small");
            }

            // return number of bytes occupied in the buffer
            return pos;
        }

        /// <summary>
        /// Loads the settings file into Global.mRegArray. FileMode.Open means a missing file
        /// throws, and like any other failure that sets bInvalidPwd to true.
        /// </summary>
        public static void BlowLoadRegFromFile(string filePath, string password, out bool bInvalidPwd)
        {
            bInvalidPwd = false;

            try
            {
				using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read))
				{
					byte[] key = BlowStrToByteArray(password);
					BlowfishStream stream = new BlowfishStream(file, BlowfishStreamMode.Read);

					stream.SetKey(key);
					
					BlowLoadRegItems(stream);
				}
            }
            catch (System.FormatException)
            {
                bInvalidPwd = true;
            }
            catch
            {
                bInvalidPwd = true;
            }
        }

        /// <summary>
        /// Reads the header and the single item written by BlowSaveReg and hands the item to
        /// BlowLoadRegFromBuffer. It also replaces Global.mAllRecs with an empty list, so any
        /// records loaded earlier are dropped from memory by this call.
        /// </summary>
        public static void BlowLoadRegItems(Stream stream)
        {
            Global.mAllRecs = new ArrayList();

            // sufficient to hold all item bytes
            byte[] buffer = new byte[2048];
            BinaryReader reader = new BinaryReader(stream);
            int count = reader.ReadInt32();
            int checksum = reader.ReadInt32();
            int computedCheck = count ^ JALTARIA_DATA_MASK;

            if (computedCheck != checksum)
            {
                throw new System.FormatException("Invalid stream data format - checksum");
            }

            if (count < 0)
            {
                throw new System.FormatException("Invalid stream data format");
            }

            // Only one item follows the header, whatever the count says.
            int itemCount = reader.ReadInt32();

            if (itemCount < 0)
            {
                throw new System.FormatException("Invalid stream data format - item header");
            }

            // A single Read must return the whole item; a shorter result throws IOException.
            int n = reader.Read(buffer, 0, itemCount);

            if (n != itemCount)
            {
                throw new System.IO.IOException("Item could not be read fully");
            }

            // get the mRegArray here
            BlowLoadRegFromBuffer(buffer);

            reader.Close();
        }

        /// <summary>
        /// Rebuilds Global.mRegArray from the three length-prefixed fields, in the order
        /// BlowSaveRegToBuffer wrote them. Values go in with Insert at fixed indexes, so an empty
        /// field is skipped and a later Insert can point past the end of the list. With an empty
        /// first field, Insert at index 1 throws ArgumentOutOfRangeException, which
        /// BlowLoadRegFromFile reports as bInvalidPwd. The first two values must therefore be
        /// non-empty for the third to load.
        /// </summary>
        public static void BlowLoadRegFromBuffer(byte[] buffer)
        {
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();

            int count;

            int pos = 0;

            byte[] tempBuf = new byte[256];

            Global.mRegArray = new ArrayList();

            // assumes pocket internal unicode usage for string to byte conversion
            count = (buffer[pos++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    tempBuf[i] = buffer[pos++];
                }

                Global.mRegArray.Insert(0, encoding.GetString(tempBuf, 0, count));	// varyID
            }
            /////////////////////
            count = (buffer[pos++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    tempBuf[i] = buffer[pos++];
                }

                Global.mRegArray.Insert(1, encoding.GetString(tempBuf, 0, count));	// StartDir
            }
            /////////////////////
            count = (buffer[pos++] & 0xFF);

            if (count < 0)
            {
                throw new System.FormatException("Invalid buffer format, length expected");
            }

            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    tempBuf[i] = buffer[pos++];
                }

                Global.mRegArray.Insert(2, encoding.GetString(tempBuf, 0, count));	// Timer
            }
            /////////////////////
        }

        #endregion
    }
}
