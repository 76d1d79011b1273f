/*
 * Builds and runs one wizard screen that asks, through a Yes/No combo box, whether the tank is
 * empty, and shows an information label plus a side image of the bound parameter. The constructor
 * creates the controls and moves them into a scrolling parameter panel and a right-docked image
 * panel. Init colours the screen and binds the hidden question control to the app path
 * ConfigData::ProbeEndPulse through setComponentProp. It then checks validity and user level,
 * draws the parameter image and hands the screen to the WizardComputations app object. Valid or
 * invalid state goes up to panelParent, and UnRegisterCallBacks, UpdateDisplayText and UnInit undo
 * or renew the bindings made in Init.
 */
namespace SELTEVAN
{
	#region Using

	using System; 
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data;
	using System.Collections.Generic;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	#endregion

	/// <summary>
	/// This class is for the Auotprbelength wizard screen 0.
	/// </summary>
	public class ctrl_AutoProbeLength_Wizard_Screen0 : UdBase
	{
		#region MemberVariables
		/// <summary>
		/// Holds the question label, the combo box, the hidden question control and the info label;
		/// AddPanels moves it into parameterPanel and takes that panel's height from this box.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Text is set from the string table in gmodInit and reloaded from the control's StringId
		/// in setComponentProp and UpdateDisplayText, where a mandatory field also gets a trailing
		/// asterisk.
		/// </summary>
		public gu_text udGroupBox0_st_wca_IsTankEmpty;
		/// <summary>
		/// The control that is bound to the configuration parameter; its index into vFieldProp is
		/// what every later lookup uses, although gmodInit keeps it hidden and disabled.
		/// </summary>
		public ctrl_AutoProbeLength_Question_YesNo udGroupBox0_wca_IsTankEmpty;
		/// <summary>
		/// Items come from the string table in a fixed order, with NO at index 0 and YES at index
		/// 1, so a selected index of 1 means YES.
		/// </summary>
		public ComboBox YesNo;
 
		/// <summary>
		/// Lives inside imagePanel and shows the bitmap that DrawImageInScreen gets for the bound
		/// parameter.
		/// </summary>
		public gu_ParameterImage parameterImage;

	
		
		public gu_vertGroupButtonList VertGroupButtonList;
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Sender of the last click accepted by processButtonClick, kept in a field so the
		/// argument-less procBut thread can reach it.
		/// </summary>
		object btnObj;
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/"; setComponentProp and
		/// DrawImageInScreen read it, so both need Init to have run first.
		/// </summary>
		string path = string.Empty;
		/// <summary>
		/// Receives valid/invalid state from DetectInvalidParams and HandleInvalidValue; while it
		/// is null, both of them forward nothing.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// When true, parameters are looked up under the resolved app class name plus "_Setup", and
		/// invalid-state changes are passed on to panelParent.
		/// </summary>
		bool _IsWizardChild = false;
		Label label1;
		#endregion MemberVariables
				
		#region Constructors
		/// <summary>
		/// Creates and lays out every control; binding to parameters waits for Init, which needs a
		/// window parent.
		/// </summary>
		public ctrl_AutoProbeLength_Wizard_Screen0()
		{
			gmodInit();
		}
		#endregion Constructors
		private void gmodInit()
		{
			#region GMODInitialization
			// component: 1007.1
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,300);
			udGroupBox0.setBorder("MT_AutoProbeLength_Quick_Setup");
			// Added only for the moment: AddPanels clears this.Controls and places the box inside
			// parameterPanel.
			this.Controls.Add(udGroupBox0);
			// component: 1008.1
			udGroupBox0_st_wca_IsTankEmpty = new gu_text();
			udGroupBox0_st_wca_IsTankEmpty.SetBounds(16,21,161,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_IsTankEmpty);
			udGroupBox0_st_wca_IsTankEmpty.Text = GlobalHashTable.GetString("Message_IsTankEmpty");

			// component: 1008.2
			udGroupBox0_wca_IsTankEmpty = new ctrl_AutoProbeLength_Question_YesNo();

            YesNo = new ComboBox();
            YesNo.SetBounds(179, 21, 80, 39);
            // Shown at the same spot as the hidden question control, so the user answers here
            // while the bound control stays out of sight.
            udGroupBox0.Controls.Add(YesNo);

            // component: 1484.1
            String NO = GlobalHashTable.GetString("Message_NO");
            String YES = GlobalHashTable.GetString("Message_YES");

