/*
 * Holds the app's session state in one shared object. A private constructor and the static
 * readonly Instance make Global.Instance the only instance. Per-session values such as user, login
 * flag, selected record, view style and scaling factors are instance properties reached through
 * Instance. The record and image lists are static fields reached through the class itself.
 */
namespace Identity_Lock_WM
{
    using System.Collections;
    using System.Windows.Forms;

    public class Global
    {
        private bool _OrientPort;
        public  static ArrayList mAllRecs;
        public  static ArrayList mCategoryArray;
        private RecViewStyle _listViewStyle;
        public  static ArrayList mListRecsArray;
        public  static ArrayList mRegArray;
        private int _tmrLen;
        private bool _isNewRecord;
        private string _selectedID;
        private string _mCurrentUser;
        private bool _mLoggedIn;
        private string _curUserKey;
        private int _pnlLoginColor;
        private int _pnlRecordColor;
        private Form _curForm;
        private int _factorWidth;
        private int _factorHeight;
        public static readonly Global Instance = new Global();
        public static ImageList imagesUpSmall;
        public static ImageList imagesUpLarge;
        public static ImageList imagesUpXLarge;

        private Global()
        {
        }

        public bool OrientPort
        {
            get
            {
                return _OrientPort;
            }
            set
            {
                _OrientPort = value;
            }
        }

        public RecViewStyle ListViewStyle
        {
            get
            {
                return _listViewStyle;
            }
            set
            {
                _listViewStyle = value;
            }
        }

        public int TmrLen
        {
            get
            {
                return _tmrLen;
            }
            set
            {
                _tmrLen = value;
            }
        }

        public bool IsNewRecord
        {
            get
            {
                return _isNewRecord;
            }
            set
            {
                _isNewRecord = value;
            }
        }

        public string SelectedID
        {
            get
            {
                return _selectedID;
            }
            set
            {
                _selectedID = value;
            }
        }

        public string CurrentUser
        {
            get
            {
                return _mCurrentUser;
            }
            set
            {
                _mCurrentUser = value;
            }
        }

        public bool LoggedIn
        {
            get
            {
                return _mLoggedIn;
            }
            set
            {
                _mLoggedIn = value;
            }
        }

        public string CurUserKey
        {
            get
            {
                return _curUserKey;
            }
            set
            {
                _curUserKey = value;
            }
        }

        public int PnlLoginColor
        {
            get
            {
                return _pnlLoginColor;
            }
            set
            {
                _pnlLoginColor = value;
            }
        }

        public int PnlRecordColor
        {
            get
            {
                return _pnlRecordColor;
            }
            set
            {
                _pnlRecordColor = value;
            }
        }

        public Form CurrentForm
        {
            get
            {
                return _curForm;
            }
            set
            {
                _curForm = value;
            }
        }

        public int FactorWidth
        {
            get
            {
                return _factorWidth;
            }
            set
            {
                _factorWidth = value;
            }
        }

        public int FactorHeight
        {
            get
            {
                return _factorHeight;
            }
            set
            {
                _factorHeight = value;
            }
        }

        public enum RecViewStyle
        {
            details,
            tree
        }
    }
}
