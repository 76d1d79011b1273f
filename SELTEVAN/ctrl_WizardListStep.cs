/*
 * Builds a setup step that shows one labelled list control for each parameter, with a picture
 * panel on the right, and binds each control to its parameter. The constructor stores the
 * "Class::Field" names and lays out the rows. Init runs later with the window parent: it applies
 * the colors, binds the controls, checks validity and user-level access, shows the first picture,
 * and registers the step with WizardComputations, which UnInit undoes. For a wizard child, every
 * class name gets "_Setup" and invalid values are reported to panelParent. When a control gains or
 * loses focus, the picture of its parameter is redrawn.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Step of a setup wizard that asks one parameter or more, each from its list of values, one under the other,
	/// with the picture of the parameter in focus beside them. In a wizard the parameters are those of the copy
	/// ConfigData_Setup. A step names its title, its parameters and their labels.
	/// </summary>
	public abstract class ctrl_WizardListStep : UdBase
	{
		public gu_JPanel udGroupBox0;
		public gu_ParameterImage parameterImage;
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Folder of the pictures, set in Init to the Images folder under the installed path with a
		/// trailing separator. It is empty before Init.
		/// </summary>
		private String path = String.Empty;
		public gu_JPanel panelParent = null;
		/// <summary>
		/// SetIsWizardChild must run before Init to matter, because setComponentProp reads this
		/// flag when it binds.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Index i of sParArray, stArray and wcaArray is one parameter, its label and its control.
		/// ParArray needs at least as many entries as LabelArray, because setComponentProp indexes
		/// it once for each control.
		/// </summary>
		private String[] sParArray;
		protected gu_text[] stArray;
		protected ctrl_Parameter_With_List_Value[] wcaArray;

		/** 
		* @param Title string id of the title
		* @param ParArray the parameters, "Class::Field"
		* @param LabelArray string ids of their labels
		*/
		protected ctrl_WizardListStep(String Title, String[] ParArray, String[] LabelArray)
		{
			sParArray = ParArray;
			gmodInit(Title, LabelArray);
		}

		/** Creates and lays out all components, a row a parameter
		* @param Title 
		* @param LabelArray 
		* @return void
		*/
		private void gmodInit(String Title, String[] LabelArray)
		{
			// Height of the group box is 56 plus 26 for each row. For example, two parameters give
			// 56 + 52 = 108.
			int height = 56 + 26 * LabelArray.Length;
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, height);
			udGroupBox0.setBorder(Title);
			Controls.Add(udGroupBox0);
			stArray = new gu_text[LabelArray.Length];
			wcaArray = new ctrl_Parameter_With_List_Value[LabelArray.Length];
			for (int i = 0; i < LabelArray.Length; i++)
			{
				stArray[i] = new gu_text();
				// Row i sits at y = 21 + 39 * i, with the label at x 16 and the list at x 185. Row
				// 1 is therefore at y 60.
				stArray[i].SetBounds(16, 21 + 39 * i, 161, 16);
				udGroupBox0.Controls.Add(stArray[i]);
				// This Text is the raw id for now. setComponentProp replaces it with the string
				// looked up from StringId.
				stArray[i].Text = LabelArray[i];
				wcaArray[i] = new ctrl_Parameter_With_List_Value();
				wcaArray[i].SetBounds(185, 21 + 39 * i, 180, 22);
				wcaArray[i].setDomain("d_String", 256);
				udGroupBox0.Controls.Add(wcaArray[i]);
			}
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, height, 155, 280);
			imagePanel = new Panel();
			// These bounds are provisional. AddPanels, called at the end, moves, resizes and docks
			// these panels.
			imagePanel.SetBounds(420, height + 560, 160, 280);
			Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, height + 560, 415, 1);
			Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, height + 280, 5, 280);
			// The control is 586 wide and the group height plus 841 tall. AddPanels reads this
			// Height for the image and separator panels.
			SetSize(586, height + 841);
			AddPanels();
		}

		/** 
		* Adds panels to the main panel
		* @param void
		* @return void
		*/
		public void AddPanels()
		{
			// Clearing removes udGroupBox0, which gmodInit added directly, so that it can be
			// placed inside the scrolling parameterPanel instead.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2, 0);
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420, 0);
			imagePanel.Size = new Size(160, Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// The image panel is docked right, with the separator at its left edge. The parameter
			// area fills the rest and scrolls when the rows do not fit.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}

		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				wca.SetIsWizardChild(wizardChild);
			}
		}

		/** 
		* Initializes local variables and sets properties to all components
		* @param Parent 
		* @param ScreenTitle 
		* @return void
		*/
		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			// The parent must be set first, because every call below reaches it through
			// getWindowParent.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			OEMCustomizations oem = (OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj;
			verticalPanel.BackColor = oem.ParameterScreenSeparatorColor;
			this.BackColor = oem.ParameterAreaColor;
			this.ForeColor = oem.TextColor;
			imagePanel.BackColor = oem.BitmapPanelColor;
			parameterPanel.BackColor = oem.ParameterAreaColor;
			path = Path.Combine(getWindowParent().DTMInstalledPath, "Images") + Path.DirectorySeparatorChar;
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				wca.Init(Parent);
			}
			// This order is needed. Binding gives each control its index into vFieldProp, and
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all reach the parameter
			// through that index in GetParam.
			setComponentProp();
			setVisualProp();
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// WizardComputations is looked up by name in the application objects and given this
			// step. UnInit later passes the step to its UnInit.
			WizardComputations wizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		public override void UnInit()
		{
			McIntParent _mcIntParent = getWindowParent();
			// This is skipped when no window parent is set, because the computations object can
			// only be reached through it.
			if (_mcIntParent != null)
			{
				WizardComputations wizardComputations = (WizardComputations)_mcIntParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		/// <summary>
		/// Checks whether the parameters in this Wizard screen have invalid params
		/// </summary>
		public void DetectInvalidParams()
		{
			// Only a wizard child reports. The first parameter that is Invalid or OutOfRange
			// reports true and ends the check; if there is none, false is reported.
			if (_IsWizardChild == true)
			{
				foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
				{
					BaseConfigParam param = GetParam(wca);
					if (param != null && (param.ValueType == BaseConfigParam.eValueType.Invalid
						|| param.ValueType == BaseConfigParam.eValueType.OutOfRange))
					{
						if (panelParent != null)
						{
							panelParent.HandleInvalidValue(true);
						}
						return;
					}
				}
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}

		/** 
		* Sets visual properties to all components
		* @param void
		* @return void
		*/
		public override void setVisualProp()
		{
			for (int i = 0; i < wcaArray.Length; i++)
			{
				getWindowParent().setVisibility(this, wcaArray[i], stArray[i]);
			}
		}

		/** 
		* Binds the components to their parameters, in the copy of the wizard if the screen is a wizard step
		* @param void
		* @return void
		*/
		public void setComponentProp()
		{
			String sIconArray = "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;";
			getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			for (int i = 0; i < wcaArray.Length; i++)
			{
				String[] o = Constants.resolve(sParArray[i]);
				// o[0] is the class and o[1] is the field. In a wizard, for example,
				// "ConfigData::TankTopShape" binds to class ConfigData_Setup, field TankTopShape.
				String cFieldName = (_IsWizardChild == true) ? o[0] + "_Setup" : o[0];
				wcaArray[i].setWindowParent(getWindowParent());
				wcaArray[i].setPanelParent(this);
				stArray[i].Text = GlobalHashTable.GetString(stArray[i].StringId);
				stArray[i].Font = new Font("Arial", 13, FontStyle.Bold);
				stArray[i].Height = wcaArray[i].Height;
				BaseConfigParam prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
				wcaArray[i].AppClassName = cFieldName;
				wcaArray[i].AppFieldName = o[1];
				// If the parameter is not found, no index is set and no callbacks are registered
				// for this control here.
				if (prop != null)
				{
					// The index returned by setApp is kept in the control, and GetParam later
					// looks it up in vFieldProp.
					wcaArray[i].setIndex(setApp(cFieldName, o[1], false, true, true, true, sIconArray, getWindowParent().nCurrMode, prop));
					// UnRegisterCallBacks removes these callbacks. UpdateDisplayText calls it
					// before it registers them again.
					prop.RegisterCallBacks(wcaArray[i]);
					wcaArray[i].SetLongToolTipText(prop.LongTip);
					wcaArray[i].SetShortTipText(prop.ShortTip);
				}
			}
		}

		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild == true && panelParent != null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		public override void paint()
		{
		}

		public override void processFocusGained(Object sender, EventArgs e)
		{
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				// Only the control that gained focus redraws the picture.
				if (sender.Equals(wca))
				{
					BaseConfigParam param = GetParam(wca);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}

		public override void processFocusLost(Object sender, EventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				if (sender.Equals(wca))
				{
					// The control's setToAttr runs before the picture of its parameter is redrawn.
					wca.setToAttr();
					BaseConfigParam param = GetParam(wca);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}

		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				// Callbacks are removed through the current indexes, then the labels, names and
				// tips are looked up again. The indexes themselves stay unchanged.
				UnRegisterCallBacks();
				for (int i = 0; i < wcaArray.Length; i++)
				{
					String[] o = Constants.resolve(sParArray[i]);
					String cFieldName = (_IsWizardChild == true) ? o[0] + "_Setup" : o[0];
					stArray[i].Text = GlobalHashTable.GetString(stArray[i].StringId);
					BaseConfigParam prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
					wcaArray[i].AppClassName = cFieldName;
					wcaArray[i].AppFieldName = o[1];
					if (prop != null)
					{
						prop.RegisterCallBacks(wcaArray[i]);
						wcaArray[i].SetLongToolTipText(prop.LongTip);
						wcaArray[i].SetShortTipText(prop.ShortTip);
					}
				}
			}
			// This runs even without a window parent. GetParam then returns null, so no control
			// changes.
			UpdateForUserLevel();
		}

		public override void UnRegisterCallBacks()
		{
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				BaseConfigParam param = GetParam(wca);
				if (param != null)
				{
					param.UnRegisterCallBacks(wca);
				}
			}
		}

		public override void UpdateForUserLevel()
		{
			foreach (ctrl_Parameter_With_List_Value wca in wcaArray)
			{
				int index = wca.getIndex();
				// A control whose index falls outside vFieldProp is left as it is.
				if (index < 0 || index >= vFieldProp.Count)
				{
					continue;
				}
				McFieldProp prop = (McFieldProp)vFieldProp[index];
				BaseConfigParam param = GetParam(wca);
				if (param != null)
				{
					// There are three cases. A field enabled on screen whose parameter is not
					// accessible becomes read-only and is shown Locked. A disabled field becomes
					// read-only. Otherwise the editability and value type follow the parameter.
					if (!param.IsAccessible && prop.bEnabled)
					{
						wca.SetReadOnly(true);
						wca.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!prop.bEnabled)
					{
						wca.SetReadOnly(true);
					}
					else
					{
						wca.SetReadOnly(false);
						wca.SetEditable(param.IsEnabled);
						wca.SetValueType(param.ValueType);
					}
				}
			}
		}

		/// <summary>
		/// Returns the parameter the component is bound to, null if it is not bound
		/// </summary>
		private BaseConfigParam GetParam(gu_singleud wca)
		{
			int index = wca.getIndex();
			// Returns null when there is no window parent or the index falls outside vFieldProp,
			// for example a negative index.
			if (getWindowParent() == null || index < 0 || index >= vFieldProp.Count)
			{
				return null;
			}
			McFieldProp prop = (McFieldProp)vFieldProp[index];
			// The lookup uses the class and field names recorded in vFieldProp at binding, not the
			// names in sParArray.
			return (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
		}

		private void SetInitialFocus()
		{
			// This shows the picture of the first parameter. It needs wcaArray[0], so the step
			// must have at least one label.
			BaseConfigParam param = GetParam(wcaArray[0]);
			if (param != null)
			{
				DrawImageInScreen(param);
			}
		}

		private void DrawImageInScreen(BaseVar Param)
		{
			// The picture comes from the object returned by
			// UserDTMConversion.GetUserDTMConversion, given the parameter and the Images folder
			// set in Init.
			UserDTMConversion userdtmconversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			parameterImage.Image = userdtmconversion.DrawImageInScreen(Param, path);
		}
	}
}