             YesNo.Items.AddRange(new Object[] { NO, YES});
            YesNo.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            YesNo.Enabled = true;
            // The question control stays in the layout for binding and focus events but is neither
            // shown nor usable.
            udGroupBox0_wca_IsTankEmpty.Enabled = false;
            udGroupBox0_wca_IsTankEmpty.Visible = false;
            label1 = new System.Windows.Forms.Label();
            this.label1.Location = new System.Drawing.Point(21, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 350);
            this.label1.TabIndex = 0;
            this.label1.Text = GlobalHashTable.GetString("P_AutoProbeLength_InitialInfo");
            label1.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
            this.udGroupBox0.Controls.Add(this.label1);
            // Same left and top as YesNo, so the hidden control overlaps it; setComponentProp
            // later moves it to x=185.
            udGroupBox0_wca_IsTankEmpty.SetBounds(179,21,180,39);
				udGroupBox0_wca_IsTankEmpty.setDomain("d_String", 256);
				udGroupBox0.Controls.Add(udGroupBox0_wca_IsTankEmpty);

			// component: 278.1
			parameterImage = new gu_ParameterImage();
			// These bounds are replaced in AddPanels, which puts the image at (5,0) inside
			// imagePanel with the same 155 by 280 size.
			parameterImage.SetBounds(5,82,155,280);
			
			// component: 282.1
			VertGroupButtonList = new gu_vertGroupButtonList();
			
			// component: 279.1
			imagePanel = new Panel();
			// The y positions given to the three panels here do not last, because AddPanels sets
			// every one of them to y=0 and then docks them.
			imagePanel.SetBounds(420,642,160,280);
			this.Controls.Add(imagePanel);

