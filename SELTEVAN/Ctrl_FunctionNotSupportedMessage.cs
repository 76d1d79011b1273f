using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Screen shown in place of a function the connected device does not support
    /// (WHG mode active or a firmware without the new dependencies).
    /// </summary>
    public class Ctrl_FunctionNotSupportedMessage : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
    {
        private McIntParent _Parent;
        private string _ScreenTitle = String.Empty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Ctrl_FunctionNotSupportedMessage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // This runs before Init, while _Parent is null, so no help keyword is set here; Init
            // runs it again with the real title.
            UpdateDisplayText();
            UpdateFonts();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 30);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 60);
            this.label2.TabIndex = 1;
            // 
            // Ctrl_FunctionNotSupportedMessage
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label2,
                                                                          this.label1});
            this.Name = "Ctrl_FunctionNotSupportedMessage";
            this.Size = new System.Drawing.Size(600, 480);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Shows for which function of the tree the message stands.
        /// </summary>
        public void Init(McIntParent Parent, String ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            // Init needs a parent whose OEMCustomizationsObj is an OEMCustomizations, or the cast
            // throws; the colors follow the OEM theme, not the designer ones.
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            UpdateDisplayText();
        }

        /// <summary>
        /// The screen only shows fixed text, so these interface members have nothing to refresh,
        /// register or release.
        /// </summary>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            this.label1.Text = GlobalHashTable.GetString(_ScreenTitle);
            this.label2.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");

            // Only Init supplies the parent, so calls made before Init skip the help keyword.
            if (this._Parent != null)
            {
                this._Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            }
        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        private void UpdateFonts()
        {
            // The fonts are fixed rather than themed, and each call creates new Font objects.
            this.label1.Font = new Font("Arial", 13, FontStyle.Bold);
            this.label2.Font = new Font("Arial", 10, FontStyle.Regular);
        }

        public void UpdateForUserLevel()
        {
        }

        public void UnRegisterCallBacks()
        {
        }

        public void UnInit()
        {
        }
    }
}
