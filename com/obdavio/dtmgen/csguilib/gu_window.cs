/******************************************************************************
/* File		   : gu_window.cs
/* Description : This file contains gu_window class which is the base class
			for all the windows. This window extends the UserControl class.
/*****************************************************************************/
using System;
using System.Globalization;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMCommunicator;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of gu_window class 
	/// </summary>
	public class gu_window : UserControl, McIntParent
	{
		/// <summary>
		/// Null until setWindowParent is called. Until then the delegating members below fall back
		/// to null, an empty path or false.
		/// </summary>
		public McIntParent cParent;
		public MCAppDataMngr cAppDataMgr;
		public ArrayList vOp;
		public gu_JPanel panel;
		protected int _nCurrMode = 0;
		public bool bItemCheckStatus = true;

		public gu_window()
		{
		}

		protected override void Dispose (bool flag) 
		{
			base.Dispose (true);
		}
		
		public MCAppDataMngr getAppDataMngr()  
		{		
			return cAppDataMgr; 
		}

		public int nCurrMode
		{
			get { return _nCurrMode; }
			set { _nCurrMode = value; }
		}

		// A window without its own DTM takes these from the window that holds it.
		public virtual MainDTMBase MainDTMObject
		{
			get { return cParent != null ? cParent.MainDTMObject : null; }
		}

		public virtual string DTMInstalledPath
		{
			get { return cParent != null ? cParent.DTMInstalledPath : ""; }
		}

		public virtual ToolTip WindowShortToolTip
		{
			get { return cParent != null ? cParent.WindowShortToolTip : null; }
		}

		public virtual bool sendCommand(DTMCommand cmd)
		{
			return cParent != null && cParent.sendCommand(cmd);
		}

		public virtual void SetHelpKeyword(Control ctl, string keyword)
		{
			if(cParent != null) cParent.SetHelpKeyword(ctl, keyword);
		}

		public virtual void DisableTreeControl(bool _value) {}

		public virtual void SelectParentNode() {}

		// local updateField method when used within the Win classes , for a quick access to the variables.
		public void updateField (string sClassName, string sFieldName, object sVal)
		{
			// A null value is skipped, so this can never clear a field. cAppDataMgr must be set by
			// setAppDataMngr before any of these helpers is called.
			if (sVal != null)
			{
				cAppDataMgr.updateField(sClassName, sFieldName, sVal);
			}
		}

		// local updateField method when used within the Win classes , for a quick access to the variables.
		public void updateField (int nRow, int nCol, string sClassName, string sFieldName, object sVal)
		{
			if (sVal != null)
			{
				// This overload hands the value on as text: an int 5 arrives as "5".
				cAppDataMgr.updateField(nRow, nCol, sClassName, sFieldName, sVal.ToString());
			}
		}

		// local getCmdObject method when used within the Win classes , for a quick access of commands objects.
		public DTMCommand getCmdObject(string sCmdName) // return the command of command name sCmdName
		{
			return cAppDataMgr.getCmdObject(sCmdName);
		}

		// local retrieveFieldFirstLevel method when used within the Win classes , for a quick access to the variables.
		public virtual object retrieveFieldFirstLevel(string sClassName, string sFieldName)
		{
			return cAppDataMgr.retrieveFieldFirstLevel(sClassName, sFieldName);
		}
		
		public void setAppDataMngr(MCAppDataMngr c)
		{
			this.cAppDataMgr = c;
		}
		
		public void setWindowParent(McIntParent cWindow)
		{	
			cParent = cWindow; 
		}

		public McIntParent getWindowParent()
		{
			return cParent;
		}

		public virtual gu_groupbutton getGroupButton()
		{
			return null;
		}
		
		public virtual void setVisibility(gu_JPanel cPanel,
                                          McIntComponent cControl,
                                          gu_text cText = null)
		{
			// the control editable as its field on the panel is in the current mode (undoes gu_JPanel.setEnable(false))
			int index = cControl.getIndex();
			// An index outside vFieldProp, such as -1, leaves the editable state as it was.
			if (index >= 0 && index < cPanel.vFieldProp.Count)
				cControl.setEditable(((McFieldProp)cPanel.vFieldProp[index]).bEnabled);
		}

		public virtual void setButtonState(bool bEnable)
		{
			
		}


		public virtual bool validateItemChanged( McIntComponent com, Object e)
		{
			return true;
		}

		public virtual bool getItemCheckStatus(McIntComponent e)
		{
			return bItemCheckStatus;
		}

		public virtual void setItemCheckStatus(bool bStatus)
		{
			bItemCheckStatus = bStatus;
		}

		public virtual bool checkMandatory()
		{
			return true;
		}

		public virtual void processButtonClick( Object obj )
		{
		}

		public virtual bool processItemChanged( McIntComponent com, Object e )
		{
			return true;
		}

		public void setTitle(String label)
		{
			// A null or empty label leaves the title unchanged.
			if(label != null && !label.Equals(""))
			{
				if (Constants.Culture  != null )
				{
					// Sets the UI culture of the calling thread, not just of this window, before
					// the lookup so the translation follows it.
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(Constants.Culture);
				}
				if ( Constants.ResourceFile != null )
				{
					// Reads the resource file named by Constants.ResourceFile from the current
					// directory, with a new manager on every call. A key the file lacks gives null
					// rather than an exception.
					ResourceManager ResManager=ResourceManager.CreateFileBasedResourceManager(Constants.ResourceFile , ".",null);
					try
					{
						label = ResManager.GetString (label);
					}
					catch(MissingManifestResourceException missResExp)
					{
						// When the resource file cannot be found, the untranslated label is used
						// as the title and the error is only logged.
						label = label;
						DTMPrintMessage.LogError("Exception", missResExp.StackTrace);
					}
				}
				Text = label;
			}
		}
		
		public String getTitle()
		{
			return Text;
		}
		
		public void SetSize(int x, int y)
		{
			this.Size = new System.Drawing.Size(x, y);
		}

		public virtual void cancelWindow()
		{}
	}
}