			// component: 274.1
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5,642,415,1);
			this.Controls.Add(parameterPanel);				
			// component: 1888.1
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,362,5,280);
			// Must come before AddPanels, which sizes imagePanel and verticalPanel from
			// this.Height, 923 after this call.
			SetSize(586,923);
			AddPanels();
			#endregion GMODInitialization
		}

		/// <summary>
		/// Puts back the bounds and size from gmodInit without creating controls, using the border
		/// key "AutoProbeLength_IsTankEmpty" instead of the one set in gmodInit.
		/// </summary>
		public void defaultSettings()
		{
			// component: 1007.1
			udGroupBox0.SetBounds(0,0,415,300);
			udGroupBox0.setBorder("AutoProbeLength_IsTankEmpty"); 
			// Adding udGroupBox0 to this control's own collection takes it out of parameterPanel,
			// where AddPanels put it, since a WinForms control has a single parent.
			this.Controls.Add(udGroupBox0);
			// component: 1008.1
			udGroupBox0_st_wca_IsTankEmpty.SetBounds(16,21,161,16);
			// component: 1008.2
			udGroupBox0_wca_IsTankEmpty.SetBounds(179,21,180,39);

				// component: 278.1
			parameterImage.SetBounds(5,82,155,280);
			// component: 279.1
			imagePanel.SetBounds(420,642,160,280);
			// component: 274.1
			parameterPanel.SetBounds(5,642,415,1);
// component: 1888.1
			verticalPanel.SetBounds(0,362,5,280);
			SetSize(586,923);
		}
		/*
		 * 
		 * To Add Panels to the window
		 * 
		 * */
		public void AddPanels()
		{
			// Clearing removes udGroupBox0 and the panels from this control so each can be added
			// again in its final parent below.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			parameterPanel.Location = new System.Drawing.Point(2, 0);
			// Starts at udGroupBox0's height, 300 after gmodInit; the Fill docking set below then
			// resizes the panel to the space imagePanel leaves.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420, 0);
			// Uses this.Height, so SetSize must have run before this method.
			imagePanel.Size = new System.Drawing.Size(160, this.Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new System.Drawing.Size(155, 280);
			verticalPanel.Location = new System.Drawing.Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5, this.Height);
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			// From here on udGroupBox0's parent is parameterPanel, and AutoScroll lets its
			// 415-pixel-wide content scroll when the panel is smaller.
			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock=DockStyle.Right;
			// verticalPanel is a 5-pixel strip on the left of imagePanel; Init gives it the
			// separator colour.
			verticalPanel.Dock=DockStyle.Left;
			parameterPanel.AutoScroll=true;



		}

		/// <summary>
		/// Call before Init when the screen is used in a wizard: setComponentProp reads the flag to
		/// choose the app class, and the question control receives the same flag.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_IsTankEmpty.SetIsWizardChild(wizardChild);		
		}


		/// <summary>
		/// Default function:Check whether all the mandatory fields are filled up or not.
		/// </summary>
		public override bool checkMandatory()
		{
			// A panel parent, when setPanelParent has given one, decides the check; otherwise the
			// window parent does.
			if(this.getPanelParent() != null)
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();
		}



		/// <summary>
		/// Always reports the fields as filled; its only other effect is to enable the vertical
		/// group buttons.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);	
			return true;
		}

		/// <summary>
		/// Moves the callback registration of the control at index in udGroupBox0.Controls from its
		/// current field to newFieldName in the same app class. attrType picks the kind of
		/// callback: default value, range, min, max, or plain for any other value. The control must
		/// implement McIntComponent, or the cast throws, and its getIndex value selects the
		/// McFieldProp that holds the class and field names.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			McFieldProp fieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];

		if (fieldProp != null)
			{
				// Unregister callbacks for the existing field
				BaseConfigParam parm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
				// Unregistering uses the field name still stored in fieldProp, so this block must
				// run before sAppClassFieldName is overwritten at the end.
				if (parm != null)
				{
					if (attrType == Constants.ATTR_DEFAULTVALUE)
					{
						parm.UnRegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_RANGE)
					{
						parm.UnRegisterCallBacksForRange(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_MIN)
					{
						parm.UnRegisterCallBacksForMin(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_MAX)
					{
						parm.UnRegisterCallBacksForMax(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else
					{
						parm.UnRegisterCallBacks(udGroupBox0.Controls[index] as ListenerInterface);
					}
				}

				// Register callbacks for the new field
				BaseConfigParam parm1 = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName); // Get handle to the confparm
				// When the new field cannot be found, nothing is registered, yet the stored field
				// name still changes below.
				if (parm1 != null)
				{
					if (attrType == Constants.ATTR_DEFAULTVALUE)
					{
						parm1.RegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_RANGE)
					{
						parm1.RegisterCallBacksForRange(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_MIN)
					{
						parm1.RegisterCallBacksForMin(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else if (attrType == Constants.ATTR_MAX)
					{
						parm1.RegisterCallBacksForMax(udGroupBox0.Controls[index] as ListenerInterface);
					}
					else
					{
						parm1.RegisterCallBacks(udGroupBox0.Controls[index] as ListenerInterface);
					}
				}

				// Set the new values
				fieldProp.sAppClassFieldName = newFieldName;
			}// if (fieldProp != null)
		}

		public override void Init(McIntParent Parent,string ScreenTitle)
		{
			// Order matters here: the window parent must be set first, because the colour, path
			// and binding steps below all read it.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
		
			// All four colours come from the OEM customization object held in the parent's global
			// data, so Parent must be a WinBase.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// path has to be ready before setComponentProp, which opens four bitmaps from it; the
			// Bitmap constructor throws when a file is missing.
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			path = path +"/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			udGroupBox0_wca_IsTankEmpty.Init(Parent);
			// Binding first gives the question control its vFieldProp index, which
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all read.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList commandAddRemoveList = new ArrayList();
			// The group buttons are given an empty command list and this screen as their panel
			// parent.
			VertGroupButtonList.Init(Parent,commandAddRemoveList);
			VertGroupButtonList.setButPanelParent((gu_JPanel)this);
			DetectInvalidParams();
			UpdateForUserLevel();

				SetInitialFocus(); 

			
			// The app object is fetched by name from the global app data manager; the as cast
			// gives null when it is missing or of another type.
			WizardComputations wizardAppObj = ((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations") as WizardComputations;
			wizardAppObj.Init(this);
		}

		public override void UnInit ()
		{
			McIntParent parentObj = getWindowParent();
			// Skipped when no window parent has been set, for example when Init never ran.
			if (parentObj != null)
			{
				WizardComputations wizardAppObj = ((WinBase)parentObj).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations") as WizardComputations;
				wizardAppObj.UnInit(this);
			}
		}

		/// <summary>
		/// Reports to panelParent whether the bound parameter is in an invalid state; outside a
		/// wizard it does nothing. A range or list parameter whose ValueType is Invalid or
		/// OutOfRange yields true, and every other case, including a missing field or parameter,
		/// yields false.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				// Get the index corresponding to the field
				McFieldProp fieldProp = null;
				int index = -1;
				index = udGroupBox0_wca_IsTankEmpty.getIndex();
				// An index of -1, or any value outside vFieldProp, counts as "no field" and ends
				// up reported as valid.
				if (index >= 0 && index < vFieldProp.Count) // Check for within bounds
				{
					fieldProp = (McFieldProp)vFieldProp[index];
				}

				if (fieldProp != null)
				{
					BaseConfigParam parm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
					if (parm != null)
					{
						// Only range and list parameters are checked; any other parameter type
						// falls through to the valid report below.
						if (parm.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if ( (parm as RangeConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
								(parm as RangeConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{ 
									((gu_JPanel)panelParent).HandleInvalidValue(true);
								}
								// Returning here keeps the valid report at the end from overriding
								// the invalid one.
								return;
							}
						}
						else if (parm.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if ( (parm as ListConfigParam).ValueType == BaseConfigParam.eValueType.Invalid ||
								(parm as ListConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									((gu_JPanel)panelParent).HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				
				if (panelParent != null)
				{
					((gu_JPanel)panelParent).HandleInvalidValue(false);
				}
			}
		}
		/// <summary>
		/// Lets the window parent set the visibility of the question control and its label, then
		/// shifts the label when the field's attribute kind is min or max.
		/// </summary>
		public override void setVisualProp()
		{
	
			// One entry per field on the screen, read at F_VisArrayCurIndex; this screen has one
			// field, so only index 0 is read.
			String[] F_VisArray = {""};
			int F_VisArrayCurIndex = 0;
			
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_IsTankEmpty, udGroupBox0_st_wca_IsTankEmpty);

			if (F_VisArray[F_VisArrayCurIndex] == Constants.ATTR_MIN ||	F_VisArray[F_VisArrayCurIndex] == Constants.ATTR_MAX)
			{	
				// For min or max rows the label is moved to x=38 and narrowed to 100 pixels so it
				// sits beside the 15-pixel icon placed at x=19 in setComponentProp.
				udGroupBox0_st_wca_IsTankEmpty.Left = 38;
				udGroupBox0_st_wca_IsTankEmpty.Width = 100;
			}
	
			F_VisArrayCurIndex++;
		}


		/// <summary>
		/// Binds the question control to its configuration parameter and sets up its label, icon,
		/// tooltips and read-only state. Must run after the window parent and path are set, because
		/// it opens bitmaps from path and looks parameters up through the gu_window parent.
		/// </summary>
		public void setComponentProp()
		{
			
			// Image objects
			System.Drawing.Bitmap imgDefault = new Bitmap(path + "default_value.bmp");
			System.Drawing.Bitmap imgRange = new Bitmap(path + "range.bmp");
			System.Drawing.Bitmap imgMIN = new Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap imgMAX = new Bitmap(path + "to_13px.bmp");
			
			int F_BtnArrayCurIndex=0;

			// Parallel one-entry arrays describe the screen's single field and are read at index
			// 0. F_BtnArray picks the attribute kind; a value that matches none of
			// ATTR_DEFAULTVALUE, ATTR_RANGE, ATTR_MIN and ATTR_MAX selects the plain-field branch
			// at the end.
			String[] F_ComponentAppPath = new String[1]  {"ConfigData::ProbeEndPulse"};
			String[] F_BtnArray = new String[1]  {""};
			Boolean[] F_BtnMandatory = new Boolean[1]{false};
			Boolean[] F_BtnStateChange = new Boolean[1]{true};
			Boolean[] F_BtnEditable = new Boolean[1]{true};
			Boolean[] F_BtnEnabled = new Boolean[1]{true};
			String[] F_RightsMask = new String[1]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"}; 
			int index=0;

			// Stays null until the final branch resolves F_ComponentAppPath, so the four attribute
			// branches below only add their icon and bind nothing.
			String[] resultArray = null;

			udGroupBox0_wca_IsTankEmpty.Left = 185;
			((gu_JPanel)udGroupBox0_wca_IsTankEmpty).setWindowParent( this.getWindowParent());
			udGroupBox0_wca_IsTankEmpty.setPanelParent(this);	
			udGroupBox0_st_wca_IsTankEmpty.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IsTankEmpty.StringId);
			BaseConfigParam confParm = null;
			// Set display text
			if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_DEFAULTVALUE)
			{
				PictureBox displayImg = new PictureBox();
				// Default and range icons go at x=4, level with the control's top; the min and max
				// branches put theirs at x=19.
				displayImg.SetBounds(4,udGroupBox0_wca_IsTankEmpty.Top,15,15);
				udGroupBox0.Controls.Add(displayImg);			
				displayImg.Image = imgDefault;

				if (resultArray != null)
				{
					if (_IsWizardChild)
					{
						String appClass = resultArray[0]+"_Setup";
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							// The value returned by setApp becomes the control's index, which
							// later methods use to read its McFieldProp from vFieldProp.
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(appClass,resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
						}
					}
					else
					{
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(resultArray[0],resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
						}
					}
				}
				udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", (float)10, FontStyle.Regular);		
			}
			else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_RANGE)
			{
				PictureBox displayImg = new PictureBox();
				displayImg.SetBounds(4,udGroupBox0_wca_IsTankEmpty.Top,15,15);
				udGroupBox0.Controls.Add(displayImg);			
				displayImg.Image = imgRange;

				if (resultArray != null)
				{
					if (_IsWizardChild)
					{
						String appClass = resultArray[0]+"_Setup";
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(appClass,resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
						}
					}
					else
					{
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(resultArray[0],resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
						}
					}
				}
				udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", (float)10, FontStyle.Regular);		
			}
			else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MIN)
			{
				PictureBox displayImg = new PictureBox();
				displayImg.SetBounds(19,udGroupBox0_wca_IsTankEmpty.Top,15,15);
				udGroupBox0.Controls.Add(displayImg);						
				displayImg.Image = imgMIN;
				if (resultArray != null)
				{
					if (_IsWizardChild)
					{
						String appClass = resultArray[0]+"_Setup";
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(appClass,resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
						}
					}
					else
					{
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(resultArray[0],resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
						}
					}
				}
				udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", (float)10, FontStyle.Regular);		
			}
			else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MAX)
			{
				PictureBox displayImg = new PictureBox();
				displayImg.SetBounds(19,udGroupBox0_wca_IsTankEmpty.Top,15,15);
				udGroupBox0.Controls.Add(displayImg);						
				displayImg.Image = imgMAX;

				if (resultArray != null)
				{
					if (_IsWizardChild)
					{
						String appClass = resultArray[0]+"_Setup";
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(appClass,resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
						}
					}
					else
					{
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]); // Get handle to the confparm
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(resultArray[0],resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
						}
					}
				}
				udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", (float)10, FontStyle.Regular);		
			}
			else //Label
			{
				// For the listed input control types, the screen's help keyword is set from the
				// translated screen title.
				if (udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLSLE ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE_LONGUNIT ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBO ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBOLONG ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBOWITHUNIT ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE_DENSITY ||
					udGroupBox0_wca_IsTankEmpty.thisType  == Constants.DTM_SLE_LONGUNIT ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLEAPPLICATIONMODE ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLCOMBO ||
					udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLSLE_LONGUNIT)
				{	
					((WinBase)getWindowParent()).SetHelpKeyword((Control)this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// The code below reads resultArray[0] as the app class and resultArray[1] as the
				// field name.
				resultArray = Constants.resolve(F_ComponentAppPath[index]);

				// When either part is null or empty, no parameter is bound, and a non-empty
				// F_BtnArray entry is shown as a fixed value instead.
				if (resultArray[0] != "" && resultArray[0] != null && resultArray[0] != String.Empty && resultArray[1] != "" && resultArray[1] != null && resultArray[1] != String.Empty )
				{
					if (_IsWizardChild)
					{
						// In a wizard the parameter is looked up under the class name plus
						// "_Setup"; a class part "ConfigData", for example, is looked up as
						// "ConfigData_Setup".
						String appClass = resultArray[0]+"_Setup";
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]); // Get handle to the confparm
						// The names are stored on the control even when the lookup fails and no
						// index or callbacks are set.
						udGroupBox0_wca_IsTankEmpty.AppClassName = appClass;
						udGroupBox0_wca_IsTankEmpty.AppFieldName = resultArray[1];
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(appClass,resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							// Plain callbacks here match the final else branch in
							// UnRegisterCallBacks, which uses the same F_BtnArray entry.
							confParm.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
						}
					}
					else
					{
						confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]); // Get handle to the confparm
						udGroupBox0_wca_IsTankEmpty.AppClassName = resultArray[0];
						udGroupBox0_wca_IsTankEmpty.AppFieldName = resultArray[1];
						if (confParm != null)
						{
							udGroupBox0_wca_IsTankEmpty.setIndex(setApp(resultArray[0],resultArray[1],
								F_BtnMandatory[index],
								F_BtnStateChange[index],
								F_BtnEditable[index],
								F_BtnEnabled[index], F_RightsMask[index],
								(getWindowParent() as gu_window).nCurrMode,
								confParm));
							confParm.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
						}
					}
					// A plain field row gets a bold 13-point label that is as tall as the control
					// and 164 pixels wide.
					udGroupBox0_st_wca_IsTankEmpty.Font = new System.Drawing.Font("Arial", (float)13, FontStyle.Bold);
					udGroupBox0_st_wca_IsTankEmpty.Height = udGroupBox0_wca_IsTankEmpty.Height;
					udGroupBox0_st_wca_IsTankEmpty.Width = 164;
					if (F_BtnArrayCurIndex < F_BtnArray.Length - 1)
					{
						if (F_BtnArray[F_BtnArrayCurIndex + 1] == Constants.ATTR_MIN)
						{
							if (udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLSLE ||
								udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE_LONGUNIT)
							{
								udGroupBox0_wca_IsTankEmpty.Height = 39;
							}
							else
							{
								udGroupBox0_wca_IsTankEmpty.Height = 22;
							}
						}
					}
				}
                else	if (F_BtnArray[F_BtnArrayCurIndex] != "" && F_BtnArray[F_BtnArrayCurIndex] != String.Empty && F_BtnArray[F_BtnArrayCurIndex] != null)
					{
						udGroupBox0_wca_IsTankEmpty.SetControlValue(null, F_BtnArray[F_BtnArrayCurIndex]);
					}
			}
			

			// A mandatory field gets an asterisk after its label; the single entry is false, so
			// the text stays as it is.
			if (F_BtnMandatory[index])
			{
				String temp = udGroupBox0_st_wca_IsTankEmpty.Text;
				String tempMand = temp + "*";
				udGroupBox0_st_wca_IsTankEmpty.Text = tempMand;
			}
			// Tooltips come from the bound parameter and are left unset when no parameter was
			// found.
			if (confParm != null)
			{
				udGroupBox0_wca_IsTankEmpty.SetLongToolTipText(confParm.LongTip);
				udGroupBox0_wca_IsTankEmpty.SetShortTipText(confParm.ShortTip);	
			}
			((gu_JPanel)udGroupBox0_wca_IsTankEmpty).setWindowParent( this.getWindowParent());
			// The editable entry is true, so this clears read-only; UpdateForUserLevel, which Init
			// calls later, may still make the control read-only.
			udGroupBox0_wca_IsTankEmpty.SetReadOnly(!F_BtnEditable[index]);
			F_BtnArrayCurIndex++;
		}

		
		/// <summary>
		/// To update the screen when the screen goes invalid/valid status.
		/// </summary>
		public override void HandleInvalidValue(Boolean IsInvalid)
		{
			// Outside a wizard, or while no panel parent is set, the state change is dropped.
			if (_IsWizardChild)
			{
				if (panelParent != null)
				{
					((gu_JPanel)panelParent).HandleInvalidValue(IsInvalid);
				}
			}
		}

		/// <summary>
		/// To Clear all the default set values in the screen if the FactoryReset Button is pressed.
		/// </summary>
		public void Clear()
		{


		}
		
		/// <summary>
		/// To Paint the window when there is a repainting event.
		/// </summary>
		public override void paint()
		{
		
		}

		/// <summary>
		/// To process the focusgained event.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			// Relies on setComponentProp having stored a valid vFieldProp index on the control;
			// this method makes no range check of its own.
			if (sender.Equals(udGroupBox0_wca_IsTankEmpty))
			{
				// Get the field prop object 
				com.obdavio.dtmgen.csguilib.McFieldProp fieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_IsTankEmpty.getIndex()];
				if (fieldProp != null)
				{
					// Get handle to the confparm from the field prop
                    BaseConfigParam confparm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
					if (confparm != null)
					{
						DrawImageInScreen(confparm);	// Draws the image corresponding to the field
					}
				}
			}
		}
		/// <summary>
		///  To process the focus lost event.
		/// </summary>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender is ignored, since Equals below would throw on it.
			if (sender == null)  return;
			if (sender.Equals(udGroupBox0_wca_IsTankEmpty))
			{
				udGroupBox0_wca_IsTankEmpty.setToAttr();

				// Get the field prop object 
				com.obdavio.dtmgen.csguilib.McFieldProp fieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_IsTankEmpty.getIndex()];
				if (fieldProp != null)
				{
					// Get handle to the confparm from the field prop
                    BaseConfigParam confparm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
                    // On focus loss only list parameters have their image redrawn; other types
                    // keep the image drawn on focus gain.
                    if (confparm != null && confparm.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(confparm);	// Draws the image corresponding to the field
					}
				}
			}
		}
		/// <summary>
		/// To Set the Item checkStatus if the Item status is Ok.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			// The check status is held by the window parent, not by this screen.
			getWindowParent().setItemCheckStatus(b);
		}
		/// <summary>
		/// To gets the Item checkStatus if the Item status is Ok.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}
		/// <summary>
		/// To udClose the screen and to remove all listeners.
		/// </summary>
		public override void udClose()
		{
			//Left for child classes.
		}
		/// <summary>
		/// Default function:Get all the child button names under the currently selected button.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			// Always returns an empty array, whatever ButtonName is given.
			String[] btnList;
			String[] ret = new String[0];
			btnList = ret;
		
			return btnList;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		public void makeAllViewOnly()
		{
			// Disables this screen and turns the group buttons view-only as well.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		public override void processButtonClick(System.Object sender)
		{
			// Clicks are acted on only while bItemCheckStatus is true.
			if (bItemCheckStatus)
			{
				btnObj = sender;
					// ThreadStart takes no arguments, so the sender is passed to procBut through
					// btnObj.
					System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
					th.Start();
			}
		}

		public void procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}


		/// <summary>
		/// To set the new values in the window by the refresh button in the standard wizard.
		/// </summary>
		public override void UpdateDisplayText()
		{ 
			// Refreshes the binding after the refresh button of the standard wizard: it drops the
			// registration recorded in the control's McFieldProp, then registers the same callback
			// kind on the parameter found now. setApp is not called again, so the control keeps
			// the vFieldProp index it got in Init.
			if (getWindowParent() as gu_window != null)
			{
				UnRegisterCallBacks();

				int F_BtnArrayCurIndex=0;
				// These arrays must match the ones in setComponentProp, so that the same path and
				// attribute kind are used again.
				String[] F_ComponentAppPath = new String[1]  {"ConfigData::ProbeEndPulse"};
				String[] F_BtnArray = new String[1]  {""};
				int index=0;
				String[] resultArray = null;
	
				udGroupBox0_st_wca_IsTankEmpty.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_IsTankEmpty.StringId);
				BaseConfigParam confParm = null;
	
				// Get the updated handle to the confparm
				if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_DEFAULTVALUE)
				{
					if (resultArray != null)
					{
						if (_IsWizardChild)
						{
							String appClass = resultArray[0]+"_Setup";
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
							}
						}
						else
						{
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
							}
						}
					}
				}
				else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_RANGE)
				{
					if (resultArray != null)
					{
						if (_IsWizardChild)
						{
							String appClass = resultArray[0]+"_Setup";
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
							}
						}
						else
						{
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
							}
						}
					}
				}
				else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MIN)
				{
					if (resultArray != null)
					{
						if (_IsWizardChild)
						{
							String appClass = resultArray[0]+"_Setup";
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
							}
						}
						else
						{
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
							}
						}
					}
				}
				else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MAX)
				{
					if (resultArray != null)
					{
						if (_IsWizardChild)
						{
							String appClass = resultArray[0]+"_Setup";
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
							}
						}
						else
						{
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]);
							if (confParm != null)
							{
								confParm.RegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
							}
						}
					}
				}
				else // Label
				{
					if (udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLSLE ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE_LONGUNIT ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBO ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBOLONG ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_COMBOWITHUNIT ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLE_DENSITY ||
						udGroupBox0_wca_IsTankEmpty.thisType  == Constants.DTM_SLE_LONGUNIT ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_SLEAPPLICATIONMODE ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLCOMBO ||
						udGroupBox0_wca_IsTankEmpty.thisType == Constants.DTM_TALLSLE_LONGUNIT)
					{	
						((WinBase)getWindowParent()).SetHelpKeyword((Control)this, GlobalHashTable.GetString(_ScreenTitle));
					}

					// Resolved again here so that a wizard child still uses the "_Setup" class
					// name for the new lookup.
					resultArray = Constants.resolve(F_ComponentAppPath[index]);

					if (resultArray[0] != "" && resultArray[0] != null && resultArray[0] != String.Empty && resultArray[1] != "" && resultArray[1] != null && resultArray[1] != String.Empty)
					{
						if (_IsWizardChild)
						{
							String appClass = resultArray[0]+"_Setup";
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(appClass, resultArray[1]);
							udGroupBox0_wca_IsTankEmpty.AppClassName = appClass;
							udGroupBox0_wca_IsTankEmpty.AppFieldName = resultArray[1];
							if (confParm != null)
							{
								confParm.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
							}
						}
						else
						{
							confParm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(resultArray[0], resultArray[1]);
							udGroupBox0_wca_IsTankEmpty.AppClassName = resultArray[0];
							udGroupBox0_wca_IsTankEmpty.AppFieldName = resultArray[1];
							if (confParm != null)
							{
								confParm.RegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
							}
						}
					}
					else if (F_BtnArray[F_BtnArrayCurIndex] != "" && F_BtnArray[F_BtnArrayCurIndex] != String.Empty && F_BtnArray[F_BtnArrayCurIndex] != null)
					{
						udGroupBox0_wca_IsTankEmpty.SetControlValue(null, F_BtnArray[F_BtnArrayCurIndex]);
					}
				}
				
				// Tooltips are refreshed only when the new lookup found a parameter.
				if (confParm != null)
				{
					udGroupBox0_wca_IsTankEmpty.SetLongToolTipText(confParm.LongTip);
					udGroupBox0_wca_IsTankEmpty.SetShortTipText(confParm.ShortTip);	
				}
				F_BtnArrayCurIndex++;
			}
			
			// Runs even when the window parent is not a gu_window, so the control's read-only and
			// value state are set again after any refresh.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Removes the callbacks that setComponentProp or UpdateDisplayText registered on the
		/// question control. F_BtnArray must match theirs so that the unregister kind fits the
		/// register kind. When the control has no valid index, or its parameter is not found,
		/// nothing happens.
		/// </summary>
		public override void UnRegisterCallBacks()
		{

			// Retrieve the field prop corresponding to the current control
			McFieldProp fieldProp = null;
			int index = -1;

			String[] F_BtnArray = new String[1]  {""};
			int F_BtnArrayCurIndex = 0;

			index = udGroupBox0_wca_IsTankEmpty.getIndex();
			// The range check turns an unset index (-1) into "no field" instead of an out-of-range
			// read.
			if (index >= 0 && index < vFieldProp.Count)
			{
				fieldProp = (McFieldProp)vFieldProp[index];
			}

			// Get handle to the appclass and unregister the callback
			if (fieldProp != null)
			{
                BaseConfigParam parm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
				if (parm != null)
				{
					if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_DEFAULTVALUE)
					{
						parm.UnRegisterCallBacksForDefault(udGroupBox0_wca_IsTankEmpty);
					}
					else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_RANGE)
					{
						parm.UnRegisterCallBacksForRange(udGroupBox0_wca_IsTankEmpty);
					}
					else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MIN)
					{
						parm.UnRegisterCallBacksForMin(udGroupBox0_wca_IsTankEmpty);
					}
					else if (F_BtnArray[F_BtnArrayCurIndex] == Constants.ATTR_MAX)
					{
						parm.UnRegisterCallBacksForMax(udGroupBox0_wca_IsTankEmpty);
					}
					else
					{
						parm.UnRegisterCallBacks(udGroupBox0_wca_IsTankEmpty);
					}
				}
			}
		
			F_BtnArrayCurIndex++;
		}
		
		/// <summary>
		/// Updates the componenets of this screen when the user level changes
		/// </summary>
		public override void UpdateForUserLevel()
		{
			// Retrieve the field prop corresponding to the current control
			McFieldProp fieldProp = null;
			int index = -1;

			index = udGroupBox0_wca_IsTankEmpty.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				fieldProp = (McFieldProp)vFieldProp[index];
			}

			// Get handle to the appclass and change the corresponding 
			if (fieldProp != null)
			{			
				BaseConfigParam parm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
				if (parm != null)
				{
					// The early returns leave the editable state and value type unchanged in the
					// two read-only cases.
					if (!parm.IsAccessible && fieldProp.bEnabled) // User is basic user
					{
						// Disable the control
						udGroupBox0_wca_IsTankEmpty.SetReadOnly(true);
						udGroupBox0_wca_IsTankEmpty.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
						return;
					}
					else if(!fieldProp.bEnabled) // Field disabled from JConfig
					{
						udGroupBox0_wca_IsTankEmpty.SetReadOnly(true);
						return;
					}
					else // User is advanced user
					{
						udGroupBox0_wca_IsTankEmpty.SetReadOnly(false);
					

						if (!parm.IsEnabled)
						{
							udGroupBox0_wca_IsTankEmpty.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_IsTankEmpty.SetEditable(true);
						}
						udGroupBox0_wca_IsTankEmpty.SetValueType(parm.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Sets no focus itself: it looks up the bound parameter through the control's vFieldProp
		/// index and draws its image once, the same way processFocusGained does.
		/// </summary>
		private void SetInitialFocus()
		{
            Boolean set = false;

			// Retrieve the field prop corresponding to the current control
			McFieldProp fieldProp = null;
			int index = -1;

			index = udGroupBox0_wca_IsTankEmpty.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				fieldProp = (McFieldProp)vFieldProp[index];
			}
			if (fieldProp != null)
			{
                        BaseConfigParam confparm = (BaseConfigParam)(getWindowParent() as gu_window).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName); // Get handle to the confparm
				if (confparm != null && set == false)
				{
					DrawImageInScreen(confparm);	// Draws the image corresponding to the field
                    set = true;
				}
			}

		}

		/// <summary>
		/// Asks the shared UserDTMConversion object for the bitmap that matches the parameter,
		/// using the image folder in path, and shows it in parameterImage; a null result leaves the
		/// picture box empty.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap image = null;
			UserDTMConversion dtmconversionObj = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
			image = dtmconversionObj.DrawImageInScreen(Param, path);			
			parameterImage.Image = image;
		}

        public void DummyFunction()
        { }

	}
}
