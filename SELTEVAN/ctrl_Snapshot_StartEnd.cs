/*
 * Builds a settings page with a bordered group of start and stop value inputs, each followed by
 * from and to inputs, next to a right-hand image column, and lets each input be rebound to another
 * configuration field of the parent window. The constructor creates the controls, and AddPanels
 * arranges them into a scrolling parameter panel and a right-docked image panel. Init must run
 * after construction: it records the parent window, applies colors, initializes each value input,
 * runs the setup steps and hands this page to the shared WizardComputations object. UnInit hands
 * the page back to that object.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using Microsoft.Win32;

namespace SELTEVAN
{
	public partial class ctrl_Snapshot_StartEnd:UdBase
	{
		public gu_JPanel	udGroupBox0;
		public gu_text	udGroupBox0_st_wca_SnapshotStart			;
		public ctrl_Parameter_with_Range_Value	udGroupBox0_wca_SnapshotStart			;
		public gu_text	udGroupBox0_st_wca_SnapshotStart_from			;
		public ctrl_Min_or_Max_Value	udGroupBox0_wca_SnapshotStart_from			;
		public gu_text	udGroupBox0_st_wca_SnapshotStart_to			;
		public ctrl_Min_or_Max_Value	udGroupBox0_wca_SnapshotStart_to			;
		public gu_text	udGroupBox0_st_wca_SnapshotEnd			;
		public ctrl_Parameter_with_Range_Value	udGroupBox0_wca_SnapshotEnd			;
		public gu_text	udGroupBox0_st_wca_SnapshotEnd_from			;
		public ctrl_Min_or_Max_Value	udGroupBox0_wca_SnapshotEnd_from			;
		public gu_text	udGroupBox0_st_wca_SnapshotEnd_to			;
		public ctrl_Min_or_Max_Value	udGroupBox0_wca_SnapshotEnd_to			;
		public gu_ParameterImage									parameterImage;
		public gu_vertGroupButtonList								VertGroupButtonList;
		
		public Panel												imagePanel;
		public Panel												parameterPanel;
		public Panel												verticalPanel;
		
		/// <summary>
		/// Holds the images directory: Init sets it to the parent window's install path with
		/// "/Images/" appended.
		/// </summary>
		private string												path = string.Empty;
		private object												btnObj;
		public gu_JPanel											panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild, which passes the same flag on to the six value inputs.
		/// </summary>
		private bool												_IsWizardChild = false;

		public ctrl_Snapshot_StartEnd()
		{
			gmodInit();
		}
		private void gmodInit()
		{
			// The group box is 415 by 275, and every label and input below is placed inside it.
			// Labels sit at x=16 and inputs at x=185 or x=195, so each row reads label then value.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 275);
			udGroupBox0.setBorder("Snapshot");
            // AddPanels, called at the end of this method, clears this collection and moves the
            // group box into parameterPanel, so this parent is temporary.
            this.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_SnapshotStart		 = new gu_text();
			udGroupBox0_st_wca_SnapshotStart.SetBounds(16, 10, 175, 50);
			// Child order matters to UpdateFieldCallBacks, which picks controls by index: each
			// label is added before its input, giving indices 0 to 11, with inputs at the odd
			// indices 1, 3, 5, 7, 9 and 11.
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotStart);
			udGroupBox0_st_wca_SnapshotStart.Text = GlobalHashTable.GetString("RL_StartValue");

			udGroupBox0_wca_SnapshotStart		 = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_SnapshotStart.SetBounds(195, 3, 180, 32);
			udGroupBox0_wca_SnapshotStart.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotStart);

			udGroupBox0_st_wca_SnapshotStart_from		 = new gu_text();
			udGroupBox0_st_wca_SnapshotStart_from.SetBounds(16, 70, 167, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotStart_from);
			udGroupBox0_st_wca_SnapshotStart_from.Text = "MISC_from";

			udGroupBox0_wca_SnapshotStart_from		 = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_SnapshotStart_from.SetBounds(185, 70, 200, 16);
			udGroupBox0_wca_SnapshotStart_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotStart_from);

			udGroupBox0_st_wca_SnapshotStart_to		 = new gu_text();
			udGroupBox0_st_wca_SnapshotStart_to.SetBounds(16, 97, 167, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotStart_to);
			udGroupBox0_st_wca_SnapshotStart_to.Text = "MISC_to";

			udGroupBox0_wca_SnapshotStart_to		 = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_SnapshotStart_to.SetBounds(185, 97, 200, 16);
			udGroupBox0_wca_SnapshotStart_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotStart_to);

			udGroupBox0_st_wca_SnapshotEnd		 = new gu_text();
			udGroupBox0_st_wca_SnapshotEnd.SetBounds(16, 160, 175, 50);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotEnd);
			udGroupBox0_st_wca_SnapshotEnd.Text = GlobalHashTable.GetString("RL_StopValue");

			udGroupBox0_wca_SnapshotEnd		 = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_SnapshotEnd.SetBounds(195, 150, 180, 32);
			udGroupBox0_wca_SnapshotEnd.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotEnd);

			udGroupBox0_st_wca_SnapshotEnd_from		 = new gu_text();
			udGroupBox0_st_wca_SnapshotEnd_from.SetBounds(16, 230, 167, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotEnd_from);
			udGroupBox0_st_wca_SnapshotEnd_from.Text = "MISC_from";

			udGroupBox0_wca_SnapshotEnd_from		 = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_SnapshotEnd_from.SetBounds(185, 230, 200, 16);
			udGroupBox0_wca_SnapshotEnd_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotEnd_from);

			udGroupBox0_st_wca_SnapshotEnd_to		 = new gu_text();
			udGroupBox0_st_wca_SnapshotEnd_to.SetBounds(16, 255, 167, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SnapshotEnd_to);
			udGroupBox0_st_wca_SnapshotEnd_to.Text = "MISC_to";

			udGroupBox0_wca_SnapshotEnd_to		 = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_SnapshotEnd_to.SetBounds(185, 255, 200, 16);
			udGroupBox0_wca_SnapshotEnd_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SnapshotEnd_to);

			// The image is 155 by 280 and ends up inside imagePanel beside the 5-pixel
			// verticalPanel. That gives a 160-wide column, which matches imagePanel's width.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 275, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new Panel();
			imagePanel.SetBounds(420, 835, 160, 280);
			this.Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 835, 415, 1);
			this.Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 555, 5, 280);
			// The size is set before AddPanels because AddPanels reads this.Height to size
			// imagePanel and verticalPanel.
			this.SetSize(586, 1116);
			this.AddPanels();
		}

		/// <summary>
		/// Restores the design-time bounds of every control and puts the group box back into
		/// parameterPanel. Three bounds differ from gmodInit: the start input is at y=6, the stop
		/// label is 32 high, and the stop input is at y=160. Docking is not reapplied here.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 275);
			udGroupBox0.setBorder("Snapshot");
			parameterPanel.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_SnapshotStart.SetBounds(16, 10, 175, 50);		
			udGroupBox0_wca_SnapshotStart.SetBounds(195, 6, 180, 32);
			udGroupBox0_st_wca_SnapshotStart_from.SetBounds(16, 70, 167, 16);
			udGroupBox0_wca_SnapshotStart_from.SetBounds(185, 70, 200, 16);
			udGroupBox0_st_wca_SnapshotStart_to.SetBounds(16, 97, 167, 16);
			udGroupBox0_wca_SnapshotStart_to.SetBounds(185, 97, 200, 16);
			udGroupBox0_st_wca_SnapshotEnd.SetBounds(16, 160, 175, 32);
			udGroupBox0_wca_SnapshotEnd.SetBounds(195, 160, 180, 32);
			udGroupBox0_st_wca_SnapshotEnd_from.SetBounds(16, 230, 167, 16);
			udGroupBox0_wca_SnapshotEnd_from.SetBounds(185, 230, 200, 16);
			udGroupBox0_st_wca_SnapshotEnd_to.SetBounds(16, 255, 167, 16);
			udGroupBox0_wca_SnapshotEnd_to.SetBounds(185, 255, 200, 16);
			parameterImage.SetBounds(5, 275, 155, 280);
			imagePanel.SetBounds(420, 835, 160, 280);
			parameterPanel.SetBounds(5, 835, 415, 1);
			verticalPanel.SetBounds(0, 555, 5, 280);
			this.SetSize(586, 1116);
		}

		public void AddPanels()
		{
			// Remove all controls
            this.Controls.Clear();

			// Set general panels
			this.Controls.Add(imagePanel);
			// Both panels are added again after the clear. This also drops the earlier copies
			// added by gmodInit, so each panel has only one parent entry.
			this.Controls.Add(parameterPanel);
			
			// Set locations and sizes
			parameterPanel.Location = new Point(2, 0);
			// Dock Fill below replaces this height. AutoScroll then lets the 275-high group box
			// scroll when the panel is shorter.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420, 0);
			imagePanel.Size = new Size(160, this.Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, this.Height);

			// Add controls onto imagePanel
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			
			// Add controls onto parameterPanel
			parameterPanel.Controls.Add(udGroupBox0);
			
			// Set docking
			parameterPanel.Dock = DockStyle.Fill;
			// imagePanel keeps its 160 width on the right, and parameterPanel takes the remaining
			// width. With a 586-wide control, that leaves about 426 pixels for the parameters.
			imagePanel.Dock = DockStyle.Right;
			// Docking verticalPanel to the left of imagePanel makes it a separator strip. Init
			// gives it the separator color.
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		
		}

		/// <summary>
		/// Only the six value inputs receive the flag; the gu_text labels do not.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_SnapshotStart.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SnapshotStart_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SnapshotStart_to.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SnapshotEnd.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SnapshotEnd_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SnapshotEnd_to.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates the mandatory check to the panel parent when there is one, and otherwise to
		/// the window parent. Without a panel parent, Init must already have set the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			bool retVal;
			if(getPanelParent() != null)
				retVal = getPanelParent().checkMandatory();
			else
				retVal = getWindowParent().checkMandatory();
			return retVal;
		}

		/// <summary>
		/// Enables the button list unconditionally and reports every field as filled. No input is
		/// inspected.
		/// </summary>
		public bool isMandFilled()
		{
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Rebinds the input at position index in udGroupBox0.Controls from its current
		/// configuration field to newFieldName. For example, index 1 is the start value input,
		/// index 3 its from input, and index 7 the stop value input. The input's own getIndex
		/// selects its McFieldProp entry, which holds the application class and field names.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			McFieldProp fProp = (McFieldProp)vFieldProp[((McIntComponent)(object)this.udGroupBox0.Controls[index]).getIndex()];
			if(fProp != null)
			{
				// Unregistering must use the old field name, so it happens before
				// sAppClassFieldName is overwritten below. If the old field is not found, the new
				// registration still goes ahead.
				BaseConfigParam fOld = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
				if(fOld != null)
				{
					// attrType selects which callback set to change: "DefaultValue", "Range",
					// "Min" or "Max". Any other string, including null, uses the general
					// callbacks.
					if(attrType == "DefaultValue")
					{
						fOld.UnRegisterCallBacksForDefault((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						fOld.UnRegisterCallBacksForRange((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						fOld.UnRegisterCallBacksForMin((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						fOld.UnRegisterCallBacksForMax((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						fOld.UnRegisterCallBacks((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
				}
				
				BaseConfigParam fNew = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, newFieldName);
				if(fNew != null)
				{
					if(attrType == "DefaultValue")
					{
						fNew.RegisterCallBacksForDefault((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						fNew.RegisterCallBacksForRange((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						fNew.RegisterCallBacksForMin((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						fNew.RegisterCallBacksForMax((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						fNew.RegisterCallBacks((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
						// Only a general rebinding redraws the image from the new field. Rebinding
						// default, range, min or max callbacks leaves the picture unchanged.
						DrawImageInScreen(fNew);
					}
				}
				// Recording the new name makes the next call unregister from this field. This
				// happens even when the new field was not found.
				fProp.sAppClassFieldName = newFieldName;
			}
		}
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			// The window parent is set first, because getWindowParent is used below to build the
			// image path and the field lookups depend on it.
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Every color comes from the parent's OEM customizations object: separator, parameter
			// area, text and bitmap panel colors.
			verticalPanel.BackColor = ((OEMCustomizations)(object)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)(object)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)(object)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)(object)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)(object)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
			// Each value input gets the parent before the setup calls below.
			udGroupBox0_wca_SnapshotStart.Init(Parent);
			udGroupBox0_wca_SnapshotStart_from.Init(Parent);
			udGroupBox0_wca_SnapshotStart_to.Init(Parent);
			udGroupBox0_wca_SnapshotEnd.Init(Parent);
			udGroupBox0_wca_SnapshotEnd_from.Init(Parent);
			udGroupBox0_wca_SnapshotEnd_to.Init(Parent);
			
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list is initialized with an empty page list and then told that this
			// control is its button-panel parent.
			ArrayList vSPPages = new ArrayList();
			VertGroupButtonList.Init(Parent, vSPPages);	
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// The shared WizardComputations object is fetched by name from the application data
			// manager and receives this page. UnInit hands the page back to the same object.
			WizardComputations ob = (WizardComputations)(((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));		
			ob.Init(this);	
		}

		/// <summary>
		/// Skips the WizardComputations step when no window parent was ever set, for example when
		/// Init never ran.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = this.getWindowParent();
			if(Parent != null)
			{
				WizardComputations ob = (WizardComputations)(((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
				ob.UnInit(this);
			}
		}
	}
}
