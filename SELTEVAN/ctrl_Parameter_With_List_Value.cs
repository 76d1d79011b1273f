/*
 * Combines a drop-down list, a unit text and a status picture into one 180x22 parameter widget,
 * and passes most calls on to the drop-down. setWindowParent has to run before SetValueType,
 * because it stores the installed path used to load the status image, and the tooltip host comes
 * from that same parent. SetControlValue records whether a list parameter is enabled, and
 * setEditable reads that flag later, so a disabled parameter stays non-editable whatever flag the
 * caller passes.
 */
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using System.Drawing;
using System.IO;
using System;

using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Widget of a list parameter : the drop down list and the icon of the value type.
	/// </summary>
	public class ctrl_Parameter_With_List_Value : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
	{
		private McIntParent cParent;
		private gu_JPanel cPanelParent;
		private int nIndex;
		gu_ddlb sle;
		gu_text tx;
		PictureBox cb;
		/// <summary>
		/// Holds the last IsEnabled value seen from a ListConfigParam in SetControlValue. When it
		/// is false, setEditable forces the drop-down to be non-editable.
		/// </summary>
		bool ControlEnable = true;
		/// <summary>
		/// Installed directory, stored by setWindowParent. Until that call it stays empty, and
		/// Path.Combine then gives a relative "Images" folder for the status images.
		/// </summary>
		string path = string.Empty;

		public ctrl_Parameter_With_List_Value() 
		{
			gmodInit();
		}
	 
		private void gmodInit() 
		{
			sle =new gu_ddlb();
			sle.SetBounds(0,0, 150, 22);
			this.Controls.Add(sle);
			tx = new gu_text();
			tx.SetBounds(120,22,30,22);
			cb = new PictureBox();
			cb.SetBounds(155,0,25,22);
			this.Controls.Add(cb);
			Size =new Size(180,22);
			// DropDownList lets the user pick only from the listed items and not type free text.
			sle.DropDownStyle=ComboBoxStyle.DropDownList;	
			sle.setActualParent(this);
		}

		public override int getIndex() 
		{
			return nIndex;
		}
	  
		public override void setIndex(int Index) 
		{
			nIndex = Index;
			// The drop-down gets the same index, so it and the widget always report the same
			// position.
			sle.setIndex(nIndex);
		}

		public override void setWindowParent(McIntParent Parent) 
		{
			cParent = Parent;
			tx.setWindowParent(Parent);
			sle.setWindowParent(Parent);
			// The path is read once here. A later change to the parent's installed path is not
			// seen by SetValueType.
			path = getWindowParent().DTMInstalledPath;
		}
		
		public override McIntParent getWindowParent() 
		{
			return cParent;
		}

		public override void setEditable(bool bFlag)
		{
			if(ControlEnable == true)
			{
				sle.setEditable(bFlag);
			}
			else
			{
				sle.setEditable(false);
			}
			// The whole widget, including the status picture, is enabled or disabled by the flag
			// alone, even when ControlEnable keeps the drop-down non-editable.
			this.Enabled=bFlag;			
		}

		public override void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent=Parent;
			sle.setPanelParent(Parent);
			// The drop-down's default focus-lost wiring is removed, and processFocusLost is hooked
			// to SelectedValueChanged, so it runs on each selection change instead.
			sle.RemoveFocusLostHandler();
			sle.SelectedValueChanged += new System.EventHandler(this.sle.processFocusLost);
		}

		public override gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}

		//DTM initialisation	
		public void Init(McIntParent Parent)
		{			
			sle.Init( this );	
			thisType = "DTMComboLong" ;
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			sle.SetIsWizardChild(wizardChild);
		}

		public void setToAttr()
		{
			sle.setToAttr();
		}

		public void SetControlValue (BaseVar caller,string str)
		{
			sle.SetControlValue(caller,str);
			// Only a ListConfigParam carries the enabled flag read here. A null caller or any
			// other parameter type leaves both sle.Enabled and ControlEnable unchanged.
			if(caller != null && BaseVar.ParamType.ListConfigParam == caller.GetParamType())
			{
				sle.Enabled = ((ListConfigParam) caller).IsEnabled ;
				ControlEnable = ((ListConfigParam) caller).IsEnabled ;
			}
		}

		public override void SetLongToolTipText(string longToolTip_)
		{
			sle.SetLongToolTipText(longToolTip_);
		}

		public override void SetShortTipText(string shortTipText_)
		{
			sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
		}

		public void SetValueType (BaseConfigParam.eValueType value_)
		{
			string ImageName = string.Empty;
			switch (value_)
			{
				case BaseConfigParam.eValueType.GuiValue :
				case BaseConfigParam.eValueType.None :
					ImageName = "Blank_StatusIcon.bmp";
					break;

				default:
					ImageName = BaseConfigParam.GetImageName (value_);
					break;
			}
			// For example, with installed path P and type GuiValue, the bitmap is loaded from
			// P\Images\Blank_StatusIcon.bmp. A missing file makes the Bitmap constructor throw.
			Bitmap img = new Bitmap(Path.Combine(Path.Combine(this.path, "Images"), ImageName));
			cb.Image = (Image)img;
			getWindowParent().WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));

			// Invalid and OutOfRange report true to the panel, and every other value type reports
			// false.
			if( cPanelParent != null)
			{
				cPanelParent.HandleInvalidValue( value_ == BaseConfigParam.eValueType.Invalid
					|| value_ == BaseConfigParam.eValueType.OutOfRange );
			}
		}

		public void SetUnitChanged (string str)
		{
			tx.Text = GlobalHashTable.GetString(str);
		}
		
		/// <summary>
		/// Sets the drop down values in the combo box
		/// </summary>
		/// <param name="caller"></param>
		/// <param name="list_items"></param>
		public void SetDropDownList (BaseConfigParam caller, System.Collections.ArrayList list_items)
		{
			sle.SetDropDownList(caller, list_items);
		}
		
		/// <summary>
		/// Sets the Read-Only field to true, and also disables
		/// (make inactive) the field.
		/// </summary>
		public override void SetReadOnly( bool value )
		{
			// SetReadOnly and SetEditable set Enabled directly, bypassing the ControlEnable flag
			// that setEditable respects.
			sle.Enabled = !value;
		}
		
		/// <summary> 
		/// Sets the Editable field to true, and also enables
		/// (make active) the field.
		/// </summary>
		public override void SetEditable( bool value )
		{
			sle.Enabled = value;
		}
	}
}
