/******************************************************************************
/* File		   : gu_sle.cs
/* Description : This file contains gu_sle class which is used to represent
                 single line edit.
/*****************************************************************************/

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;


namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Single line edit control
	/// </summary>

	public class gu_sle : TextBox,McIntComponent,RangeConfigParamListenerInterface,ListenerInterface
	{
	
		public const int nInstId = 0;	
		/// <summary>
		/// Position of this box's McFieldProp in the panel's vFieldProp list. setIndex must set it
		/// before setToAttr runs, because setToAttr reads the field binding at this index.
		/// </summary>
		public int nIndex;
		private bool bMode;
		public McIntParent cParent;
		/// <summary>
		/// When this is set to a non-null panel, focus, validation, leave and click events are
		/// passed on to it. setToAttr also reads field properties from it.
		/// </summary>
		public gu_JPanel cPanelParent = null;
		public bool bEditable = true;
		
		public string DefaultValue;
		public int domain_Length;
		public string domain_Name;
		
		public int inFocusLost = 0;
		private string _longToolTip="";
		private string _shortTipText="";		
		private String _AppClassName = string.Empty;
		private String _AppFieldName = string.Empty;
		public bool _IsWizardChild = false;
		/// <summary>
		/// This is passed as the sender to every panel callback, so the panel sees this gu_singleud
		/// rather than the text box. It stays null until setActualParent is called.
		/// </summary>
		public gu_singleud _actualParent;
		
		private EventHandler onEnterKey = null;
		
		/// <summary>
		/// Handlers are added and removed under a lock on this instance, so two threads subscribing
		/// at once cannot drop one of the handlers.
		/// </summary>
		public event EventHandler EnterKeyPressed
		{
			add
			{
				lock(this){onEnterKey += value; }
			}
			remove
			{
				lock(this){onEnterKey -= value; }
			}
		}	

		/// <summary>
		/// Exposes the same delegate without the lock. Assigning it replaces every handler added
		/// through EnterKeyPressed.
		/// </summary>
		public EventHandler OnEnterKeyPressed
		{
			get { return onEnterKey; }
			set { onEnterKey = value; }
		}

		public void SetConvTypeChanged(bool value_)
		{
		}

		public gu_sle()
		{
			Enabled   = true;
			cParent	  = null;
			cPanelParent = null;
			Font  = new Font("Arial",10,System.Drawing.FontStyle.Regular);
		}
		
		public gu_sle(int cols)
		{
			this.MaxLength = cols;
			Enabled   = true;
			Font  = new Font("Arial",10,System.Drawing.FontStyle.Regular);
		}

		public gu_sle(String text)
		{
			Text = text;
			Enabled   = true;
			Font  = new Font("Arial",10,System.Drawing.FontStyle.Regular);
		}
	
		public gu_sle(String text, int cols)
		{
			Text = text;
			this.MaxLength = cols;
			Enabled   = true;
			Font  = new Font("Arial",10,System.Drawing.FontStyle.Regular);
		}
		
		/// <summary>
		/// Only hooks HandleKeys to KeyPress; Parent is not used. Each further call attaches the
		/// handler again, so one Enter would raise EnterKeyPressed once per call.
		/// </summary>
		public virtual void Init(McIntParent Parent)
		{
			this.KeyPress += new KeyPressEventHandler( HandleKeys );
		}

		public void setActualParent(gu_singleud actualParent)
		{
			_actualParent = actualParent;
		}

		
		public void setIndex(int val)
		{
			nIndex = val;
		}
		
		public int getIndex()
		{
			return nIndex;
		}
		
		public void setMode(bool mode)
		{
			bMode = mode;
		}
		
		public bool getMode()
		{
			return bMode;
		}
		
		public void setWindowParent(McIntParent Parent)
		{
			cParent = Parent;
		}

		public McIntParent getWindowParent()
		{
			return cParent;
		}

		/// <summary>
		/// A null panel attaches nothing. The handlers are attached again on every call with a
		/// non-null panel, so calling it twice makes each event reach the panel twice.
		/// </summary>
		public void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent = Parent;
			if ( cPanelParent != null )
			{
				ForeColor = cPanelParent.ForeColor;
				this.GotFocus += new EventHandler(processFocusGained);
				this.Validated += new EventHandler(processFocusLost);
				this.Leave += new EventHandler(processTabOut);
				this.Click +=new EventHandler(processClick);
			}
		}

		public void processFocusLost(object sender, EventArgs  e)
		{					
			if( cPanelParent != null ) 
			{
				cPanelParent.processFocusLost( _actualParent, e );
			}
		}
		
		public void processFocusGained(object sender, EventArgs e)
		{
			if ( cPanelParent != null )
			{
			
				cPanelParent.processFocusGained( _actualParent, e);
			}
		}
		
		public void processTabOut(object sender, EventArgs e)
		{
			if (cPanelParent != null)
			{
				cPanelParent.processTabOut(_actualParent, e);
			}
		}
		
		public void processClick(object sender, EventArgs e)
		{
			if (cPanelParent != null )
			{
				cPanelParent.processClick(_actualParent, e);
			}
		}
		
		public gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}
		
		public void addListeners()
		{
		}
		
		public void setDeviceScreenVal(object aValue)
		{
			if(aValue != null)
			{
				this.Text  = aValue.ToString();
			}
		}
		
		/// <summary>
		/// Null or empty input clears the box. Otherwise an Int32 or Int16 from
		/// convertToDisplayFormat uses plain ToString, and any other type uses "{0:F}". A subclass
		/// returning 12.5 shows "12.50" under en-US, while a string result is shown unchanged.
		/// </summary>
		public virtual void SetControlValue(BaseVar caller,String sVal)
		{
			String sVal1 = "";
			if ( sVal == null || sVal.ToString().Equals("") )
			{
				Text = "";
				return;
			}
			
			Object o1 = convertToDisplayFormat( sVal );
			// Only these two full type names take the integer branch, so an Int64 of 7 goes
			// through "{0:F}" and shows "7.00".
			String ss1 = o1.GetType().FullName;
			if ( ss1.Equals("System.Int32") || ss1.Equals("System.Int16") )
			{
				sVal1 = o1.ToString();
			}
			else
			{
				sVal1 =  string.Format("{0:F}", o1 );
			}
			// Validation is switched off only around the assignment and then set to true, whatever
			// it was before the call.
			CausesValidation = false;
			Text = sVal1.Trim();	
			CausesValidation = true;	
		}
		
		/// <summary>
		/// Converts the text to server format and writes it through the window parent's
		/// updateField, using the class and field names stored at nIndex; nothing is written when
		/// the class name is empty. Both parents must be set and the window parent must be a
		/// WinBase, or the cast or lookup throws.
		/// </summary>
		public virtual void setToAttr()
		{
			Object o = convertToServerFormat( this.Text );
			McFieldProp flp = (McFieldProp)getPanelParent().vFieldProp[ nIndex ];
			if ( flp.sAppClassName.Length != 0 )
				((WinBase)getWindowParent()).updateField( flp.sAppClassName, flp.sAppClassFieldName, o );
		}

		public void SetIsWizardChild (bool wizardChild)
		{
			_IsWizardChild = true;
		}
		public String getConvertedUnit(String UnitCode)
		{
			return "";		
		}
		/// <summary>
		/// Sets Enabled as well as the flag, so a box that is not editable cannot take focus or
		/// input.
		/// </summary>
		public void setEditable(bool bFlag)
		{
			bEditable = bFlag;
			Enabled   = bFlag;
		}
		
		public bool getEditable()
		{
			return bEditable;
		}

		public virtual void setDomain( string sDomain, int nDomain )
		{
			domain_Length = nDomain;
			domain_Name = sDomain;
			this.MaxLength = domain_Length;
		}
		
		public int getDomain()
		{
			return domain_Length;
		}

		public virtual void processKeyUp(object sender, KeyEventArgs e)
		{	
			sender.ToString();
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
		
		public virtual String GetLongToolTipText()
		{
			return _longToolTip;
		}

		public virtual void SetLongToolTipText(String longToolTip_) 
		{
			_longToolTip = longToolTip_;
		}

		public virtual String GetShortTipText()
		{
			return _shortTipText;
		}

		/// <summary>
		/// The long tip is only stored, but the short tip is also registered on the window parent's
		/// shared ToolTip, so the window parent must already be set to a WinBase.
		/// </summary>
		public virtual void SetShortTipText(String shortTipText_)
		{
			_shortTipText = shortTipText_;
			((WinBase)getWindowParent()).WindowShortToolTip.SetToolTip(this, shortTipText_);
		}

		public virtual void SetValueType(BaseConfigParam.eValueType value_)
		{
		}

		public virtual void SetUnitChanged(String str)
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
		public void setTableScreenVal(int nRow, int nCol, object _value)
		{ 
		} 
		
		
		public virtual void SetItems(ArrayList NewValues)
		{
		}

		public String ConvertUnitStringToCode(String unitStr)
		{
			return "";
		}
		public virtual void SetEnable(bool IsVisible)
		{
		}

		public virtual void SetReadOnly(bool Readonly)
		{
		}
		/// <summary>
		/// KeyChar 13 is the carriage return that Enter produces. The event is raised with this box
		/// as sender, and the key press is not marked handled, so the character still reaches the
		/// box.
		/// </summary>
		public void HandleKeys( object sender, KeyPressEventArgs ex )
		{
			if ( ex.KeyChar==13 )
			{
				if (onEnterKey != null)
				{
					onEnterKey( this, new EventArgs() );
				}
			}
				
		}

	}

	
	}
