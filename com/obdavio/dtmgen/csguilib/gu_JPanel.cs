/*
 * Acts as a Windows Forms panel that stands in for its window toward the controls it holds. Field
 * metadata is registered through setApp, which appends one McFieldProp to vFieldProp and returns
 * its index, and child controls keep that index to find their field later. setWindowParent must
 * run before setBorderTitle, changeLabel or any delegating member, because they cast or call
 * through cWindowParent. The empty virtual process and check methods are hooks that child controls
 * call and subclasses fill in, and setEnable walks nested panels recursively.
 */
using System;
using System.Drawing;
using System.Collections ;
using System.Windows.Forms;
using System.Data.SqlClient;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Summary description for gu_JPanel.
	/// </summary>
	/// 
	public class gu_JPanel : System.Windows.Forms.Panel, McIntParent
	{
		/// <summary>
		/// Holds one McFieldProp per registered field, at the index setApp returned for it; gu_ddlb
		/// reads it by that index in getDefaultValue and setToAttr.
		/// </summary>
		public System.Collections.ArrayList vFieldProp;
		public McIntParent cWindowParent;


        public string EnLabel;
        public String title;

        /// <summary>
        /// Defaults to true; getItemCheckStatus returns it for every component and ignores its
        /// argument.
        /// </summary>
        public bool bItemCheckStatus = true;
        /// <summary>
        /// Stays null until setBorderTitle builds it from a usable title; changeLabel does nothing
        /// while it is null.
        /// </summary>
        public GroupBox winclass = null;

		public gu_JPanel()
		{
			vFieldProp = new ArrayList();
		}
		/// <summary>
		/// The cast requires Parent to be a WinBase; the panel is added to its I18nControls list
		/// before being stored as parent.
		/// </summary>
		public virtual void setWindowParent(McIntParent Parent)
		{
            ((WinBase)Parent).I18nControls.Add(this);
            cWindowParent = Parent;
		}
		public virtual McIntParent getWindowParent()
		{
			return cWindowParent;
		}

        /// <summary>
        /// Only stores the untranslated title; nothing is drawn until setBorderTitle runs.
        /// </summary>
        public void setBorder(string title_)
        {
            title = title_;
            EnLabel = title;
        }

        public void setBorderTitle()
        {
            // A null, empty or single-space title means no border, and no GroupBox is created.
            if (title == null || title.Equals("") || title.Equals(" "))
                return;

            EnLabel=title;
            winclass = new GroupBox();
            winclass.SendToBack();
            winclass.Bounds = new System.Drawing.Rectangle(Left, Top, Width, Height);
            // EnLabel keeps the untranslated key while title is overwritten with the translated
            // text, so changeLabel can translate again from EnLabel.
            title = ((WinBase)cWindowParent).getLabelFromResourceBundler(title);
            winclass.Text = title;
            this.Controls.Add(winclass);
            // Called again after Add because the box only has a z-order among the panel's children
            // once it is in Controls; this keeps it behind them.
            winclass.SendToBack();
        }		

        /// <summary>
        /// Only the exact string "1" hides the field; any other value, including "0" or "", makes
        /// it visible. A null bNondisplay throws, as does an index setApp never returned.
        /// </summary>
        public void setDisplayProp(int index, String bNondisplay)
		{
			McFieldProp fProp = (McFieldProp)vFieldProp[index];
			
			if(bNondisplay.Equals("1")) 
			{
				fProp.setbVisible(false);
				return ;
			}
			
			fProp.setbVisible(true);
		}
		
		/* this function returns an int value that is used later to get the corresponding McFieldProp of this
		   control
		*/
		public int setApp(String sAppClass, String sAppField, bool bMandatory, bool bSelect_display, 
						  bool bNondisplay, bool bDisplayOnly, String sMode, int nCurrMode, BaseVar fldObj)
		{
			
			bool bDspOnly = bDisplayOnly;
			// The visible flag starts equal to bDisplayOnly and the mode check below can only
			// clear it, never set it.
			bool bVisible = bDisplayOnly;
			

			/***********************
			** Retrieve class name, field name & position only
			************************/
			int i = -1;
			String s1, s2;
				// Keeps only the text after the last dot, e.g. "a.b.Device" gives "Device"; a name
				// without a dot is used whole.
				i = sAppClass.LastIndexOf(".");
				if(i != -1) 
				{
					s1 = sAppClass.Substring(i+1);
				} 
				else 
				{
					s1 = sAppClass;
				}
			i = -1;
			s2= sAppField;

			/***********************
			** Check if field will be visible
			************************/
			int iNext = sMode.IndexOf(";");
			// Each ';'-terminated entry of sMode is split by Constants.resolve; the first entry
			// whose first part maps to nCurrMode decides, and only a second part of "0" hides the
			// field. Text after the last ';' is never examined.
			while(iNext != -1)
			{
				String[] resData = Constants.resolve(sMode.Substring(0,iNext));
				if(MODE.getModeValue(resData[0]) == nCurrMode)
				{
					if(resData[1].Equals("0")) 
					{
						bVisible = false;
					}
					break;
				}
				sMode = sMode.Substring(iNext+1);
				iNext = sMode.IndexOf(";");
			}

			McFieldProp fProp = new McFieldProp(s1, s2, 
                                                bMandatory, bVisible, bDspOnly,
                                                fldObj);

            vFieldProp.Add(fProp);
			
			return (vFieldProp.Count - 1);  //Return the index..
		}
		// functions
		public virtual void setButtonState(bool bStatus)
		{
		}
        public virtual void setVisualProp()
		{
		}

        public virtual bool processItemChanged(McIntComponent e, Object eo)
		{
			return true;
		}

        public virtual void processButtonClick(object sender)
		{
        }
        public virtual bool checkMandatory()
        {
            return true;
        }

        public virtual bool validateItemChanged(McIntComponent e, Object eo)
        {
            return true;
        }


        public virtual void setItemCheckStatus(bool bStatus)
        {
            this.bItemCheckStatus = bStatus;
        }
        public virtual bool getItemCheckStatus(McIntComponent e)
        {
            return this.bItemCheckStatus; 
        }

        public virtual void processFocusLost(object sender, EventArgs e)
        { }

        public virtual void processFocusGained(object sender, EventArgs e)
        { }

        public virtual void processKeyEvent(object sender, EventArgs e)
        { }

        public virtual void processClick(object sender, EventArgs e)
        { }

        public virtual void processTabOut(object sender, EventArgs e)
        { }

        public virtual void processValidatedEvent(object sender, EventArgs e)
        { }


        public void setEnable(bool bVisible)
		{
			// True only reapplies visual properties through setVisualProp, which is empty here,
			// and leaves children untouched; false disables every child component and recurses
			// into nested panels.
			if(bVisible == true)
			{
				setVisualProp();
				return;
			}
			Control.ControlCollection componentList = this.Controls;
			int totalComponents = componentList.Count;
			for(int i=0; i<totalComponents; i++)
			{
				// A child that is both a gu_JPanel and a McIntComponent, such as gu_singleud,
				// receives both calls.
				if(componentList[i] is gu_JPanel)
					((gu_JPanel)componentList[i]).setEnable(bVisible);
				if(componentList[i] is McIntComponent)
					((McIntComponent)componentList[i]).setEditable(bVisible);
			}
		}

		public void changeLabel()
		{
			// Translates again from the untranslated EnLabel; a panel without a border GroupBox
			// has nothing to relabel.
			if(EnLabel !="" && EnLabel!=null && winclass!=null)
			{
				String TrasName=((WinBase)cWindowParent).getLabelFromResourceBundler(EnLabel);
				((Control)winclass).Text=TrasName;
			}
		}

        public string GetTitle()
        {
            return EnLabel;
        }

        public virtual void HandleInvalidValue(bool IsInvalid)
        {}

        // A panel answers for its window: these go to the window that holds it.
        public int nCurrMode
        {
            // Each delegating member throws if no window parent has been set, since
            // getWindowParent then returns null.
            get { return getWindowParent().nCurrMode; }
        }

        public MainDTMBase MainDTMObject
        {
            get { return getWindowParent().MainDTMObject; }
        }

        public string DTMInstalledPath
        {
            get { return getWindowParent().DTMInstalledPath; }
        }

        public ToolTip WindowShortToolTip
        {
            get { return getWindowParent().WindowShortToolTip; }
        }

        public MCAppDataMngr getAppDataMngr()
        {
            return getWindowParent().getAppDataMngr();
        }

        public object retrieveFieldFirstLevel(string sClassName, string sFieldName)
        {
            return getWindowParent().retrieveFieldFirstLevel(sClassName, sFieldName);
        }

        public void updateField(string sClassName, string sFieldName, object sVal)
        {
            getWindowParent().updateField(sClassName, sFieldName, sVal);
        }

        public void updateField(int nRow, int nCol, string sClassName, string sFieldName, object sVal)
        {
            getWindowParent().updateField(nRow, nCol, sClassName, sFieldName, sVal);
        }

        public DTMCommand getCmdObject(string sCmdName)
        {
            return getWindowParent().getCmdObject(sCmdName);
        }

        public bool sendCommand(DTMCommand cmd)
        {
            return getWindowParent().sendCommand(cmd);
        }

        public void SetHelpKeyword(Control ctl, string keyword)
        {
            getWindowParent().SetHelpKeyword(ctl, keyword);
        }

        public virtual void setVisibility(gu_JPanel cPanel, McIntComponent cControl, gu_text cText)
        {
            getWindowParent().setVisibility(cPanel, cControl, cText);
        }

        public virtual void DisableTreeControl(bool _value)
        {
            getWindowParent().DisableTreeControl(_value);
        }

        public virtual void SelectParentNode()
        {
            getWindowParent().SelectParentNode();
        }

    }
}
