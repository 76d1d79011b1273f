/*
 * A composite WinForms control that lays out a value editor (sle), a unit label (tx) and a status
 * icon (cb) in one row, and forwards most calls to the editor. Configuration-parameter callbacks
 * push into these children the value, the enabled state, the translated unit text and an icon for
 * the value type. The icon is loaded from the window parent's installed path, and invalid or
 * out-of-range types are reported to the panel parent. setWindowParent must run before
 * SetValueType or SetHelpKeyword, because both cast the window parent to WinBase.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for DTMSle_Density.
	/// </summary>
	public class ctrl_TableUnits_udGroupBox0_wca_Density : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListenerInterface
	{
		/// <summary>
		/// Set by setWindowParent and cast to WinBase in SetHelpKeyword and SetValueType, so those
		/// calls need it set first.
		/// </summary>
		private McIntParent cParent = null;
		private string DefaultValue = null;
		private gu_JPanel cPanelParent = null;
		private int nIndex = 0;
		private gu_sle sle = null;
		private gu_text tx =null;
		/// <summary>
		/// Holds the last IsEnabled read from a List or Range parameter; while it is false,
		/// setEditable keeps the editor non-editable whatever flag it gets.
		/// </summary>
		private bool ControlEnable = true; 
		private PictureBox cb = null;
		private string path = String.Empty;

		public ctrl_TableUnits_udGroupBox0_wca_Density()
		{
			gmodInit();
		}

		private void gmodInit()
		{

			sle = new gu_sle();
			// The three children sit side by side: editor at 0 to 120, unit text at 120 to 180,
			// icon at 180 to 205, all 31 high.
			sle.SetBounds(0,0, 120, 31);
			this.Controls.Add(sle);

			tx = new gu_text();
			tx.SetBounds(120,0, 60, 31);
			this.Controls.Add(tx);

			cb = new PictureBox();
			cb.SetBounds(180,0,25,31);
			this.Controls.Add(cb);

			// this is the default size for the control.
			SetSize(210, 55);
			// Runs after the editor exists, because it hands this control to the editor as its
			// parent.
			setUp();
		}

		public void defaultSettings()
		{
			// Restores the same bounds and size that gmodInit sets, so a resized control returns
			// to its default layout.
			sle.SetBounds(0,0, 120, 31);

			tx.SetBounds(120,0, 60, 31);

			cb.SetBounds(180,0,25,31);

			SetSize(210, 55);	
		}

		private void SetSize(int wdt, int hgt)
		{
			this.Size = new System.Drawing.Size(wdt, hgt);
		}

		private void setUp()
		{
			sle.setActualParent(this);
		}

		public override int getIndex()
		{
			return nIndex;
		}

		// Because this window may be included in a IDMSUD window,
		// it must implement the setIndex declaration in gu_singleud
		public override void setIndex(int Index)
		{
			nIndex = Index;
			// The editor gets the same index so that both report one row.
			sle.setIndex(nIndex);
		}

		/////////////////////////////////////////////////////////////////////
		//
		// Implement  the CLogActionListener interface.
		//

		public void  actionPerformed(Object sender) { }

		//
		/////////////////////////////////////////////////////////////////////

		public override void setWindowParent(McIntParent Parent)
		{
			cParent = Parent;
			tx.setWindowParent(Parent);
			sle.setWindowParent(Parent);
		}

		public override McIntParent getWindowParent()
		{
			return cParent;
		}

		public void setComponentValue(Object sVal, int nRow) { }
	
	
		public string setComponentValue(Object sVal)
		{
			return "";
		}

		public string getComponentValue()
		{
			return "";
		}

		public override void setDefaultValue(string sVal)
		{
			DefaultValue = sVal;
			// A blank or single-space value falls back to "1".
			if(sVal.Equals("") || sVal.Equals(" "))
			{
				DefaultValue = "1";
			}
		}

		public override string getDefaultValue()
		{
			return DefaultValue;
		}

		/// <summary>
	    /// Set editable dependending on user choice
	    /// </summary>
		public override void setEditable(bool bFlag)
		{
				if( ControlEnable )
				{
					sle.setEditable(bFlag);
				}
				else
				{
					sle.setEditable(false);
				}

			// The whole control follows bFlag even when the editor was forced read-only above.
			this.Enabled = bFlag;
		}

		public bool isFocusTraversable()
		{
			return false;
		}

		public override void addListeners()
		{
		}

		public override void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent = Parent;
			sle.setPanelParent(Parent);
		}
		
		public override gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}
		public void  Init(McIntParent Parent)
		{
				sle.Init(this);
				// Enter in the editor reaches HandleKeys, which passes this control, not the
				// editor, to the base handler.
				sle.EnterKeyPressed += new System.EventHandler(HandleKeys);
				thisType = "DTMSle_Density";
		}

		public void SetHelpKeyword(string keyword)
		{
			((WinBase)cParent).SetHelpKeyword(this.sle,keyword);
		}

		public override void HandleKeys(Object sender, System.EventArgs ex)
		{
			base.HandleKeys(this, ex);
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			sle.SetIsWizardChild(wizardChild);
		}

		public void setToAttr()
		{
			sle.setToAttr();
		}
		
		// BaseConfigParamListener implementation
		public void SetControlValue(BaseVar caller, string str)
		{
			// The raw string is set first; a List parameter then replaces it with its code
			// converted to a display string and translated, and a Range parameter sets it again.
			// Other parameter types keep the raw value and leave the enabled state as it was.
			sle.SetControlValue(caller, str);

			BaseVar.ParamType param_type = caller.GetParamType();

			if(param_type == BaseVar.ParamType.ListConfigParam)
			{
				string sShortStr = ((ListConfigParam)caller).Convert_from_code_to_display_string(str);
				sle.SetControlValue(caller, GlobalHashTable.GetString(sShortStr));
				sle.Enabled = ((ListConfigParam)caller).IsEnabled;
				ControlEnable = ((ListConfigParam)caller).IsEnabled ;
			}
			else if(BaseVar.ParamType.RangeConfigParam == param_type)
			{
				sle.SetControlValue(caller, str);
				sle.Enabled = ((RangeConfigParam)caller).IsEnabled;
				ControlEnable = ((RangeConfigParam)caller).IsEnabled;
			}
		}

		// BaseConfigParamListener implementation
		public override string GetLongToolTipText()
		{
			return sle.GetLongToolTipText();
		}

		public override void SetLongToolTipText(string longToolTip_)
		{
			sle.SetLongToolTipText(longToolTip_);
		}
  
		// BaseConfigParamListener implementation
		public override string GetShortTipText()
		{
			return sle.GetShortTipText();
		}

		public override void SetShortTipText(string shortTipText_)
		{
			// Only the short tip is translated through GlobalHashTable; the long tip is passed on
			// unchanged.
			sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
		}

		public void SetValueType(BaseConfigParam.eValueType value_)
		{
			// None returns early, so the icon, the tooltip and the panel's invalid state stay as
			// they were.
			if (value_ == BaseConfigParam.eValueType.None)
				return;
			path = ((WinBase)getWindowParent()).DTMInstalledPath;

			string imageName_ = string.Empty;
			switch(value_)
			{
				case BaseConfigParam.eValueType.DeviceValue:
				case BaseConfigParam.eValueType.GuiValue:
				case BaseConfigParam.eValueType.ProgramDefault:
					// These three types all show a blank icon; every other type asks
					// BaseConfigParam for its image name.
					imageName_ = "Blank_StatusIcon.bmp";
					break;
				default:
					imageName_ = BaseConfigParam.GetImageName(value_);
					break;
			}

			// The file is read from the Images folder under the installed path, for example path +
			// "/Images/Blank_StatusIcon.bmp" for a DeviceValue.
			Bitmap bm=new Bitmap(path + "/Images/" + imageName_);
			cb.Image=bm;
			((WinBase)getWindowParent()).WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
			
			// The panel is told true only for OutOfRange or Invalid and false for any other type;
			// without a panel parent nothing is reported.
			if ((value_ == BaseConfigParam.eValueType.OutOfRange) || (value_ == BaseConfigParam.eValueType.Invalid))
			{
				if (cPanelParent != null)
					cPanelParent.HandleInvalidValue(true);
			}
			else
			{
				if (cPanelParent != null)
					cPanelParent.HandleInvalidValue(false);
			}
		}
		public void SetUnitChanged(string str)
		{
			// The unit key is translated before it is shown.
			tx.Text = GlobalHashTable.GetString(str);
		}
		public void SetEnable(bool IsEnable)
		{
			// Changes only the editor's Enabled flag; ControlEnable and the control itself are
			// left unchanged.
			if(IsEnable)
			{
				sle.Enabled = true;
			}
			else
			{
				sle.Enabled = false;
			}
		}	
		
		/// <summary>
		/// Used by the Coating window
		/// </summary>
		public override void SetReadOnly(bool value)
		{
			sle.ReadOnly = value;
		}

		/// <summary>
		/// Used by the coating condition
		/// </summary>
		public override void SetEditable(bool value)
		{
			// Unlike setEditable, this toggles only the editor's Enabled flag and ignores
			// ControlEnable.
			sle.Enabled = value;			
		}
	}
}
