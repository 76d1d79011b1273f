/*
 * Defines a Windows Forms user control that can be registered as a COM control: static hooks add
 * or remove its CLSID registry entries when the assembly is registered or unregistered for COM.
 * The class declares fields for a tree-and-panels layout, command-bar buttons, status bitmaps and
 * hashtables of tree nodes, most starting out null or empty. The constructor builds the designer
 * layout, turns on auto-scrolling and creates the `_Coll` list. Disposal frees the designer
 * component container before handing off to the base class, and a helper turns '#'-separated
 * length text into feet-and-inch notation.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;
using com.obdavio.dtmgen.csguilib;
using System.Windows.Forms;
using System.Diagnostics.SymbolStore;
using System.Runtime.CompilerServices;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for DTMMenu.
	/// </summary>
	public partial class DTMMenu : WinBase
    {
        //Constants for creating the nod for device specifc operations
        public const int NODES_IN_ADVANCE_SETUP = 0x5;
        public const int CALIBRATION_2_NODE_LOWER_POS = 0x6;
        public const int Output2Pos = 0x2;

        #region Data members
        /// <summary>
        /// COM registration calls this with the type being registered, and it writes the subkeys
        /// that mark the class as a control.
        /// </summary>
        [ComRegisterFunctionAttribute]
        static void ComRegisterFunction(Type t)
        {
            // The key is opened with write access and must already exist, because OpenSubKey
            // returns null for a missing key and the next line would then throw.
            RegistryKey k1 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + t.GUID.ToString("B"), true);
            k1.CreateSubKey("Control");
            k1.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
            // The MiscStatus and TypeLib values are written to each subkey's default (unnamed)
            // value, since the name passed is an empty string.
            k1.CreateSubKey("MiscStatus").SetValue("", "131457");
            k1.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(t.Assembly).ToString("B"));
            string ver = t.Assembly.GetName().Version.Major.ToString() + "." + t.Assembly.GetName().Version.Minor.ToString();
            // An assembly versioned 0.0.x.x is recorded as "1.0" rather than "0.0".
            if (ver == "0.0") ver = "1.0";
            k1.CreateSubKey("Version").SetValue("", ver);
            k1.Close();
        }

        /// <summary>
        /// Unregistration deletes the whole CLSID subtree, including every subkey the register hook
        /// created.
        /// </summary>
        [ComUnregisterFunctionAttribute]
        static void ComUnregisterFunction(Type t)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, and the catch
                // below swallows it so unregistering does not fail.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + t.GUID.ToString("B"));
            }
            catch (ArgumentException)
            { }  //type was not registered.
        }


        private Label _Logo;
        private Reflector.UserInterface.CommandBarLabel _LogoCmdBarLbl;
        protected ArrayList _Coll;



        private System.Windows.Forms.TreeView _TreeView = null;
        private System.Windows.Forms.Splitter _Splitter = null;
        private System.Windows.Forms.Panel _ScreensPanel = null;
        private System.Windows.Forms.Panel _BottomPanel = null;
        private System.Windows.Forms.Panel _DevicePanel = null;
        private System.Windows.Forms.Panel _TreePanel = null;
        private System.Windows.Forms.Panel _TitlePanel = null;
        private System.Windows.Forms.Panel _LeftPanel = null;
        private System.Windows.Forms.Panel _RightPanel = null;
        private System.Windows.Forms.Panel _StatusPanel = null;
        private System.Windows.Forms.Label _TitleLabel = null;
        private System.Windows.Forms.Label _DeviceTypeLabel = null;
        private System.Windows.Forms.Label _DeviceTagLabel = null;
        private System.Windows.Forms.Label _DevicePVLabel = null;
        private System.Windows.Forms.Label _DeviceM16VersionLabel = null;
        private System.Windows.Forms.Label _DeviceStatusLabel = null;
        private System.Windows.Forms.Label _Output1Label = null;
        private AnimateCtl HeartCtl = null;
        private System.Windows.Forms.Label _ConnStatusLabel = null;
        private System.Windows.Forms.Label _DataSrcLabel = null;
        private System.Drawing.Bitmap _ConnectedBmp = null;
        private System.Drawing.Bitmap _DisconnectedBmp = null;
        private System.Drawing.Bitmap _CommErrBmp = null;
        private System.Windows.Forms.PictureBox _StatusPicBox = null;

        private Reflector.UserInterface.CommandBarManager _CommandBarManager = null;
        private Reflector.UserInterface.CommandBar _MenuBar = null;

        private Reflector.UserInterface.CommandBarButton _UndoButton = null;
        
        // This is the supplied OpenFileDialog object
        private System.Windows.Forms.OpenFileDialog _FileOpenDiag = null;

        WizardComputations _WizComputations = null;
        string _CurrentTitleStringId = string.Empty;

        private System.ComponentModel.Container _Components = null;
        /// <summary>
        /// Both node hashtables are created when the field is initialized, so they are never null,
        /// even before any node is added.
        /// </summary>
        protected System.Collections.Hashtable _LeafNodesHashTbl = new System.Collections.Hashtable();
        protected System.Collections.Hashtable _OnlineNodesHashTbl = new System.Collections.Hashtable();
        protected string _CurrentTreeNodeTag = string.Empty;

        private int _Height = -1;

        protected string _StrHelpFilePath = string.Empty;

        // This is the supplied SaveFileDialog object
        private System.Windows.Forms.SaveFileDialog _FileSaveDiag = null;

        // These are the command bar buttons
        private Reflector.UserInterface.CommandBarButton _LoginButton = null;
        private Reflector.UserInterface.CommandBarButton _LogoutButton = null;
        private Reflector.UserInterface.CommandBarButton _ImportDataButton = null;
        private Reflector.UserInterface.CommandBarButton _PrintButton = null;
        private Reflector.UserInterface.CommandBarCheckBox _WriteParamStrategy = null;
        private Reflector.UserInterface.CommandBarButton _ReadDataButton = null;
        private Reflector.UserInterface.CommandBarButton _WriteDataButton = null;
        private Reflector.UserInterface.CommandBarButton _ExportDataButton = null;
        private Reflector.UserInterface.CommandBarButton _HelpTopicsButton = null;
        private Reflector.UserInterface.CommandBarButton _AboutButton = null;
        public optOutput2 UpdateOutput2Node = null;
        protected System.Windows.Forms.TreeNode Output2 = null;
        
        protected RefreshPage RefreshFirstPage = null;

        
        public CyclicRefreshDynamicVariables GetCyclicallyDynamicVariables = null;
        #endregion

        public DTMMenu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Auto-scrolling lets child panels larger than the control be scrolled into view, with
            // a small margin and minimum scroll size.
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.AutoScrollMinSize = new System.Drawing.Size(5, 5);

            // `_Coll` is created here, not at its declaration, so it exists only once construction
            // has run.
            _Coll = new ArrayList();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public override void ChildDispose(System.Windows.Forms.Control ChildObj)
        {
            Type tp = ((Object)ChildObj).GetType();


        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DTMMenu
            // 
            this.Size = new System.Drawing.Size(785, 595);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // Managed members are freed only on an explicit dispose, while base.Dispose runs on
            // both paths.
            if (disposing)
            {
                if (_Components != null)
                {
                    _Components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Other methods
        /// <summary>
        /// Splits on '#' and adds a single quote after the first part and two quotes after the
        /// second: "5#3" gives "5'3''", "5#3#2" gives "5'3''2", and text with no '#' such as "7"
        /// gives "7'". A null argument throws on Split.
        /// </summary>
        private String FormatLengthUnitValue(string s)
        {
            string str = s;
            string[] str1;
            str1 = str.Split('#');
            // Input with four or more parts, such as "1#2#3#4", matches none of these branches and
            // returns "0".
            if (str1.Length == 3)
            {
                return str1[0] + "'" + str1[1] + "''" + str1[2];
            }
            else if (str1.Length == 2)
            {
                return str1[0] + "'" + str1[1] + "''";
            }
            else if (str1.Length == 1)
            {
                return str1[0] + "'";
            }
            else
                return "0";
        }
        #endregion

    }
}
