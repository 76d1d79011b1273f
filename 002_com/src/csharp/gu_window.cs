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

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of gu_window class 
	/// </summary>
	public class gu_window : UserControl, McIntParent
	{
		public McIntParent cParent;
		public MCAppDataMngr cAppDataMgr;
		public ArrayList vOp;
		public gu_JPanel panel;
		public int nCurrMode = 0;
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
                                          gu_text cText)
		{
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
			if(label != null && !label.Equals(""))
			{
				if (Constants.Culture  != null )
				{
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(Constants.Culture);
				}
				if ( Constants.ResourceFile != null )
				{
					ResourceManager ResManager=ResourceManager.CreateFileBasedResourceManager(Constants.ResourceFile , ".",null);
					try
					{
						label = ResManager.GetString (label);
					}
					catch(MissingManifestResourceException missResExp)
					{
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
