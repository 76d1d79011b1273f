/*
 * Builds a settings panel for one configuration parameter, bound through the field spec
 * "ConfigData::DB_BaudRate": a labelled edit control inside a group box, plus a picture area
 * docked on the right. The constructor creates the controls and AddPanels arranges them into
 * docked panels, but nothing is bound until Init runs with the parent window. Init loads colours
 * and the image folder, then setComponentProp binds the field through setApp and registers the
 * edit control for callbacks on the matching BaseConfigParam. The slot number setApp returns is
 * kept in the edit control, and every later method uses it to find the McFieldProp in vFieldProp
 * and then fetch the parameter from the window parent. The wizard flag chooses whether the
 * "_Setup" class name is used, and it also decides whether invalid values are reported to
 * panelParent.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Members such as vFieldProp, setApp, getWindowParent, _ScreenTitle and bItemCheckStatus are
	/// not declared in this class; they come from the UdBase base class.
	/// </summary>
	public class ctrl_DB_BaudRate : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Group box holding the label and the edit control; AddPanels later moves it into
		/// parameterPanel.
		/// </summary>
		public gu_JPanel udGroupBox0;

		/// <summary>
		/// Caption for the field. setComponentProp replaces its text with a localized string and
		/// appends "*" when the field is mandatory.
		/// </summary>
		public gu_text udGroupBox0_st_wca_DB_BaudRate;

		/// <summary>
		/// The edit control bound to the parameter. Its getIndex() value is the vFieldProp slot
		/// that every lookup in this class starts from.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_DB_BaudRate;

		/// <summary>
		/// Picture shown in the right-hand panel; DrawImageInScreen replaces its Image whenever the
		/// bound parameter is redrawn.
		/// </summary>
		public gu_ParameterImage parameterImage;

		/// <summary>
		/// Created here but never added to any Controls collection; Init gives it an empty entry
		/// list and sets this control as its button panel parent.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;

		public Panel imagePanel;

		public Panel parameterPanel;

		public Panel verticalPanel;

		/// <summary>
		/// Holds the sender of the last accepted button click so that the worker thread started by
		/// processButtonClick can read it.
		/// </summary>
		private object btnObj;

		/// <summary>
		/// Image folder. Init sets it to the installed path followed by "/Images/";
		/// setComponentProp and DrawImageInScreen build file names from it.
		/// </summary>
		private string path = string.Empty;

		/// <summary>
		/// Enclosing panel that receives invalid-value notifications. setPanelParent sets it, and
		/// it stays null until then, so forwarding is skipped.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// Set through SetIsWizardChild. When true, the field class name gets a "_Setup" suffix and
		/// DetectInvalidParams and HandleInvalidValue report to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;
		public ctrl_DB_BaudRate()
		{
			gmodInit();
		}
		/// <summary>
		/// Creates every child control with fixed bounds. Several of the Controls.Add calls made
		/// here are undone by AddPanels at the end, which clears this.Controls and rebuilds the
		/// hierarchy.
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			this.udGroupBox0.SetBounds(0, 0, 415, 66);
			this.udGroupBox0.setBorder("Baud rate");
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_DB_BaudRate = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_DB_BaudRate.SetBounds(16, 21, 105, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_DB_BaudRate);
			this.udGroupBox0_st_wca_DB_BaudRate.Text = "PL_Baud_Rate";
			this.udGroupBox0_wca_DB_BaudRate = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			this.udGroupBox0_wca_DB_BaudRate.SetBounds(123, 21, 180, 23);
			// The domain arguments are passed straight to the edit control, which interprets them.
			this.udGroupBox0_wca_DB_BaudRate.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_DB_BaudRate);
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			this.parameterImage.SetBounds(5, 66, 155, 280);
			this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			this.imagePanel = new Panel();
			// The starting bounds are provisional: AddPanels moves imagePanel to (420, 0), sizes
			// it to the full control height and docks it on the right.
			this.imagePanel.SetBounds(420, 626, 160, 280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel = new Panel();
			this.parameterPanel.SetBounds(5, 626, 415, 1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel = new Panel();
			this.verticalPanel.SetBounds(0, 346, 5, 280);
			// The size has to be set before AddPanels, because that method reads this.Height to
			// size imagePanel and verticalPanel; with 907 both become 907 pixels tall.
			this.SetSize(586, 907);
			this.AddPanels();
		}
		/// <summary>
		/// Reapplies the constructor's bounds and size. A WinForms control has only one parent, so
		/// adding udGroupBox0 to this.Controls takes it out of parameterPanel, where AddPanels had
		/// placed it.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0, 0, 415, 66);
			this.udGroupBox0.setBorder("Baud rate");
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_DB_BaudRate.SetBounds(16, 21, 105, 16);
			this.udGroupBox0_wca_DB_BaudRate.SetBounds(123, 21, 180, 23);
			this.parameterImage.SetBounds(5, 66, 155, 280);
			this.imagePanel.SetBounds(420, 626, 160, 280);
			this.parameterPanel.SetBounds(5, 626, 415, 1);
			this.verticalPanel.SetBounds(0, 346, 5, 280);
			this.SetSize(586, 907);
		}
		/// <summary>
		/// Rebuilds the layout from scratch. This control holds parameterPanel, docked at the top
		/// and scrollable, and imagePanel, docked on the right. Inside imagePanel are a 5-pixel
		/// strip docked left and the parameter picture; the group box sits inside parameterPanel.
		/// </summary>
		public void AddPanels()
		{
			// Clearing first removes the controls gmodInit added directly, so each panel ends up
			// with exactly one parent and is not listed twice.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The top panel's height follows the group box height, which is 66 from gmodInit, so
			// the scroll area fits the one row of fields.
			this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
			this.imagePanel.Location = new System.Drawing.Point(420, 0);
			this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
			this.parameterImage.Location = new System.Drawing.Point(5, 0);
			this.parameterImage.Size = new System.Drawing.Size(155, 280);
			this.verticalPanel.Location = new System.Drawing.Point(0, 0);
			this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
			// verticalPanel is docked left at 5 pixels wide and parameterImage is placed at x 5,
			// so the picture sits just to the right of the separator strip.
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			this.parameterPanel.Dock = DockStyle.Top;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;
			this.parameterPanel.AutoScroll = true;
		}
		/// <summary>
		/// Stores the flag and passes it on to the edit control. Call this before Init, because
		/// setComponentProp and DetectInvalidParams read the flag while Init runs.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			this._IsWizardChild = wizardChild;
			this.udGroupBox0_wca_DB_BaudRate.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Performs no check of its own. The result comes from the panel parent when one is set,
		/// otherwise from the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			bool result;
			if (this.getPanelParent() != null)
			{
				result = this.getPanelParent().checkMandatory();
			}
			else
			{
				result = this.getWindowParent().checkMandatory();
			}
			return result;
		}
		/// <summary>
		/// Enables the group button list's buttons through the gu_JPanel cast and returns true in
		/// every case.
		/// </summary>
		public bool isMandFilled()
		{
			((com.obdavio.dtmgen.csguilib.gu_JPanel)this.VertGroupButtonList).setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves the callback registration of one child of udGroupBox0 from its current field to
		/// newFieldName within the same application class. index is a position in
		/// udGroupBox0.Controls, while the child's own getIndex() picks the vFieldProp slot.
		/// gmodInit adds the label first and the edit control second. attrType picks the matching
		/// pair of methods: for example, "Min" calls UnRegisterCallBacksForMin on the old parameter
		/// and RegisterCallBacksForMin on the new one.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			com.obdavio.dtmgen.csguilib.McFieldProp mcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)((com.obdavio.dtmgen.csguilib.gu_JPanel)this.udGroupBox0).Controls[index]).getIndex()];
			if (mcFieldProp != null)
			{
				// The old parameter is found from the field name still stored in mcFieldProp; that
				// name is overwritten only at the end of this method.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (attrType == "DefaultValue")
					{
						baseConfigParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Range")
					{
						baseConfigParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Min")
					{
						baseConfigParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Max")
					{
						baseConfigParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else
					{
						baseConfigParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
				}
				com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, newFieldName);
				if (baseConfigParam2 != null)
				{
					if (attrType == "DefaultValue")
					{
						baseConfigParam2.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Range")
					{
						baseConfigParam2.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Min")
					{
						baseConfigParam2.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else if (attrType == "Max")
					{
						baseConfigParam2.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
					}
					else
					{
						baseConfigParam2.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)((gu_JPanel)this.udGroupBox0).Controls[index]);
						// The picture is redrawn only for a plain value binding; the default,
						// range, min and max variants leave the current image as it is.
						this.DrawImageInScreen(baseConfigParam2);
					}
				}
				// Saving the new name last lets later lookups in this class, such as
				// UnRegisterCallBacks and UpdateForUserLevel, reach the new parameter.
				mcFieldProp.sAppClassFieldName = newFieldName;
			}
		}
		/// <summary>
		/// The order of calls matters. The window parent must be set first because almost every
		/// step calls getWindowParent. path must be set before setComponentProp loads its bitmaps.
		/// setComponentProp must store the vFieldProp slot before DetectInvalidParams,
		/// UpdateForUserLevel and SetInitialFocus look it up.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
		{
			this.setWindowParent(Parent);
			this._ScreenTitle = ScreenTitle;
			// All colours come from the OEMCustomizations object held in the main object's global
			// data; the same separator, area, text and bitmap colours are applied to each panel.
			this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			this.path += "/Images/";
			this.parameterImage.BorderStyle = BorderStyle.None;
			this.parameterImage.SizeMode = PictureBoxSizeMode.Zoom;
			this.udGroupBox0_wca_DB_BaudRate.Init(Parent);
			this.setComponentProp();
			this.setVisualProp();
			this.addValidListeners();
			// The list is empty, so the group button list is initialised without entries.
			ArrayList grdList = new ArrayList();
			com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList vertGroupButtonList = (com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList)this.VertGroupButtonList;
			vertGroupButtonList.Init(Parent, grdList);
			this.VertGroupButtonList.setButPanelParent(this);
			this.DetectInvalidParams();
			this.UpdateForUserLevel();
			this.SetInitialFocus();
			// WizardComputations is fetched from the global application data manager by name and
			// told about this control; UnInit makes the matching UnInit call on the same object.
			WizardComputations wizardComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}
		/// <summary>
		/// When no window parent was ever set there is no WizardComputations object to reach, so
		/// nothing is done.
		/// </summary>
		public override void UnInit()
		{
			com.obdavio.dtmgen.csguilib.McIntParent windowParent = this.getWindowParent();
			if (windowParent != null)
			{
				WizardComputations wizardComputations = (WizardComputations)((WinBase)windowParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}
		/// <summary>
		/// Acts only in wizard mode. It reports true to panelParent if the bound parameter is a
		/// range or list parameter whose ValueType is Invalid or OutOfRange, and false in every
		/// other case. For example, a RangeConfigParam marked OutOfRange leads to
		/// HandleInvalidValue(true) and an early return, so the final false call is skipped.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (this._IsWizardChild)
			{
				McFieldProp mcFieldProp = null;
				int num = -1;
				num = this.udGroupBox0_wca_DB_BaudRate.getIndex();
				if (num >= 0 && num < this.vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)this.vFieldProp[num];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						// The cast through RangeConfigParam and back only reads ValueType from the
						// base class; GetParamType has already confirmed the runtime type.
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam && (((BaseConfigParam)((RangeConfigParam)baseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid || ((BaseConfigParam)((RangeConfigParam)baseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam && (((BaseConfigParam)((ListConfigParam)baseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid || ((BaseConfigParam)((ListConfigParam)baseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (this.panelParent != null)
							{
								this.panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// Reached when no binding was found, when the parameter lookup returned null, or
				// when the parameter is valid or of another type; all of these clear the invalid
				// state.
				if (this.panelParent != null)
				{
					this.panelParent.HandleInvalidValue(false);
				}
			}
		}
		/// <summary>
		/// The window parent decides whether the label and the edit control are shown. The
		/// attribute-kind array has one empty entry, so the check for Min or Max is false and the
		/// label keeps its position.
		/// </summary>
		public override void setVisualProp()
		{
			string[] array = new string[]
			{
				""
			};
			int num = 0;
			((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_DB_BaudRate, this.udGroupBox0_st_wca_DB_BaudRate);
			if (array[num] == "Min" || array[num] == "Max")
			{
				this.udGroupBox0_st_wca_DB_BaudRate.Left = 38;
				this.udGroupBox0_st_wca_DB_BaudRate.Width = 100;
			}
			num++;
		}
		/// <summary>
		/// Binds the edit control to its parameter. Each per-field array has one entry, all read at
		/// position num 0: the field spec, the attribute kind, the mandatory flag, the view, edit
		/// and read rights, and the event details, all of which go to setApp. The empty attribute
		/// kind leads into the final else branch. There the field spec is resolved into class and
		/// field tokens, setApp records the binding and returns the slot, and the control is
		/// registered for callbacks.
		/// </summary>
		public void setComponentProp()
		{
			// Bitmap(string) throws when the file is missing, so all four images must exist in the
			// Images folder before Init runs, whichever branch is taken.
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(this.path + "default_value.bmp");
			System.Drawing.Bitmap image2 = new System.Drawing.Bitmap(this.path + "range.bmp");
			System.Drawing.Bitmap image3 = new System.Drawing.Bitmap(this.path + "from_13px.bmp");
			System.Drawing.Bitmap image4 = new System.Drawing.Bitmap(this.path + "to_13px.bmp");
			int num = 0;
			string[] array = new string[]
			{
				"ConfigData::DB_BaudRate"
			};
			string[] array2 = new string[]
			{
				""
			};
			// A new bool array starts out false, so the field is not mandatory and no asterisk is
			// added to the label.
			bool[] array3 = new bool[1];
			bool[] bMandatories = array3;
			bool[] array4 = new bool[]
			{
				true
			};
			bool[] bRights_V = array4;
			bool[] array5 = new bool[]
			{
				true
			};
			bool[] bRights_E = array5;
			bool[] array6 = new bool[]
			{
				true
			};
			bool[] bRights_R = array6;
			string[] eventDetails = new string[]
			{
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			};
			num = 0;
			string[] stringTokens = null;
			// This overrides the x position of 123 set in gmodInit, so the edit control starts at
			// 185 in the group box.
			this.udGroupBox0_wca_DB_BaudRate.Left = 185;
			this.udGroupBox0_wca_DB_BaudRate.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_DB_BaudRate.setPanelParent(this);
			this.udGroupBox0_st_wca_DB_BaudRate.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_DB_BaudRate.StringId);
			BaseConfigParam baseConfigParam = null;
			if (array2[num] == "DefaultValue")
			{
				PictureBox one = new System.Windows.Forms.PictureBox();
				// The default-value and range icons sit at x 4 and the min and max icons at x 19,
				// each aligned with the top of the edit control.
				one.SetBounds(4, this.udGroupBox0_wca_DB_BaudRate.Top, 15, 15);
				this.udGroupBox0.Controls.Add(one);
				one.Image = image;
				if (stringTokens != null)
				{
					if (this._IsWizardChild)
					{
						// In wizard mode the parameter is looked up in the class named by the
						// first token followed by "_Setup"; for example, a class token X becomes
						// X_Setup.
						string case1 = stringTokens[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case1, stringTokens[1]);
						if (baseConfigParam != null)
						{
							// setApp returns the vFieldProp slot for this binding, and storing it
							// in the edit control is what makes every later getIndex() lookup
							// work.
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(case1, stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(stringTokens[0], stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
				}
				this.udGroupBox0_st_wca_DB_BaudRate.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
			}
			else if (array2[num] == "Range")
			{
				PictureBox one2 = new System.Windows.Forms.PictureBox();
				one2.SetBounds(4, this.udGroupBox0_wca_DB_BaudRate.Top, 15, 15);
				this.udGroupBox0.Controls.Add(one2);
				one2.Image = image2;
				if (stringTokens != null)
				{
					if (this._IsWizardChild)
					{
						string case2 = stringTokens[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case2, stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(case2, stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(stringTokens[0], stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
				}
				this.udGroupBox0_st_wca_DB_BaudRate.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
			}
			else if (array2[num] == "Min")
			{
				PictureBox one3 = new System.Windows.Forms.PictureBox();
				one3.SetBounds(19, this.udGroupBox0_wca_DB_BaudRate.Top, 15, 15);
				this.udGroupBox0.Controls.Add(one3);
				one3.Image = image3;
				if (stringTokens != null)
				{
					if (this._IsWizardChild)
					{
						string case3 = stringTokens[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case3, stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(case3, stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(stringTokens[0], stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
				}
				this.udGroupBox0_st_wca_DB_BaudRate.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
			}
			else if (array2[num] == "Max")
			{
				PictureBox one4 = new System.Windows.Forms.PictureBox();
				one4.SetBounds(19, this.udGroupBox0_wca_DB_BaudRate.Top, 15, 15);
				this.udGroupBox0.Controls.Add(one4);
				one4.Image = image4;
				if (stringTokens != null)
				{
					if (this._IsWizardChild)
					{
						string case4 = stringTokens[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case4, stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(case4, stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(stringTokens[0], stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
				}
				this.udGroupBox0_st_wca_DB_BaudRate.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// A help keyword, taken from the localized screen title, is set only when the edit
				// control reports one of the listed control types.
				if (this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallSle" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMCombo" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMComboLong" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_Density" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallCombo" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
				}
				// Resolves the field spec into tokens; index 0 is used as the class name and index
				// 1 as the field name.
				stringTokens = com.obdavio.dtmgen.csguilib.Constants.resolve(array[num]);
				// A binding is made only when both tokens are non-null and non-empty; otherwise
				// the branch below shows the attribute entry as a literal value, if one is given.
				if (stringTokens[0] != "" && stringTokens[0] != null && stringTokens[0] != string.Empty && stringTokens[1] != "" && stringTokens[1] != null && stringTokens[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string case5 = stringTokens[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case5, stringTokens[1]);
						// The names are stored on the control even when the lookup returns null,
						// but in that case no vFieldProp slot is recorded and no callbacks are
						// registered.
						this.udGroupBox0_wca_DB_BaudRate.AppClassName = case5;
						this.udGroupBox0_wca_DB_BaudRate.AppFieldName = stringTokens[1];
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(case5, stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
						this.udGroupBox0_wca_DB_BaudRate.AppClassName = stringTokens[0];
						this.udGroupBox0_wca_DB_BaudRate.AppFieldName = stringTokens[1];
						if (baseConfigParam != null)
						{
							this.udGroupBox0_wca_DB_BaudRate.setIndex(this.setApp(stringTokens[0], stringTokens[1], bMandatories[num], bRights_V[num], bRights_E[num], bRights_R[num], eventDetails[num], ((gu_window)this.getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_DB_BaudRate);
						}
					}
					// A plain value binding gets a 13-point bold label that matches the edit
					// control's height and is 164 pixels wide; the attribute variants use 10-point
					// regular text.
					this.udGroupBox0_st_wca_DB_BaudRate.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
					this.udGroupBox0_st_wca_DB_BaudRate.Height = this.udGroupBox0_wca_DB_BaudRate.Height;
					this.udGroupBox0_st_wca_DB_BaudRate.Width = 164;
					// The edit control is resized only when a "Min" entry follows this one. With a
					// single entry, array2.Length - 1 is 0, so 0 < 0 is false and the height stays
					// as it is.
					if (num < array2.Length - 1 && array2[num + 1] == "Min")
					{
						if (this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallSle" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_LongUnit")
						{
							this.udGroupBox0_wca_DB_BaudRate.Height = 39;
						}
						else
						{
							this.udGroupBox0_wca_DB_BaudRate.Height = 22;
						}
					}
				}
				else if (array2[num] != "" && array2[num] != string.Empty && array2[num] != null)
				{
					// A non-empty entry in the attribute array is written into the control as a
					// fixed value, with no parameter behind it.
					this.udGroupBox0_wca_DB_BaudRate.SetControlValue(null, array2[num]);
				}
			}
			if (bMandatories[num])
			{
				string case6 = this.udGroupBox0_st_wca_DB_BaudRate.Text;
				string text = case6 + "*";
				this.udGroupBox0_st_wca_DB_BaudRate.Text = text;
			}
			if (baseConfigParam != null)
			{
				this.udGroupBox0_wca_DB_BaudRate.SetLongToolTipText(baseConfigParam.LongTip);
				this.udGroupBox0_wca_DB_BaudRate.SetShortTipText(baseConfigParam.ShortTip);
			}
			this.udGroupBox0_wca_DB_BaudRate.setWindowParent(this.getWindowParent());
			// Edit rights decide the initial read-only state; with true here the field starts
			// editable. UpdateForUserLevel, called later in Init, can still lock it.
			this.udGroupBox0_wca_DB_BaudRate.SetReadOnly(!bRights_E[num]);
			num++;
		}
		/// <summary>
		/// Passes the state on to panelParent only in wizard mode; outside a wizard the call is
		/// ignored.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (this._IsWizardChild && this.panelParent != null)
			{
				this.panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		public void Clear()
		{
		}
		public override void paint()
		{
		}
		/// <summary>
		/// When the edit control gains focus, the picture is redrawn for its bound parameter; an
		/// out-of-range slot gives a null property and nothing is drawn.
		/// </summary>
		public override void processFocusGained(object sender, System.EventArgs e)
		{
			if (sender.Equals(this.udGroupBox0_wca_DB_BaudRate))
			{
				int index = this.udGroupBox0_wca_DB_BaudRate.getIndex();
				com.obdavio.dtmgen.csguilib.McFieldProp mcFieldProp = (index >= 0 && index < this.vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index] : null;
				if (mcFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						this.DrawImageInScreen(baseConfigParam);
					}
				}
			}
		}
		/// <summary>
		/// A null sender returns early, before Equals is called on it.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			if (sender.Equals(this.udGroupBox0_wca_DB_BaudRate))
			{
				// setToAttr is called on the control before the parameter lookup, so it runs even
				// when no binding exists.
				this.udGroupBox0_wca_DB_BaudRate.setToAttr();
				int index = this.udGroupBox0_wca_DB_BaudRate.getIndex();
				com.obdavio.dtmgen.csguilib.McFieldProp mcFieldProp = (index >= 0 && index < this.vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index] : null;
				if (mcFieldProp != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					// On focus loss only list parameters redraw the picture, which can change with
					// the selected entry; other parameter types keep the image drawn at focus
					// gain.
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						this.DrawImageInScreen(baseConfigParam);
					}
				}
			}
		}
		/// <summary>
		/// Check status is kept by the window parent; this control only passes the value through.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}
		private string[] getChild(string ButtonName)
		{
			string[] result = new string[0];
			return result;
		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}
		/// <summary>
		/// Disables this control through the base setEnable and also switches the group button list
		/// to view-only.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Clicks are ignored unless bItemCheckStatus is set. Otherwise the sender is saved in
		/// btnObj and procBut runs on a new thread, not the UI thread, so any control access from
		/// there has to be marshalled back with Invoke.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if (this.bItemCheckStatus)
			{
				this.btnObj = sender;
				System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				thread.Start();
			}
		}
		public void procBut()
		{
		}
		public override void setPanelParent(gu_JPanel parent)
		{
			this.panelParent = parent;
		}
		/// <summary>
		/// Refreshes the label and the callback registration, for example after a language change.
		/// It reruns the binding branches of setComponentProp without calling setApp, so the
		/// vFieldProp slot stays the same, and ends by reapplying the user-level state. Nothing is
		/// rebound when no window parent is set.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if (this.getWindowParent() != null)
			{
				// Drops the current registration before the branches below register the edit
				// control again on the freshly looked-up parameter.
				this.UnRegisterCallBacks();
				int num = 0;
				string[] array = new string[]
				{
					"ConfigData::DB_BaudRate"
				};
				string[] array2 = new string[]
				{
					""
				};
				int num2 = 0;
				string[] stringTokens = null;
				// The label is reset to its localized text without the mandatory asterisk, which
				// only setComponentProp appends.
				this.udGroupBox0_st_wca_DB_BaudRate.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_DB_BaudRate.StringId);
				BaseConfigParam baseConfigParam = null;
				if (array2[num2] == "DefaultValue")
				{
					if (stringTokens != null)
					{
						if (this._IsWizardChild)
						{
							string text = stringTokens[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(text, stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
					}
				}
				else if (array2[num2] == "Range")
				{
					if (stringTokens != null)
					{
						if (this._IsWizardChild)
						{
							string case1 = stringTokens[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case1, stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
					}
				}
				else if (array2[num2] == "Min")
				{
					if (stringTokens != null)
					{
						if (this._IsWizardChild)
						{
							string case2 = stringTokens[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case2, stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
					}
				}
				else if (array2[num2] == "Max")
				{
					if (stringTokens != null)
					{
						if (this._IsWizardChild)
						{
							string case3 = stringTokens[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case3, stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
					}
				}
				else
				{
					if (this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallSle" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMCombo" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMComboLong" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_Density" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallCombo" || this.udGroupBox0_wca_DB_BaudRate.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
					}
					// Same resolution and "_Setup" handling as in setComponentProp, so the control
					// stays bound to the same class and field names.
					stringTokens = com.obdavio.dtmgen.csguilib.Constants.resolve(array[num2]);
					if (stringTokens[0] != "" && stringTokens[0] != null && stringTokens[0] != string.Empty && stringTokens[1] != "" && stringTokens[1] != null && stringTokens[1] != string.Empty)
					{
						if (this._IsWizardChild)
						{
							string case4 = stringTokens[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(case4, stringTokens[1]);
							this.udGroupBox0_wca_DB_BaudRate.AppClassName = case4;
							this.udGroupBox0_wca_DB_BaudRate.AppFieldName = stringTokens[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(stringTokens[0], stringTokens[1]);
							this.udGroupBox0_wca_DB_BaudRate.AppClassName = stringTokens[0];
							this.udGroupBox0_wca_DB_BaudRate.AppFieldName = stringTokens[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_DB_BaudRate);
							}
						}
					}
					else if (array2[num2] != "" && array2[num2] != string.Empty && array2[num2] != null)
					{
						this.udGroupBox0_wca_DB_BaudRate.SetControlValue(null, array2[num2]);
					}
				}
				// Tooltips are taken again from the parameter, so text that changes with the
				// language is updated too.
				if (baseConfigParam != null)
				{
					this.udGroupBox0_wca_DB_BaudRate.SetLongToolTipText(baseConfigParam.LongTip);
					this.udGroupBox0_wca_DB_BaudRate.SetShortTipText(baseConfigParam.ShortTip);
				}
				num2++;
			}
			this.UpdateForUserLevel();
		}
		/// <summary>
		/// Removes the edit control's callbacks from its bound parameter. With the single empty
		/// attribute kind, the plain UnRegisterCallBacks is used; nothing happens when the slot is
		/// out of range or the parameter is not found.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			com.obdavio.dtmgen.csguilib.McFieldProp mcFieldProp = null;
			string[] array = new string[]
			{
				""
			};
			int index = -1;
			int num = 0;
			index = this.udGroupBox0_wca_DB_BaudRate.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				mcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (array[num] == "DefaultValue")
					{
						baseConfigParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_DB_BaudRate);
					}
					else if (array[num] == "Range")
					{
						baseConfigParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_DB_BaudRate);
					}
					else if (array[num] == "Min")
					{
						baseConfigParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_DB_BaudRate);
					}
					else if (array[num] == "Max")
					{
						baseConfigParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_DB_BaudRate);
					}
					else
					{
						baseConfigParam.UnRegisterCallBacks(this.udGroupBox0_wca_DB_BaudRate);
					}
				}
			}
			num++;
		}
		/// <summary>
		/// Applies the access state of the bound parameter. If the parameter is not accessible
		/// while the field is enabled, the control is locked read-only and marked Locked. A
		/// disabled field is only made read-only. Otherwise the control is writable, its
		/// editability follows IsEnabled and it shows the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			com.obdavio.dtmgen.csguilib.McFieldProp mcFieldProp = null;
			int index = -1;
			index = this.udGroupBox0_wca_DB_BaudRate.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				mcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!baseConfigParam.IsAccessible && mcFieldProp.bEnabled)
					{
						this.udGroupBox0_wca_DB_BaudRate.SetReadOnly(true);
						this.udGroupBox0_wca_DB_BaudRate.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						this.udGroupBox0_wca_DB_BaudRate.SetReadOnly(true);
					}
					else
					{
						this.udGroupBox0_wca_DB_BaudRate.SetReadOnly(false);
						if (!baseConfigParam.IsEnabled)
						{
							this.udGroupBox0_wca_DB_BaudRate.SetEditable(false);
						}
						else
						{
							this.udGroupBox0_wca_DB_BaudRate.SetEditable(true);
						}
						this.udGroupBox0_wca_DB_BaudRate.SetValueType(baseConfigParam.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Despite its name, this only draws the picture for the bound parameter; the local flag
		/// limits it to one draw.
		/// </summary>
		private void SetInitialFocus()
		{
			bool flag = false;
			McFieldProp mcFieldProp = null;
			int index = -1;
			index = this.udGroupBox0_wca_DB_BaudRate.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				mcFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null && !flag)
				{
					this.DrawImageInScreen(baseConfigParam);
					flag = true;
				}
			}
		}
		/// <summary>
		/// UserDTMConversion chooses the bitmap for the parameter from the image folder; whatever
		/// it returns, null included, replaces the current picture.
		/// </summary>
		private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			System.Drawing.Bitmap image = null;
			UserDTMConversion userDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			image = userDTMConversion.DrawImageInScreen(Param, this.path);
			this.parameterImage.Image = image;
		}
		public void DummyFunction()
		{
		}
	}
}
