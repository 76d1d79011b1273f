/*
 * Builds a WinForms screen for two range-bound parameters, tank height and probe length, each
 * shown as a value field with its lower and upper bound fields below it. gmodInit places the
 * fields inside udGroupBox0, and AddPanels then docks that group in a scrolling left panel beside
 * a right-hand image panel. Init must run after construction: it binds the screen and its six
 * value controls to the parent window, takes colors from the global customization object, and
 * registers the screen with the shared WizardComputations object, which UnInit releases.
 * UpdateFieldCallBacks moves a child control's listener registration from one configuration
 * parameter to another.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_Pro_TankHeight_ProbeLength:UdBase
    {
        /// <summary>
        /// Group box that holds all twelve labels and value controls; UpdateFieldCallBacks indexes
        /// its Controls collection, so the order in which gmodInit adds children decides which
        /// index means which control.
        /// </summary>
        public gu_JPanel udGroupBox0 ;
        public gu_text udGroupBox0_st_wca_TankHeight ;
        public ctrl_Parameter_with_Range_Value udGroupBox0_wca_TankHeight ;
        public gu_text udGroupBox0_st_wca_TankHeight_from ;
        public ctrl_Min_or_Max_Value udGroupBox0_wca_TankHeight_from ;
        public gu_text udGroupBox0_st_wca_TankHeight_to ;
        public ctrl_Min_or_Max_Value udGroupBox0_wca_TankHeight_to ;
        public gu_text udGroupBox0_st_wca_ProbeLength ;
        public ctrl_Parameter_with_Range_Value udGroupBox0_wca_ProbeLength ;
        public gu_text udGroupBox0_st_wca_ProbeLength_from ;
        public ctrl_Min_or_Max_Value udGroupBox0_wca_ProbeLength_from ;
        public gu_text udGroupBox0_st_wca_ProbeLength_to ;
        public ctrl_Min_or_Max_Value udGroupBox0_wca_ProbeLength_to ;
        /// <summary>
        /// Picture box that AddPanels places inside imagePanel; Init sets it to zoom its image
        /// without a border.
        /// </summary>
        public gu_ParameterImage parameterImage ;
        public gu_vertGroupButtonList VertGroupButtonList ; 
        public Panel imagePanel ;
        public Panel parameterPanel ;
        public Panel verticalPanel ;
        private object btnObj = null;
        /// <summary>
        /// Set by Init to the installed path of the parent window with "/Images/" appended.
        /// </summary>
        private string path = String.Empty;
        public gu_JPanel panelParent=null;
        /// <summary>
        /// Stored by SetIsWizardChild.
        /// </summary>
        private bool _IsWizardChild = false;
		
		public ctrl_Pro_TankHeight_ProbeLength()
		{
			// Builds and lays out every child control before the caller can reach Init, which
			// relies on them existing.
			gmodInit();
		}

		private void gmodInit()
		{
			this.udGroupBox0 = new gu_JPanel();
			// This bounds value is overwritten later; udGroupBox0 keeps its 275 height, which
			// AddPanels uses for the parameter panel height.
			this.udGroupBox0.SetBounds(0,0,415,275);
			this.udGroupBox0.setBorder("Process Tank Height and Probe Length");
			// Added here only briefly: AddPanels clears this.Controls and moves udGroupBox0 into
			// parameterPanel.
			this.Controls.Add(this.udGroupBox0);

            udGroupBox0_st_wca_TankHeight = new gu_text();
            this.udGroupBox0_st_wca_TankHeight.SetBounds(16, 10, 167, 50);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_TankHeight);
            this.udGroupBox0_st_wca_TankHeight.Text = GlobalHashTable.GetString("PL_Tank_Height");

			udGroupBox0_wca_TankHeight = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_TankHeight.SetBounds(185,3,180,32);
			// The value control takes the "d_float2" domain with a length of 12, while each bound
			// control below takes "d_String" with 256.
			udGroupBox0_wca_TankHeight.setDomain("d_float2",12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_TankHeight);

			this.udGroupBox0_st_wca_TankHeight_from = new gu_text();
			this.udGroupBox0_st_wca_TankHeight_from.SetBounds(16,70,167,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_TankHeight_from);
			// The from and to labels take a raw key as text, unlike the two headings, which are
			// looked up through GlobalHashTable.
			this.udGroupBox0_st_wca_TankHeight_from.Text ="MISC_from";

			udGroupBox0_wca_TankHeight_from = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_TankHeight_from.SetBounds(185,70,200,16);
			udGroupBox0_wca_TankHeight_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_TankHeight_from);

			this.udGroupBox0_st_wca_TankHeight_to = new gu_text();
			this.udGroupBox0_st_wca_TankHeight_to.SetBounds(16,97,167,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_TankHeight_to);
			this.udGroupBox0_st_wca_TankHeight_to.Text ="MISC_to";


			udGroupBox0_wca_TankHeight_to = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_TankHeight_to.SetBounds(185,97,200,16);
			udGroupBox0_wca_TankHeight_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_TankHeight_to);

			this.udGroupBox0_st_wca_ProbeLength = new gu_text();
			this.udGroupBox0_st_wca_ProbeLength.SetBounds(16,160,167,50);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_ProbeLength);
			this.udGroupBox0_st_wca_ProbeLength.Text =
                GlobalHashTable.GetString("PL_Probe_Length");

			udGroupBox0_wca_ProbeLength = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_ProbeLength.SetBounds(185,150,180,32);
			udGroupBox0_wca_ProbeLength.setDomain("d_float2",12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ProbeLength);

			this.udGroupBox0_st_wca_ProbeLength_from = new gu_text();
			this.udGroupBox0_st_wca_ProbeLength_from.SetBounds(16,230,167,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_ProbeLength_from);
			this.udGroupBox0_st_wca_ProbeLength_from.Text ="MISC_from";

			udGroupBox0_wca_ProbeLength_from = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_ProbeLength_from.SetBounds(185,230,200,16);
			udGroupBox0_wca_ProbeLength_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ProbeLength_from);

			this.udGroupBox0_st_wca_ProbeLength_to = new gu_text();
			this.udGroupBox0_st_wca_ProbeLength_to.SetBounds(16,255,167,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_ProbeLength_to);
			this.udGroupBox0_st_wca_ProbeLength_to.Text ="MISC_to";

			udGroupBox0_wca_ProbeLength_to = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_ProbeLength_to.SetBounds(185,255,200,16);
			udGroupBox0_wca_ProbeLength_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ProbeLength_to);
            
                       
			this.parameterImage = new gu_ParameterImage();
			this.parameterImage.SetBounds(5,275,155,280);
            // Created with no bounds and not added to any panel; Init hands it an empty button
            // list.
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            
            this.imagePanel = new Panel();
            // These bounds are temporary; AddPanels resets the location and size, and its docking
            // then decides the final layout.
            this.imagePanel.SetBounds(420, 835, 160, 280);
            this.Controls.Add(this.imagePanel);

            this.parameterPanel = new Panel();
            this.parameterPanel.SetBounds(5, 835, 415, 1);
            this.Controls.Add(this.parameterPanel);

            this.verticalPanel = new Panel();
            this.verticalPanel.SetBounds(0,555,5,280);

            // Must come before AddPanels, which sizes imagePanel and verticalPanel from
            // this.Height, here 1116.
            this.SetSize(586, 1116);
            AddPanels();
		}

        public void defaultSettings()
        {
            // Places each child at fixed bounds. Most match gmodInit, but a few differ, for
            // example the tank height value control at y 6 instead of 3 and the probe length value
            // control at y 160 instead of 150.
            this.udGroupBox0.SetBounds(0, 0, 415, 275);
            this.udGroupBox0.setBorder("Process Tank Height and Probe Length");
            // Under WinForms, adding udGroupBox0 to this.Controls takes it out of parameterPanel,
            // where AddPanels put it.
            this.Controls.Add(this.udGroupBox0);

            udGroupBox0_st_wca_TankHeight.SetBounds(16, 10, 167, 50);
            udGroupBox0_wca_TankHeight.SetBounds(185, 6, 180, 32);
            udGroupBox0_st_wca_TankHeight_from.SetBounds(16, 70, 167, 16);
            udGroupBox0_wca_TankHeight_from.SetBounds(185, 70, 200, 16);
            udGroupBox0_st_wca_TankHeight_to.SetBounds(16, 97, 167, 16);
            udGroupBox0_wca_TankHeight_to.SetBounds(185, 97, 200, 16);

            udGroupBox0_st_wca_ProbeLength.SetBounds(16, 160, 167, 32);
            udGroupBox0_wca_ProbeLength.SetBounds(185, 160, 180, 32);
            udGroupBox0_st_wca_ProbeLength_from.SetBounds(16, 230, 167, 16);
            udGroupBox0_wca_ProbeLength_from.SetBounds(185, 230, 200, 16);
            udGroupBox0_st_wca_ProbeLength_to.SetBounds(16, 255, 167, 16);
            udGroupBox0_wca_ProbeLength_to.SetBounds(185, 255, 200, 16);
                                    
            this.parameterImage.SetBounds(5, 275, 155, 280);
            this.imagePanel.SetBounds(420, 835, 160, 280);
            this.parameterPanel.SetBounds(5, 835, 415, 1);
            this.verticalPanel.SetBounds(0,555,5,280);

            this.SetSize(586, 1116);
        }

        public void AddPanels()
        {
            // Clearing first removes the controls that gmodInit added directly, so that each one
            // ends up with a single parent.
            this.Controls.Clear();
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);

            this.parameterPanel.Location = new Point(2, 0);
            // Width 415 matches the group box; the height comes from udGroupBox0, which is 275
            // after gmodInit.
            this.parameterPanel.Size = new Size(415, udGroupBox0.Height);

            this.imagePanel.Location = new Point(420, 0);
            this.imagePanel.Size = new Size(160, this.Height);


            this.parameterImage.Location = new Point(5, 0);
            this.parameterImage.Size = new Size(155, 280);
            
            this.verticalPanel.Location = new Point(0,0);
            // The vertical panel spans the full control height, 1116 after gmodInit, and acts as a
            // colored separator at the left edge of the image panel.
            this.verticalPanel.Size = new Size(5,this.Height);

            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
                        
            this.parameterPanel.Controls.Add(udGroupBox0);

            // Docking overrides the locations set above: the parameter panel fills the space left
            // of the right-docked image panel, and AutoScroll lets the group box scroll when the
            // screen is shorter than it.
            this.parameterPanel.Dock = DockStyle.Fill;
            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock = DockStyle.Left;
            this.parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Passes the same flag to all six value and bound controls so that they all share the
        /// wizard-child state; the labels take no flag.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_TankHeight.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TankHeight_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TankHeight_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLength.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLength_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLength_to.SetIsWizardChild(wizardChild);
        }


        public override bool checkMandatory()
        {
            // Defers the mandatory check to the panel parent when one is set, and otherwise to the
            // window parent.
            if (getPanelParent() != null)
            {
                return getPanelParent().checkMandatory();
            }
            else
            {
                return getWindowParent().checkMandatory();
            }
        }

        /// <summary>
        /// Always enables the group button and reports that the mandatory fields are filled,
        /// whatever the fields hold.
        /// </summary>
        public bool isMandFilled()
        {
            //setting visible True Always so that user can go to the screen
            VertGroupButtonList.setButtonState(true);

            return true;
        }
		/// <summary>
		/// index addresses udGroupBox0.Controls, so the control at that position must implement
		/// both McIntComponent and ListenerInterface. Its getIndex value selects the field entry in
		/// vFieldProp.
		/// </summary>
		public override void UpdateFieldCallBacks(int index,string  newFieldName,string attrType)
		{
			McFieldProp field = (McFieldProp)vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];
			if (field == null)
				return;
			else
			{
				// The old parameter is looked up under the field's current name, which is why this
				// step comes before that name is overwritten below.
				BaseConfigParam oldParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName,field.sAppClassFieldName);

				if (oldParam != null)
				{
					// attrType picks which callback set to move: "DefaultValue", "Range", "Min" or
					// "Max"; any other value moves the general callbacks.
					if (attrType == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min") 
					{
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max") 
					{
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}

				// The new parameter lives in the same application class as the old one; only the
				// field name changes.
				BaseConfigParam newParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName,newFieldName);
				if (newParam != null)
				{
					if (attrType == "DefaultValue")
					{
						newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min") 
					{
						newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max") 
					{
						newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// Only the general-callback branch redraws the parameter image from the
						// new parameter.
						DrawImageInScreen(newParam);
					}
						
				}
				// The field is renamed even when newParam is null, so a later call unregisters
				// from whatever newFieldName resolves to then.
				field.sAppClassFieldName = newFieldName;

			}
		}

        public override void Init(McIntParent Parent,String ScreenTitle)
		{
            // Must come first, because the path lookup below and the mandatory checks read the
            // window parent.
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            // The same OEMCustomizations object supplies the separator, area, text and bitmap
            // panel colors.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path+="/Images/";

            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.Zoom;

            // Each of the six value and bound controls is bound to the same parent window before
            // the property and listener setup that follows.
            udGroupBox0_wca_TankHeight.Init(Parent);
            udGroupBox0_wca_TankHeight_from.Init(Parent);
            udGroupBox0_wca_TankHeight_to .Init(Parent);
            udGroupBox0_wca_ProbeLength.Init(Parent);
            udGroupBox0_wca_ProbeLength_from.Init(Parent);
            udGroupBox0_wca_ProbeLength_to.Init(Parent);

            setComponentProp();
            setVisualProp();
            addValidListeners();
            ArrayList groupButtonList = new ArrayList();//List of Horizontal Buttons to be added to vert.
            // The vertical button list gets an empty list of buttons and this screen as its panel
            // parent.
            VertGroupButtonList.Init(Parent, groupButtonList);
            VertGroupButtonList.setButPanelParent(this);

            DetectInvalidParams();			
            UpdateForUserLevel();
            SetInitialFocus();

            WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            // Registers this screen with the global WizardComputations object; UnInit removes it
            // again.
            wc.Init(this);
		}

        public override void UnInit()
        {
            McIntParent Parent = getWindowParent();
            // Without a window parent, which Init sets, the WizardComputations object can't be
            // reached, so UnInit does nothing.
            if (Parent != null)
            {
                WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wc.UnInit(this);
            }
        }
    }
}
