/******************************************************************************
/* File		   : gu_text.cs
/* Description : This file contains gu_text class, which is the widget of kind
			Label. This class derives Label class and defines the additional
		 	members needed for this application.
/*****************************************************************************/
using System;
using System.Globalization;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of gu_text class 
	/// </summary>
	public class gu_text:Label,  McIntComponent
	{
		public gu_JPanel cPanelParent;
		public McIntParent cParent;
		/// <summary>
		/// The untranslated key last passed to setText, kept so changeLabel can translate it again.
		/// </summary>
		public String EnLabel;
		public bool bEditable = true;
		public int nIndex = -1;
		
		private String _AppClassName = string.Empty;
		private String _AppFieldName = string.Empty;
		public bool _IsWizardChild = false;
		/// <summary>
		/// Holds the first non-empty value ever assigned to Text. Later assignments, such as
		/// translated labels, leave it unchanged.
		/// </summary>
		String _StringId = string.Empty;
		
		public gu_text():base()
		{
			Font  = new Font("Arial",10,System.Drawing.FontStyle.Regular);
		}
		
		/// <summary>
		/// Sets the UI culture of the whole current thread from Constants.Culture, then looks the
		/// label up in the file-based resources named by Constants.ResourceFile in the current
		/// directory. If that resource set is missing, the error is logged and the label stays
		/// untranslated. A colon is appended either way, so an untranslated "Range" shows as
		/// "Range:".
		/// </summary>
		public gu_text(String label):base()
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
					label=ResManager.GetString (label);
				}
				catch(MissingManifestResourceException missResExp)
				{
					label = label;
					DTMPrintMessage.LogError("Exception", missResExp.StackTrace);
				}
			}
			Text = label + ":";
		}
		
		/// <summary>
		/// Only the setter is overridden; reading Text uses the Label getter.
		/// </summary>
		public override String Text
		{
			set
			{
				if (_StringId == string.Empty)
				{
					_StringId = value;
				}
				base.Text = value;
			}
		}

		public String StringId
		{
			get
			{
				return _StringId;
			}
		}
		/// <summary>
		/// Stores the key, then translates it through the window parent, which must already be set
		/// and be a WinBase.
		/// </summary>
		public void setText(String label)
		{
			EnLabel = label;
			label = ((WinBase)cParent).getLabelFromResourceBundler(EnLabel);
			CausesValidation = false;
			Text = label;	
			CausesValidation = true;	
		}

		/// <summary>
		/// Does the same lookup as the one-argument constructor, but appends no colon and applies
		/// the given alignment.
		/// </summary>
		public gu_text(String label, ContentAlignment alignment):base()
		{
			if (Constants.Culture  != null )
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(Constants.Culture);
			}
			if ( Constants.ResourceFile != null )
			{
				ResourceManager ResManager = ResourceManager.CreateFileBasedResourceManager( Constants.ResourceFile , ".",null);
				try
				{
					label=ResManager.GetString (label);
				}
				catch(MissingManifestResourceException missResExp)
				{
					label = label;
					DTMPrintMessage.LogError("Exception", missResExp.StackTrace);
				}
			}
			Text = label;
			TextAlign = alignment;
		}
		/// <summary>
		/// cParent is assigned before setText because setText translates through it. The current
		/// Text becomes the key, and the label is then added to the window's I18nControls list.
		/// </summary>
		public void setWindowParent(McIntParent Parent)
		{
			cParent = Parent;
			setText(Text);
			((WinBase)Parent).I18nControls.Add(this);
		}

		public void SetIsWizardChild (bool wizardChild)
		{
			_IsWizardChild = true;
		}

		public McIntParent getWindowParent()
		{
			return cParent;
		}

		public void setPanelParent( gu_JPanel Parent )
		{
			cPanelParent = Parent;
		}
		
		public gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}

		public virtual void SetControlValue(String sVal )
		{
		}		
		
		public bool toolValidate()
		{
			return true;
		}

		public void toolProcess()
		{
		}
		
		public virtual Object convertToServerFormat( object dispStr )
		{
			return dispStr;
		}
	
		public virtual Object convertToDisplayFormat( object svrStr )
		{ 
			if ( svrStr == null )
			{
				return "";
			}
			return svrStr;
		}

		
		public virtual String getDefaultValue()
		{
			return "";
		}
		public void setDefaultValue(String sVal)
		{
		}
		
		public void setEditable(bool bFlag)
		{
			bEditable = bFlag;
		}
		
		public bool getEditable()
		{
			return bEditable;
		}
		
		/// <summary>
		/// Returns the displayed text passed through convertToServerFormat, which here returns it
		/// unchanged.
		/// </summary>
		public virtual Object getGuiVal()
		{
			return convertToServerFormat( Text );
		}
		
		public virtual String setGuiVal( Object val )
		{
			return "";
		}
		
		public void setIndex(int val)
		{
			nIndex = val;
		}
		
		public int getIndex()
		{
			return nIndex;
		}
		
		public virtual void setDomain( string sDomain, int nDomain )
		{
		}

		/// <summary>
		/// Translates EnLabel again with the resources and culture current at the time of the call.
		/// </summary>
		public void changeLabel()
		{
			setText(EnLabel);
		}		

		public virtual String GetLongToolTipText()
		{
			return null;
		}

		public virtual void SetLongToolTipText(String longToolTip_) 
		{
		}

		public virtual String GetShortTipText()
		{
			return "";
		}

		public virtual void SetShortTipText(String shortTipText_)
		{
		}

		public String AppClassName 
		{
			get 
			{
				return _AppClassName;
			}

			set
			{
				_AppClassName = value;
			}
		}

		public String AppFieldName 
		{
			get 
			{
				return _AppFieldName;
			}

			set
			{
				_AppFieldName = value;
			}
		}

	}
}
