/*
 * Builds a parameter screen with two fields: a length-ratio editor, and a labelled display control
 * bound to a configuration field for passive error current. The fields sit in a group box inside a
 * scrolling parameter panel, and an image column docks to the right. Init sets the window parent,
 * colours and image path first. setComponentProp then resolves each field to a BaseConfigParam and
 * registers the control as its listener. Later passes use the stored control indices to look up
 * vFieldProp, and through it the parameter, to redraw the image, apply access rights and report
 * invalid values. UpdateDisplayText and UnRegisterCallBacks undo and redo those registrations, and
 * UnInit detaches WizardComputations.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
	public partial class ctrl_CO_Output2_ErrorHandling : UdBase
	{
		#region Private Var Definitions

		/// <summary>
		/// Group box holding both field controls and the label. AddPanels moves it into
		/// parameterPanel, and its height sets that panel's height.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// First field control. setComponentProp binds it through appMapArray entry 0 and attrArray
		/// entry 0.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output2Passive;
		public gu_text udGroupBox0_st_wca_PassiveErrorCurrVal;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_PassiveErrorCurrVal;
		/// <summary>
		/// Picture box that shows the image for the focused or first bound parameter.
		/// DrawImageInScreen sets its Image.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list built in the constructor but never added to a panel here. Init initialises
		/// it with an empty list, and isMandFilled and makeAllViewOnly drive it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;

		/// <summary>
		/// Right-docked column that hosts verticalPanel and parameterImage once AddPanels has run.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Fill-docked, auto-scrolling host for udGroupBox0, so the fields scroll when the screen
		/// is shorter than the group box.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Thin strip docked on the left edge of imagePanel. Init colours it with the separator
		/// colour so it divides the image column from the parameters.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;

		/// <summary>
		/// Holds the sender of the last accepted button click so the worker thread started in
		/// processButtonClick can read it.
		/// </summary>
		private object btnObj;

		/// <summary>
		/// Folder for screen images. It stays empty until Init sets it to the installed path plus
		/// "/Images/", so setComponentProp and DrawImageInScreen depend on Init running first.
		/// </summary>
		string path = string.Empty;
		/// <summary>
		/// Enclosing panel set through setPanelParent. It is null for a top-level screen, in which
		/// case invalid-value reports are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Chooses between the plain class name and the "_Setup" variant when resolving parameters.
		/// setComponentProp reads it, so SetIsWizardChild must be called before Init for the choice
		/// to take effect.
		/// </summary>
		private bool _IsWizardChild = false;

		#endregion

		#region Constructors

		/// <summary>
		/// All layout is built here. Data binding waits for Init because it needs a window parent.
		/// </summary>
		public ctrl_CO_Output2_ErrorHandling()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates every control with fixed bounds and then calls AddPanels, which discards most of
		/// these positions by re-parenting and docking.
		/// </summary>
		void gmodInit()
		{
			// The 415 by 92 group box sets the parameter panel height later, since AddPanels sizes
			// parameterPanel to udGroupBox0.Height.
			this.udGroupBox0 = new gu_JPanel();
			this.udGroupBox0.SetBounds(0 , 0 , 415 , 92);
			this.udGroupBox0.setBorder("CO_Output2ErrorHandling");
			this.Controls.Add(this.udGroupBox0);

			// Domain "d_String" with length 256 is applied to both field controls. The first
			// starts at x 16 and the second at x 147, which setComponentProp later moves to 185.
			this.udGroupBox0_wca_Output2Passive = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Output2Passive.SetBounds(16, 21, 200 , 23);
			this.udGroupBox0_wca_Output2Passive.setDomain("d_String" , 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Output2Passive);

			this.udGroupBox0_st_wca_PassiveErrorCurrVal = new gu_text();
			this.udGroupBox0_st_wca_PassiveErrorCurrVal.SetBounds(16, 47, 129 , 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_PassiveErrorCurrVal);
			// Placeholder key only. setComponentProp overwrites it with the string-table text for
			// the label's StringId and may append "*".
			this.udGroupBox0_st_wca_PassiveErrorCurrVal.Text = "PL_Error_Handling";

			this.udGroupBox0_wca_PassiveErrorCurrVal = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			this.udGroupBox0_wca_PassiveErrorCurrVal.SetBounds(147, 47, 180 , 23);
			this.udGroupBox0_wca_PassiveErrorCurrVal.setDomain("d_String" , 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_PassiveErrorCurrVal);

			// The y 92 offset in the designer layout is replaced by AddPanels, which puts the
			// image at (5, 0) inside imagePanel.
			this.parameterImage = new gu_ParameterImage();
			this.parameterImage.SetBounds(5, 92, 155 , 280);
			// The image, parameter and vertical panels are created here but only joined into one
			// tree by AddPanels.
			this.VertGroupButtonList = new gu_vertGroupButtonList();
			this.imagePanel = new System.Windows.Forms.Panel();
			// Designer position below the parameters. AddPanels later moves it to x 420, y 0 and
			// docks it right.
			this.imagePanel.SetBounds(420, 652, 160 , 280);
			this.Controls.Add(this.imagePanel);

			this.parameterPanel = new System.Windows.Forms.Panel();
			// Height of 1 is a placeholder. AddPanels resizes the panel to the group box height
			// and then fills the remaining space.
			this.parameterPanel.SetBounds(5 , 652 , 415 , 1);
			this.Controls.Add(this.parameterPanel);

			// Not added to this.Controls here; AddPanels places it inside imagePanel instead.
			this.verticalPanel = new System.Windows.Forms.Panel();
			this.verticalPanel.SetBounds(0 , 372 , 5 , 280);

			// Overall screen size 586 by 933. AddPanels reads this.Height afterwards for the image
			// column and separator heights.
			this.SetSize(586 , 933);
			AddPanels();
		}

		/// <summary>
		/// Used to restore the original settings of the control as defined in the grammar.
		/// </summary>
		public void defaultSettings()
		{
			// Re-applies the constructor's bounds without rebuilding the panel tree. Call
			// AddPanels afterwards to restore the docked layout.
			this.udGroupBox0.SetBounds(0 , 0 , 415 , 92);
			this.udGroupBox0.setBorder("CO_Output2ErrorHandling");
			// Adding udGroupBox0 to this.Controls takes it out of parameterPanel, because a
			// Windows Forms control has only one parent.
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_wca_Output2Passive.SetBounds(16, 21, 200 , 23);
			this.udGroupBox0_st_wca_PassiveErrorCurrVal.SetBounds(16, 47, 129 , 16);
			this.udGroupBox0_wca_PassiveErrorCurrVal.SetBounds(147, 47, 180 , 23);

			// Only bounds are reset; Dock settings made by AddPanels stay in force, and docking
			// governs position for docked panels.
			this.parameterImage.SetBounds(5, 92, 155 , 280);
			this.imagePanel.SetBounds(420, 652, 160 , 280);
			this.parameterPanel.SetBounds(5 , 652 , 415 , 1);
			this.verticalPanel.SetBounds(0 , 372 , 5 , 280);

			this.SetSize(586 , 933);
		}

		/// <summary>
		/// gu_window control calls this function after initializing the panel controls with their properties.
		/// </summary>
		public void AddPanels()
		{
			// Clearing first removes udGroupBox0 and any earlier panels from the top level, so
			// repeated calls do not stack duplicate children.
			this.Controls.Clear();

			// Only two top-level children remain: the image column and the parameter panel.
			// Everything else is nested inside them below.
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);

			// x 2 leaves a small left margin before the Fill dock takes over.
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// Width 415 matches the group box, and the height follows udGroupBox0.Height, which is
			// 92 when built in gmodInit.
			this.parameterPanel.Size = new System.Drawing.Size(415 , this.udGroupBox0.Height);

			this.imagePanel.Location = new System.Drawing.Point(420, 0);
			// Full-height image column 160 wide, starting at x 420, just right of the 415-wide
			// parameter area.
			this.imagePanel.Size = new System.Drawing.Size(160 , this.Height);

			this.parameterImage.Location = new System.Drawing.Point(5, 0);
			this.parameterImage.Size = new System.Drawing.Size(155, 280);

			this.verticalPanel.Location = new System.Drawing.Point(0 , 0);
			this.verticalPanel.Size = new System.Drawing.Size(5 , this.Height);

			// The separator is added before the image so that, with the separator docked left, the
			// image keeps its fixed (5, 0) offset beside the 5-pixel strip.
			imagePanel.Controls.Add(this.verticalPanel);
			imagePanel.Controls.Add(this.parameterImage);

			// The group box becomes the only child of the scrolling parameter panel.
			parameterPanel.Controls.Add(this.udGroupBox0);

			// Docking is set after all children are added. Right docking of imagePanel, then Fill
			// of parameterPanel, gives the parameters whatever width remains.
			parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
			verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Stores the flag and passes it to both field controls so they match this screen. Call it
		/// before Init.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			// Only the two field controls receive the flag; the label has no wizard-specific
			// behaviour.
			udGroupBox0_wca_Output2Passive.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_PassiveErrorCurrVal.SetIsWizardChild(wizardChild);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// MDA control calls this function to check whether the panel is filled.
		/// </summary>	
		public override bool checkMandatory()
		{
			// Prefers the panel parent, so a screen nested in another panel lets that panel
			// decide. Otherwise the window parent answers.
			bool retVal;
			if (this.getPanelParent() != null)
			retVal = this.getPanelParent().checkMandatory();
			else
    				retVal = this.getWindowParent().checkMandatory();
			return retVal;
		}

		/// <summary>
		/// Marks the group button as filled unconditionally and always returns true, whatever the
		/// fields contain.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Updates the mapped variables in Out Manager.
		/// </summary>
		/// <param name="index">index of the control in the group box</param>
		/// <param name="newFieldName">name of the newly mapped field</param>
		/// <param name="attrType">attribute type of the mapping</param>
		public override void UpdateFieldCallBacks(int index , string newFieldName, string attrType)
		{
			//Look up the field with the given name in the fields list
			McFieldProp fn = (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];

			// fn comes from the vFieldProp slot stored on the control at the given position in
			// udGroupBox0.Controls, so index is a child position, not a field index.
			if (fn != null)
			{
				//Get the object from the Data Manager that is mapped to this field.
				BaseConfigParam obj = (BaseConfigParam)((gu_window)this.getWindowParent()).retrieveFieldFirstLevel(fn.sAppClassName , fn.sAppClassFieldName);
				// The old field's listener is removed only if the old field still resolves. The
				// new registration below runs either way.
				if (obj != null)
				{
					if (attrType == "DefaultValue")
						obj.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Range")
						obj.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Min")
						obj.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Max")
						obj.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);

					else
						obj.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);	
				}

				// The new field is looked up under the same application class as the old one; only
				// the field name changes.
				BaseConfigParam BCObj = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel( fn.sAppClassName , newFieldName);

				if (BCObj != null)
				{
					if (attrType == "DefaultValue")
						BCObj.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Range")
						BCObj.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Min")
						BCObj.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);

					else if (attrType == "Max")
						BCObj.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);

					else
					{					
						// Only a plain value mapping redraws the parameter image. DefaultValue,
						// Range, Min and Max mappings just move the listener.
						BCObj.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(BCObj);					
					}
		
				}
				// Updated last, so the unregister step above used the old name, and later lookups
				// through vFieldProp use the new one.
				fn.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Initializes the screen related objects.
		/// </summary>
		/// <param name="Parent">Reference to the parent</param>
		/// <param name="ScreenTitle">title of the screen</param>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			// Must come first: every later step in Init reaches the data through getWindowParent.
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			// All five colours come from the OEMCustomizations object on the parent's main DTM
			// object, so the parent must be a WinBase.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor; 
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// The "/Images/" suffix is appended to the installed path. setComponentProp loads its
			// icons from here, so this must precede it.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path = path + "/Images/";

			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

			// Child controls get the parent before setComponentProp binds them to parameters.
			this.udGroupBox0_wca_Output2Passive.Init(Parent);
			this.udGroupBox0_wca_PassiveErrorCurrVal.Init(Parent);

			// Order matters. setComponentProp assigns the vFieldProp indices that the detect,
			// user-level and initial-image steps later read.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList al = new ArrayList();
			// The button list starts with an empty list of entries.
			VertGroupButtonList.Init(Parent , al);
			VertGroupButtonList.setButPanelParent(this);
			// Runs after binding so it can read each parameter's ValueType. It reports nothing
			// unless this is a wizard child.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();

			// The WizardComputations app object is given this screen on Init and removed again in
			// UnInit; the two calls are paired.
			WizardComputations WC = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			WC.Init(this);

		}

		/// <summary>
		/// Un Initializes the screen related objects.
		/// </summary>
		public override void UnInit()
		{
			// UnInit skips the WizardComputations release when no window parent was ever set, for
			// example when Init never ran.
			McIntParent parent = this.getWindowParent();

			if (parent != null)
			{
				WizardComputations WC = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				WC.UnInit(this);
			} 
		}

		/// <summary>
		///  Detect Invalid Params
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside a wizard this method does nothing, so panelParent keeps whatever state it
			// had.
			if(_IsWizardChild == true)
			{
				McFieldProp m = null;
				int i=-1;
				i=udGroupBox0_wca_Output2Passive.getIndex();
				// The bounds check guards indices that were never set by setApp, such as -1 when a
				// field failed to resolve.
				if(i>=0&&i<vFieldProp.Count)
				{
					m = (McFieldProp)vFieldProp[i];
				}
				if(m != null)
				{
					BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);

					if(Param != null)
					{
						// Only range and list parameters carry a checked ValueType. Other
						// parameter types pass through as valid.
						if(Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								// The first field found Invalid or OutOfRange reports true and
								// returns at once, so the second field is not examined.
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}
						else if(Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}
					}
				}

				// Same check for the second control, reached only when the first field was valid
				// or unbound.
				i=udGroupBox0_wca_PassiveErrorCurrVal.getIndex();
				if(i>=0&&i<vFieldProp.Count)
				{
					m = (McFieldProp)vFieldProp[i];
				}
				if(m != null)
				{
					BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);

					if(Param != null)
					{
						if(Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}
						else if(Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}
					}
				}

				// Reached only when neither field returned early, and it clears any earlier
				// invalid report.
				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// This function is used to update the visual properties of the field as per the grammar file.
		/// </summary>
		public override void setVisualProp()
		{
			// attrArray must match the one in setComponentProp. Entry i describes the control
			// handled at step i.
			string[] attrArray = {"Misc_Output2Passive" , ""};
			int i=0;

			((gu_window)this.getWindowParent()).setVisibility(this , this.udGroupBox0_wca_Output2Passive, null);
			i++;
			
			((gu_window)this.getWindowParent()).setVisibility(this , this.udGroupBox0_wca_PassiveErrorCurrVal, this.udGroupBox0_st_wca_PassiveErrorCurrVal);

  			// Here i is 1 and attrArray[1] is empty, so the shift is skipped. For a Min or Max
  			// entry, the label at x 38 would clear the icon at x 19, which is 15 wide and ends at
  			// x 34.
  			if ((attrArray[i] == "Min" ) || (attrArray[i] == "Max" ))  
			{
				 this.udGroupBox0_st_wca_PassiveErrorCurrVal.Left = 38;
			     this.udGroupBox0_st_wca_PassiveErrorCurrVal.Width = 100;
			}

			i++;
		}

		/// <summary>
		/// Sets up the component attributes, Domain, Multiselect and attribute mapping.
		/// </summary>
		public void setComponentProp()
		{
			// new Bitmap(string) throws if a file cannot be loaded, so all four icons must exist
			// under path even though only keyword entries use them.
			Bitmap defaultimage = new Bitmap(path + "default_value.bmp");
			Bitmap rangeimage = new Bitmap(path + "range.bmp");
			Bitmap fromimage = new Bitmap(path + "from_13px.bmp");
			Bitmap toimage = new Bitmap(path + "to_13px.bmp");

			string ext = "";

			// One entry per control in order. Each entry is resolved by Constants.resolve into a
			// class and field pair when the attribute entry is not a keyword.
			string[] appMapArray = {"::" , "ConfigData::PassiveErrorCurrentValue"};
			string[] attrArray = {"Misc_Output2Passive" , ""};
			bool[] MultiSelectArray = {false , false};
			bool[] MandatoryArray = {true , true};
			bool[] CreateArray = {true , true};
			bool[] ModifyArray = {true , true};
			// Access mode string per control, passed straight into setApp with the current
			// nCurrMode.
			string[] ViewArray = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" , "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			int i = 0;
			string[] appArray = null;

			// Parents are set before any lookup so the control can reach the window and report
			// focus back to this screen.
			this.udGroupBox0_wca_Output2Passive.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_Output2Passive.setPanelParent(this);

			BaseConfigParam commonBase = null;
			// attrArray[0] is "Misc_Output2Passive", which matches none of the four keywords, so
			// only the final else branch runs for the first control.
			if (attrArray[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(4 , this.udGroupBox0_wca_Output2Passive.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = defaultimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase != null )
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

						}
					}
					else
					{
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase != null)
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else if (attrArray[i] == "Range")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(4 , this.udGroupBox0_wca_Output2Passive.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = rangeimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase != null )
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

						}
					}
					else
					{
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase != null)
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			
			else if (attrArray[i] == "Min")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(19 , this.udGroupBox0_wca_Output2Passive.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = fromimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase != null )
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Output2Passive);

						}
					}
					else
					{
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase != null)
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else if (attrArray[i] == "Max")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(19 , this.udGroupBox0_wca_Output2Passive.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = toimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase != null )
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

						}
					}
					else
					{
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase != null)
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else
			{
				// Resolution is deferred to this branch. In the keyword branches above appArray is
				// still null at this point, so they bind nothing.
				appArray = Constants.resolve(appMapArray[i]);
				// A binding needs both a non-empty class and a non-empty field. Otherwise the
				// non-empty attribute entry becomes the displayed value instead.
				if (appArray[0] != "" && appArray[0] != null && appArray[0] != string.Empty && appArray[1] != "" && appArray[1] != null && appArray[1] != string.Empty)
				{
					// In wizard mode the class name gets "_Setup" appended, so a resolved class X
					// is looked up as X_Setup. AppClassName records that suffixed name.
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						this.udGroupBox0_wca_Output2Passive.AppClassName = str;
						this.udGroupBox0_wca_Output2Passive.AppFieldName = appArray[1];
						if(commonBase != null )
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

						}
					}
					else
					{
						commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						this.udGroupBox0_wca_Output2Passive.AppClassName = appArray[0];
						this.udGroupBox0_wca_Output2Passive.AppFieldName = appArray[1];
						if(commonBase != null)
						{
							this.udGroupBox0_wca_Output2Passive.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase));
							commonBase.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
						}
					}
				}
				else if (attrArray[i] != "" && attrArray[i] != string.Empty && attrArray[i] != null)
				{
					// With no resolvable binding, "Misc_Output2Passive" is passed to the control
					// as its value.
					this.udGroupBox0_wca_Output2Passive.SetControlValue(null , attrArray[i]);
				}
			}

			// Tooltips come from the parameter only when a binding succeeded.
			if (commonBase != null)
			{
				this.udGroupBox0_wca_Output2Passive.SetLongToolTipText(commonBase.LongTip);
				this.udGroupBox0_wca_Output2Passive.SetShortTipText(commonBase.ShortTip);
			}

			this.udGroupBox0_wca_Output2Passive.setWindowParent(this.getWindowParent());
			// ModifyArray[0] is true, so the first control starts writable. UpdateForUserLevel may
			// still lock it later.
			this.udGroupBox0_wca_Output2Passive.SetReadOnly(!ModifyArray[i]);
			i++;

			// Moves the display control from x 147 to 185. The 164-wide label at x 16 then ends at
			// 180, just left of it.
			this.udGroupBox0_wca_PassiveErrorCurrVal.Left = 185;
			this.udGroupBox0_wca_PassiveErrorCurrVal.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_PassiveErrorCurrVal.setPanelParent(this);
			// The label text is reloaded from the string table here, before the mandatory "*" is
			// appended further down.
			this.udGroupBox0_st_wca_PassiveErrorCurrVal.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_PassiveErrorCurrVal.StringId);
			BaseConfigParam commonBase2 = null;
			if (attrArray[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(4 , this.udGroupBox0_wca_PassiveErrorCurrVal.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = defaultimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase2 != null )
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

						}
					}
					else
					{
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase2 != null)
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
						}
					}
				}

				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Font = new System.Drawing.Font("Arial" , 10, System.Drawing.FontStyle.Regular);
			}
			else if (attrArray[i] == "Range")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(4 , this.udGroupBox0_wca_PassiveErrorCurrVal.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = rangeimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase2 != null )
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

						}
					}
					else
					{
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase2 != null)
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
						}
					}
				}

				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Font = new System.Drawing.Font("Arial" , 10, System.Drawing.FontStyle.Regular);
			}

			else if (attrArray[i] == "Min")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(19 , this.udGroupBox0_wca_PassiveErrorCurrVal.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = fromimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase2 != null )
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_PassiveErrorCurrVal);

						}
					}
					else
					{
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase2 != null)
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_PassiveErrorCurrVal);
						}
					}
				}

				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Font = new System.Drawing.Font("Arial" , 10, System.Drawing.FontStyle.Regular);
			}
			else if (attrArray[i] == "Max")
			{
				System.Windows.Forms.PictureBox lbC1 = new System.Windows.Forms.PictureBox();
				lbC1.SetBounds(19 , this.udGroupBox0_wca_PassiveErrorCurrVal.Top , 15 , 15);
				this.udGroupBox0.Controls.Add(lbC1);
				lbC1.Image = toimage;

				if (appArray != null)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						if(commonBase2 != null )
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

						}
					}
					else
					{
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						if(commonBase2 != null)
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
						}
					}
				}

				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Font = new System.Drawing.Font("Arial" , 10, System.Drawing.FontStyle.Regular);
			}

			else
			{
				// thisType is compared against a list of control kinds. A match makes the screen
				// title's string the help keyword.
				if (((this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallSle") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_LongUnit")|| (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMCombo")|| (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMComboLong")) || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallSle_LongUnit"))
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// attrArray[1] is empty, so this else branch always handles the second control and
				// resolves "ConfigData::PassiveErrorCurrentValue".
				appArray = Constants.resolve(appMapArray[i]);
				if (appArray[0] != "" && appArray[0] != null && appArray[0] != string.Empty && appArray[1] != "" && appArray[1] != null && appArray[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						string str = appArray[0] + "_Setup";
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
						this.udGroupBox0_wca_PassiveErrorCurrVal.AppClassName = str;
						this.udGroupBox0_wca_PassiveErrorCurrVal.AppFieldName = appArray[1];
						if(commonBase2 != null )
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( str , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

						}
					}
					else
					{
						commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
						this.udGroupBox0_wca_PassiveErrorCurrVal.AppClassName = appArray[0];
						this.udGroupBox0_wca_PassiveErrorCurrVal.AppFieldName = appArray[1];
						if(commonBase2 != null)
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.setIndex(this.setApp( appArray[0] , appArray[1] , MandatoryArray[i] , CreateArray[i] , ModifyArray[i] , MultiSelectArray[i] , ViewArray[i] , ((gu_window)(WinBase)this.getWindowParent()).nCurrMode , commonBase2));
							commonBase2.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
						}
					}
					// A bound plain-value field gets a bold 13-point label sized to the control,
					// while keyword branches use a regular 10-point font.
					this.udGroupBox0_st_wca_PassiveErrorCurrVal.Font = new System.Drawing.Font("Arial" , 13, FontStyle.Bold);
					// Matching heights keep the label and the control aligned on one row.
					this.udGroupBox0_st_wca_PassiveErrorCurrVal.Height = this.udGroupBox0_wca_PassiveErrorCurrVal.Height;
					this.udGroupBox0_st_wca_PassiveErrorCurrVal.Width = 164;
					// With two entries, i is 1 and attrArray.Length - 1 is 1, so the test fails
					// and the control keeps its height. It applies only when a Min entry follows.
					if((i<attrArray.Length-1)&&(attrArray[i+1] == "Min"))
					{
						if((this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallSle") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_LongUnit"))
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.Height = 39;
						}
						else
						{
							this.udGroupBox0_wca_PassiveErrorCurrVal.Height = 22;
						}
					}
				}
				else if (attrArray[i] != "" && attrArray[i] != string.Empty && attrArray[i] != null)
				{
					this.udGroupBox0_wca_PassiveErrorCurrVal.SetControlValue(null , attrArray[i]);
				}
			}

			// MandatoryArray[1] is true, so the label gets a trailing "*".
			if (MandatoryArray[i] == true)
			{
				string val = this.udGroupBox0_st_wca_PassiveErrorCurrVal.Text;
				string newVal = val + "*";
				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Text = newVal;
			}

			if (commonBase2 != null)
			{
				this.udGroupBox0_wca_PassiveErrorCurrVal.SetLongToolTipText(commonBase2.LongTip);
				this.udGroupBox0_wca_PassiveErrorCurrVal.SetShortTipText(commonBase2.ShortTip);
			}

			// The window parent is set again after binding, matching the first control's sequence.
			this.udGroupBox0_wca_PassiveErrorCurrVal.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_PassiveErrorCurrVal.SetReadOnly(!ModifyArray[i]);
			i++;
		}

		/// <summary>
		/// Handles displayOfInvalid value.
		/// </summary>
		/// <param name="IsInvalid">flag to display Invalid value</param>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Only a wizard child passes invalid-value reports upward; a stand-alone screen
			// ignores them.
			if(_IsWizardChild == true)
			{
				if (panelParent != null)
					panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		/// <summary>
		/// Empty: there is no field state to reset here.
		/// </summary>
		public void Clear()
		{
		}

		/// <summary>
		/// allows MDA to draw
		/// </summary>
		public override void paint()
		{
		}
	
		/// <summary>
		/// processFocusGained() -> applets UDA will call this whenever any of their controls gains the focus.
		/// </summary>
		/// <param name="sender">Reference to the object that raised the event</param>
		/// <param name="e">the Event Arguments</param>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			// m and Param are reused for both checks. sender matches at most one control, so at
			// most one image is drawn.
			McFieldProp m;
			BaseConfigParam Param;

			// Focus on a bound field redraws the parameter image for whatever parameter type it
			// has.
			if (sender.Equals(this.udGroupBox0_wca_Output2Passive))
			{
				m = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Output2Passive.getIndex()];
				if (m != null)
				{
					Param = (BaseConfigParam)((gu_window)this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName, m.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}

			if (sender.Equals(this.udGroupBox0_wca_PassiveErrorCurrVal))
			{
				m = (McFieldProp)vFieldProp[this.udGroupBox0_wca_PassiveErrorCurrVal.getIndex()];
				if (m != null)
				{
					Param = (BaseConfigParam)((gu_window)this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName, m.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
		}


		/// <summary>
		/// processFocusLost() -> applets UDA will call this whenever any of their controls lost the focus.
		/// </summary>
		/// <param name="sender">Reference to the object that raised the event</param>
		/// <param name="e">the Event Arguments</param>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{

			// processFocusLost returns early on a null sender, which processFocusGained does not
			// guard.
			if(sender==null)
				return;
			McFieldProp m;
			BaseConfigParam Param;

			if(sender.Equals(this.udGroupBox0_wca_Output2Passive))
			{
				// setToAttr on the control runs before the parameter lookup, so the lookup sees
				// the state after the control has handled losing focus.
				this.udGroupBox0_wca_Output2Passive.setToAttr();
				m = (McFieldProp)vFieldProp[this.udGroupBox0_wca_Output2Passive.getIndex()];
				if (m != null)
				{
					Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
					if(Param != null )
					{
						// On focus loss only list parameters redraw the image, for example after a
						// new list entry was picked. Range parameters keep the image drawn on
						// focus gain.
						if(Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}

			if(sender.Equals(this.udGroupBox0_wca_PassiveErrorCurrVal))
			{
				this.udGroupBox0_wca_PassiveErrorCurrVal.setToAttr();
				m = (McFieldProp)vFieldProp[this.udGroupBox0_wca_PassiveErrorCurrVal.getIndex()];
				if (m != null)
				{
					Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
					if(Param != null )
					{
						if(Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}

		}

		/// <summary>
		/// Sets the reference to the itemCheckStatus on the gu_window.
		/// </summary>
		/// <param name="b">reference to the itemcheckstatus flag</param>
		public override void setItemCheckStatus(bool b)
		{
			// Item-check status is stored only on the window parent, so all screens under that
			// window share it.
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Retrieves the itemCheckStatus on gu_window.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}
		/// <summary>
		/// This function is used to get the child of a button control
		/// </summary>
		/// <param name="ButtonName">Name of the Button.</param>
		/// <returns>Returns the names of the children</returns>
		private string[] getChild(string ButtonName)
		{
			// Always returns an empty array, whatever ButtonName is.
			string[] childs;
			string[] c = {};
			childs = c;
			return childs;
		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// Sets the panel and all its controls to be view only.
		/// </summary>
		public void makeAllViewOnly()
		{
			// Disables this panel and then puts every group button into view-only mode.
			this.setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// processButtonClick
		/// </summary>
		/// <param name="sender">Reference to the object that raised the event (button)</param>
		public override void processButtonClick(object sender)
		{
			// A click is acted on only when bItemCheckStatus is set. Otherwise it is ignored.
			if(this.bItemCheckStatus)
			{
				btnObj = sender;
				// procBut runs on a new thread, off the UI thread. It must not touch controls
				// directly, and btnObj is the hand-off from this click.
				Thread btnThread = new Thread(new ThreadStart(procBut));
				btnThread.Start();
			}
		}

		/// <summary>
		/// Body is empty, so the click thread ends at once.
		/// </summary>
		public void procBut()
		{
		}

		/// <summary>
		/// Sets the reference to the parent GU_JPanel.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			// Stores the enclosing panel that DetectInvalidParams and HandleInvalidValue report
			// to.
			this.panelParent = parent;
		}
		/// <summary>
		/// DrawImageInScreen(Param)
		/// </summary>
		/// <param name="Param">Reference to the base variable (Param)</param>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap image = null;
			
			// The conversion object from GetUserDTMConversion builds the bitmap for the parameter,
			// with path as the image folder, so Init must have set path.
			UserDTMConversion udcObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			image = udcObj.DrawImageInScreen (Param , path);
			parameterImage.Image = image;
		}


		/// <summary>
		/// Update the display text
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Nothing is refreshed without a window parent, but UpdateForUserLevel still runs
			// afterwards.
			if (((WinBase)this.getWindowParent()) != null)
			{

				// Existing listeners are removed first, so the registrations below do not double
				// up.
				UnRegisterCallBacks();

				// Must match appMapArray in setComponentProp entry for entry; the same class and
				// field pairs are re-resolved.
				string[] fieldsToBeMadeInTablular = {"::" , "ConfigData::PassiveErrorCurrentValue"};
				string[] attrArray = {"Misc_Output2Passive" , ""};
				int i=0;
				string[] appArray = null;
				BaseConfigParam commonBase = null;


				// This repeats setComponentProp's branching but skips setApp and icon creation.
				// Control indices and vFieldProp entries from Init are kept as they are.
				if (attrArray[i] == "DefaultValue")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase != null )
							{
								commonBase.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

							}
						}
						else
						{
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase != null)
							{
								commonBase.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else if (attrArray[i] == "Range")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase != null )
							{

								commonBase.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

							}
						}
						else
						{
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase != null)
							{
								commonBase.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
			
				else if (attrArray[i] == "Min")
				{

					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase != null )
							{

								commonBase.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Output2Passive);

							}
						}
						else
						{
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase != null)
							{
								commonBase.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else if (attrArray[i] == "Max")
				{

					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase != null )
							{

								commonBase.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

							}
						}
						else
						{
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase != null)
							{
								commonBase.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else
				{
					// For the first control attrArray[0] matches no keyword, so this branch
					// re-resolves "::" and registers only when both parts are non-empty.
					appArray = Constants.resolve(fieldsToBeMadeInTablular[i]);
					if (appArray[0] != "" && appArray[0] != null && appArray[0] != string.Empty && appArray[1] != "" && appArray[1] != null && appArray[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							this.udGroupBox0_wca_Output2Passive.AppClassName = str;
							this.udGroupBox0_wca_Output2Passive.AppFieldName = appArray[1];
							if(commonBase != null )
							{
								commonBase.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

							}
						}
						else
						{
							commonBase = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							this.udGroupBox0_wca_Output2Passive.AppClassName = appArray[0];
							this.udGroupBox0_wca_Output2Passive.AppFieldName = appArray[1];
							if(commonBase != null)
							{
								commonBase.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
							}
						}
					}
					else if (attrArray[i] != "" && attrArray[i] != string.Empty && attrArray[i] != null)
					{
						this.udGroupBox0_wca_Output2Passive.SetControlValue(null , attrArray[i]);
					}
				}



				if (commonBase != null)
				{
					this.udGroupBox0_wca_Output2Passive.SetLongToolTipText(commonBase.LongTip);
					this.udGroupBox0_wca_Output2Passive.SetShortTipText(commonBase.ShortTip);
				}
				// Advances to the second control's entries, as in setComponentProp.
				i++;

				// The label text is reset from the string table here, and this method adds no "*"
				// afterwards.
				this.udGroupBox0_st_wca_PassiveErrorCurrVal.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_PassiveErrorCurrVal.StringId);
				BaseConfigParam commonBase2 = null;
				if (attrArray[i] == "DefaultValue")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase2 != null )
							{
								commonBase2.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

							}
						}
						else
						{
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase2 != null)
							{
								commonBase2.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
							}
						}
					}
				}
				else if (attrArray[i] == "Range")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase2 != null )
							{

								commonBase2.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

							}
						}
						else
						{
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase2 != null)
							{
								commonBase2.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
							}
						}
					}
				}

				else if (attrArray[i] == "Min")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase2 != null )
							{

								commonBase2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_PassiveErrorCurrVal);

							}
						}
						else
						{
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase2 != null)
							{
								commonBase2.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_PassiveErrorCurrVal);
							}
						}
					}
				}
				else if (attrArray[i] == "Max")
				{
					if (appArray != null)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							if(commonBase2 != null )
							{

								commonBase2.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

							}
						}
						else
						{
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							if(commonBase2 != null)
							{
								commonBase2.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
							}
						}
					}
				}
				else
				{
					// As in setComponentProp, matching control kinds reset the help keyword to the
					// screen title.
					if (((this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallSle") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_LongUnit")|| (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMCombo")|| (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMComboLong")) || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_PassiveErrorCurrVal.thisType == "DTMTallSle_LongUnit"))
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

					appArray = Constants.resolve(fieldsToBeMadeInTablular[i]);
					if (appArray[0] != "" && appArray[0] != null && appArray[0] != string.Empty && appArray[1] != "" && appArray[1] != null && appArray[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string str = appArray[0] + "_Setup";
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(str , appArray[1]);
							this.udGroupBox0_wca_PassiveErrorCurrVal.AppClassName = str;
							this.udGroupBox0_wca_PassiveErrorCurrVal.AppFieldName = appArray[1];
							if(commonBase2 != null )
							{
								commonBase2.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

							}
						}
						else
						{
							commonBase2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( appArray[0] , appArray[1]);
							this.udGroupBox0_wca_PassiveErrorCurrVal.AppClassName = appArray[0];
							this.udGroupBox0_wca_PassiveErrorCurrVal.AppFieldName = appArray[1];
							if(commonBase2 != null)
							{
								commonBase2.RegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
							}
						}
				}
					else if (attrArray[i] != "" && attrArray[i] != string.Empty && attrArray[i] != null)
					{
						this.udGroupBox0_wca_PassiveErrorCurrVal.SetControlValue(null , attrArray[i]);
					}
				}



				if (commonBase2 != null)
				{
					this.udGroupBox0_wca_PassiveErrorCurrVal.SetLongToolTipText(commonBase2.LongTip);
					this.udGroupBox0_wca_PassiveErrorCurrVal.SetShortTipText(commonBase2.ShortTip);
				}
				i++;

				
			}
			// Reapplies access rights after rebinding, since the parameters may have changed.
			UpdateForUserLevel();	
		}

		/// <summary>
		/// Used to unregister the call backs related to the fields on the screen from their respective objects.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
            // Removes each control's listener under the mapping kind given by its attrArray entry,
            // which must match the kind used to register it.
            McFieldProp m = null;
			string[] attrArray = {"Misc_Output2Passive" , ""};
            int index = -1;
            int i = 0;
            // The control's stored index selects its vFieldProp entry, and so the class and field
            // names to look up.
            index = this.udGroupBox0_wca_Output2Passive.getIndex();
			if (index>=0 && index<this.vFieldProp.Count) 
            {
			 	m = (McFieldProp) this.vFieldProp[index];  
            }
            
            if(m != null)
            {
				BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
				if(Param != null)
				{
					// attrArray[0] is not a keyword, so the plain UnRegisterCallBacks runs for the
					// first control.
					if (attrArray[i] == "DefaultValue")
							Param.UnRegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

					else if (attrArray[i] == "Range")
						Param.UnRegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

					else if (attrArray[i] == "Min")
						Param.UnRegisterCallBacksForMin((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

					else if (attrArray[i] == "Max")
						Param.UnRegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_Output2Passive);

					else
						Param.UnRegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_Output2Passive);
				}
            }	
			i++;
            // Second control, using attrArray[1]. An empty entry also falls through to the plain
            // unregister.
            index = this.udGroupBox0_wca_PassiveErrorCurrVal.getIndex();
			if (index>=0 && index<this.vFieldProp.Count) 
            {
			 	m = (McFieldProp) this.vFieldProp[index];  
            }
            
            if(m != null)
            {
				BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
				if(Param != null)
				{
					if (attrArray[i] == "DefaultValue")
							Param.UnRegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

					else if (attrArray[i] == "Range")
						Param.UnRegisterCallBacksForRange((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

					else if (attrArray[i] == "Min")
						Param.UnRegisterCallBacksForMin((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

					else if (attrArray[i] == "Max")
						Param.UnRegisterCallBacksForMax((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);

					else
						Param.UnRegisterCallBacks((ListenerInterface) this.udGroupBox0_wca_PassiveErrorCurrVal);
				}
            }	
			i++;

		}
		/// <summary>
		/// Used to update the screen as per the User Management Levels.
		/// </summary>
		public override  void UpdateForUserLevel()
		{
			// Each control gets one of three outcomes. An inaccessible but enabled field is
			// locked; a disabled field is read-only; otherwise the control is writable, with
			// editability and value type taken from the parameter.
			McFieldProp m = null;

			int i=-1;
			i=udGroupBox0_wca_Output2Passive.getIndex();
			if(i>=0&&i<vFieldProp.Count)
			{
				m = (McFieldProp)vFieldProp[i];
			}
			if(m != null)
			{
				BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);

				if(Param != null)
				{
					
					// Locked takes precedence. When IsAccessible is false and the field prop is
					// enabled, the value type is forced to Locked rather than copied from Param.
					if((!Param.IsAccessible)&&(m.bEnabled == true))
					{
						udGroupBox0_wca_Output2Passive.SetReadOnly(true);
						udGroupBox0_wca_Output2Passive.SetValueType(BaseConfigParam.eValueType.Locked) ;
					}
					else
					{
						// A disabled field prop only sets read-only; its value type and editable
						// state are left unchanged.
						if(m.bEnabled == false)
						{
							udGroupBox0_wca_Output2Passive.SetReadOnly(true);
						}
						else
						{
							// Read-only is cleared first, then Param.IsEnabled decides whether the
							// value may be edited in place.
							udGroupBox0_wca_Output2Passive.SetReadOnly(false);
							if(!Param.IsEnabled)
							{
								udGroupBox0_wca_Output2Passive.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_Output2Passive.SetEditable(true);
							}
							// The display mirrors the parameter's current ValueType, such as
							// Invalid or OutOfRange.
							udGroupBox0_wca_Output2Passive.SetValueType(Param.ValueType);
						}
					}
				}
			}
			// Same rules for the second control, keyed by its own stored index.
			i=udGroupBox0_wca_PassiveErrorCurrVal.getIndex();
			if(i>=0&&i<vFieldProp.Count)
			{
				m = (McFieldProp)vFieldProp[i];
			}
			if(m != null)
			{
				BaseConfigParam Param = (BaseConfigParam) ((gu_window) this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);

				if(Param != null)
				{
					
					if((!Param.IsAccessible)&&(m.bEnabled == true))
					{
						udGroupBox0_wca_PassiveErrorCurrVal.SetReadOnly(true);
						udGroupBox0_wca_PassiveErrorCurrVal.SetValueType(BaseConfigParam.eValueType.Locked) ;
					}
					else
					{
						if(m.bEnabled == false)
						{
							udGroupBox0_wca_PassiveErrorCurrVal.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_PassiveErrorCurrVal.SetReadOnly(false);
							if(!Param.IsEnabled)
							{
								udGroupBox0_wca_PassiveErrorCurrVal.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_PassiveErrorCurrVal.SetEditable(true);
							}
							udGroupBox0_wca_PassiveErrorCurrVal.SetValueType(Param.ValueType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the initial focus on the first widget.
		/// </summary>
		private void SetInitialFocus()
		{
			// Sets no keyboard focus. It only draws the parameter image for the first control
			// whose field resolves.
			bool status = false;

			McFieldProp m;
			int i=-1;
			BaseConfigParam Param;
			i=udGroupBox0_wca_Output2Passive.getIndex();
			if(i>=0&&i<vFieldProp.Count)
			{
				m = (McFieldProp)vFieldProp[i];
			}
			else
			{
				m = null;
			}
			if(m != null)
			{		
 				Param = (BaseConfigParam)((gu_window)this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
				// status is false on the first check, so the first control wins when its parameter
				// resolves.
				if(Param != null && status==false)
				{
					DrawImageInScreen(Param);
					status = true;
				}
			}
			// The second control draws only when the first did not, because status is then still
			// false.
			i=udGroupBox0_wca_PassiveErrorCurrVal.getIndex();
			if(i>=0&&i<vFieldProp.Count)
			{
				m = (McFieldProp)vFieldProp[i];
			}
			else
			{
				m = null;
			}
			if(m != null)
			{		
 				Param = (BaseConfigParam)((gu_window)this.getWindowParent()).retrieveFieldFirstLevel(m.sAppClassName , m.sAppClassFieldName);
				if(Param != null && status==false)
				{
					DrawImageInScreen(Param);
					status = true;
				}
			}
		}
		/// <summary>
		/// Empty method with no effect.
		/// </summary>
		public void DummyFunction()
		{
			
		}

		#endregion
	}
}
