/*
 * Builds a WinForms parameter screen: a bordered group of labelled field controls on the left and
 * a picture area on the right. The constructor creates every control, then AddPanels moves the
 * group into a scrolling parameterPanel docked to fill, and the picture plus a thin separator into
 * an imagePanel docked right. Init must run after construction: it records the window parent,
 * applies OEM colours, initialises each field control and registers the screen with the shared
 * WizardComputations object, which UnInit reverses. UpdateFieldCallBacks moves a field control's
 * listener from one configuration field to another.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_ApplicationAirGap.
	/// </summary>
	public partial class ctrl_ApplicationAirGap : UdBase
	{

		/// <summary>
		/// Group box holding every label and field control. Its Controls order, fixed by the Add
		/// calls in gmodInit, is the index space used by UpdateFieldCallBacks.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Different_Products;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_NumberOfProducts;
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_NumberOfProducts;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Buffer1;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Product;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Product;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Buffer;
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Measure;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ApplicationType;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ApplicationType;
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Image folder path, built in Init from the installed path plus "/Images/".
		/// </summary>
		private object btnObj;
		private string path = String.Empty;
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild; the same flag is passed on to each field control.
		/// </summary>
		private bool _IsWizardChild = false;
		/// <summary>
		/// All layout is built here, so the control is laid out before Init gives it a parent or
		/// data.
		/// </summary>
		public ctrl_ApplicationAirGap()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates, sizes and adds the controls in a fixed order, then hands them to AddPanels for
		/// the final docked layout. The order of the udGroupBox0.Controls.Add calls sets each
		/// child's index: 0 Different_Products, 1 the NumberOfProducts label, 2 NumberOfProducts,
		/// and so on down to 9 ApplicationType.
		/// </summary>
		private void gmodInit()
		{
			// 
			// udGroupBox0
			// 
			this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			this.udGroupBox0.SetBounds((Int32)(0), (Int32)(0), (Int32)(415), (Int32)(268));
			this.udGroupBox0.setBorder("Different Products");
			// Added to this control for now; AddPanels clears this.Controls and re-parents the
			// group into parameterPanel.
			this.Controls.Add(this.udGroupBox0);				
			// 
			// udGroupBox0_wca_Different_Products
			// 
			this.udGroupBox0_wca_Different_Products = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			this.udGroupBox0_wca_Different_Products.SetBounds((Int32)(16), (Int32)(21), (Int32)(390), (Int32)(23));
			this.udGroupBox0_wca_Different_Products.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Different_Products);	
			// 
			// udGroupBox0_st_wca_NumberOfProducts
			// 
			this.udGroupBox0_st_wca_NumberOfProducts = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_NumberOfProducts.SetBounds((Int32)(16), (Int32)(47), (Int32)(142), (Int32)(16));
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_NumberOfProducts);	
			this.udGroupBox0_st_wca_NumberOfProducts.Text = "PL_NoProducts";
			// 
			// udGroupBox0_wca_NumberOfProducts
			// 
			this.udGroupBox0_wca_NumberOfProducts = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			this.udGroupBox0_wca_NumberOfProducts.SetBounds((Int32)(160), (Int32)(47), (Int32)(180), (Int32)(39));
			this.udGroupBox0_wca_NumberOfProducts.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_NumberOfProducts);	
			// 
			// udGroupBox0_wca_Buffer1
			// 
			this.udGroupBox0_wca_Buffer1 = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			this.udGroupBox0_wca_Buffer1.SetBounds((Int32)(16), (Int32)(89), (Int32)(250), (Int32)(38));
			this.udGroupBox0_wca_Buffer1.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Buffer1);	
			// 
			// udGroupBox0_st_wca_Product
			// 
			this.udGroupBox0_st_wca_Product = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Product.SetBounds((Int32)(16), (Int32)(130), (Int32)(142), (Int32)(16));
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Product);	
			this.udGroupBox0_st_wca_Product.Text = "PL_TopProduct";
			// 
			// udGroupBox0_wca_Product
			// 
			this.udGroupBox0_wca_Product = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			this.udGroupBox0_wca_Product.SetBounds((Int32)(160), (Int32)(130), (Int32)(180), (Int32)(23));
			this.udGroupBox0_wca_Product.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product);	
			// 
			// udGroupBox0_wca_Buffer
			// 
			this.udGroupBox0_wca_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			this.udGroupBox0_wca_Buffer.SetBounds((Int32)(16), (Int32)(156), (Int32)(250), (Int32)(38));
			this.udGroupBox0_wca_Buffer.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Buffer);	
			// 
			// udGroupBox0_wca_Measure
			// 
			this.udGroupBox0_wca_Measure = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			this.udGroupBox0_wca_Measure.SetBounds((Int32)(16), (Int32)(197), (Int32)(390), (Int32)(23));
			this.udGroupBox0_wca_Measure.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Measure);	
			// 
			// udGroupBox0_st_wca_ApplicationType
			// 
			this.udGroupBox0_st_wca_ApplicationType = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_ApplicationType.SetBounds((Int32)(16), (Int32)(223), (Int32)(142), (Int32)(16));
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_ApplicationType);	
			this.udGroupBox0_st_wca_ApplicationType.Text = "PL_Application_Type";
			// 
			// udGroupBox0_wca_ApplicationType
			// 
			this.udGroupBox0_wca_ApplicationType = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			this.udGroupBox0_wca_ApplicationType.SetBounds((Int32)(160), (Int32)(223), (Int32)(180), (Int32)(23));
			this.udGroupBox0_wca_ApplicationType.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ApplicationType);	
			// 
			// parameterImage
			// 
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// Only the bounds are set here; AddPanels places the picture in imagePanel and
			// overrides its location to (5,0).
			this.parameterImage.SetBounds((Int32)(5), (Int32)(268), (Int32)(155), (Int32)(280));
			// 
			// VertGroupButtonList
			// 
			this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
			// 
			// imagePanel
			// 
			this.imagePanel = new System.Windows.Forms.Panel();
			// Location (420,828) is temporary; AddPanels moves it to (420,0) and docks it right.
			this.imagePanel.SetBounds((Int32)(420), (Int32)(828), (Int32)(160), (Int32)(280));
			// 
			// parameterPanel
			// 
			this.parameterPanel = new System.Windows.Forms.Panel();
			this.parameterPanel.SetBounds((Int32)(5), (Int32)(828), (Int32)(415), (Int32)(1));
			// 
			// verticalPanel
			// 
			this.verticalPanel = new System.Windows.Forms.Panel();
			// Not added to any container here; AddPanels adds it to imagePanel as a left-docked
			// separator.
			this.verticalPanel.SetBounds((Int32)(0), (Int32)(548), (Int32)(5), (Int32)(280));
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
            this.SetSize((Int32)(586), (Int32)(1109));
			// Must come after every control above exists, because AddPanels reads
			// udGroupBox0.Height and re-parents these controls.
			AddPanels();
		}
		
		/// <summary>
		/// Restores the same bounds gmodInit used and adds the group back into parameterPanel.
		/// Docking set by AddPanels is not changed, so docked panels keep their docked layout.
		/// </summary>
		public void defaultSettings ()
		{
			this.udGroupBox0.SetBounds((Int32)(0), (Int32)(0), (Int32)(415), (Int32)(268));
			this.udGroupBox0.setBorder("Different Products");
			this.parameterPanel.Controls.Add(this.udGroupBox0);	

			udGroupBox0_wca_Different_Products.SetBounds((Int32)(16), (Int32)(21), (Int32)(390), (Int32)(23));
			udGroupBox0_st_wca_NumberOfProducts.SetBounds((Int32)(16), (Int32)(47), (Int32)(142), (Int32)(16));
			udGroupBox0_wca_NumberOfProducts.SetBounds((Int32)(160), (Int32)(47), (Int32)(180), (Int32)(39));
			udGroupBox0_wca_Buffer1.SetBounds((Int32)(16), (Int32)(89), (Int32)(250), (Int32)(38));
			udGroupBox0_st_wca_Product.SetBounds((Int32)(16), (Int32)(130), (Int32)(142), (Int32)(16));
			udGroupBox0_wca_Product.SetBounds((Int32)(160), (Int32)(130), (Int32)(180), (Int32)(23));
			udGroupBox0_wca_Buffer.SetBounds((Int32)(16), (Int32)(156), (Int32)(250), (Int32)(38));
			udGroupBox0_wca_Measure.SetBounds((Int32)(16), (Int32)(197), (Int32)(390), (Int32)(23));
			udGroupBox0_st_wca_ApplicationType.SetBounds((Int32)(16), (Int32)(223), (Int32)(142), (Int32)(16));
			udGroupBox0_wca_ApplicationType.SetBounds((Int32)(160), (Int32)(223), (Int32)(180), (Int32)(23));
			parameterImage.SetBounds((Int32)(5), (Int32)(268), (Int32)(155), (Int32)(280));
			imagePanel.SetBounds((Int32)(420), (Int32)(828), (Int32)(160), (Int32)(280));
			parameterPanel.SetBounds((Int32)(5), (Int32)(828), (Int32)(415), (Int32)(1));
			verticalPanel.SetBounds((Int32)(0), (Int32)(548), (Int32)(5), (Int32)(280));
            this.SetSize((Int32)(586), (Int32)(1109));		
		}
		/// <summary>
		/// Controls.Clear first detaches udGroupBox0 from this control so it can be moved into
		/// parameterPanel. Sizes are set before docking; with Dock Right and Left the explicit
		/// widths (160 for imagePanel, 5 for verticalPanel) stay as the docked widths, while Fill
		/// makes parameterPanel take the remaining space.
		/// </summary>
		public void AddPanels ()
		{
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			this.parameterPanel.Location = new Point(2,0);
			// The height comes from the group box (268 after gmodInit), but the Fill docking set
			// below overrides this size.
			this.parameterPanel.Size = new Size (415, this.udGroupBox0.Height);
			this.imagePanel.Location = new Point(420,0);
			this.imagePanel.Size = new Size(160,Height);
			this.parameterImage.Location = new Point(5,0);
			this.parameterImage.Size =  new Size(155,280);
			this.verticalPanel.Location = new Point(0,0);
			this.verticalPanel.Size = new Size(5, Height);
			this.imagePanel.Controls.Add(verticalPanel);
			this.imagePanel.Controls.Add(parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;
			// Adds scroll bars when the group box is larger than the space left beside imagePanel.
			this.parameterPanel.AutoScroll = true;
		}
		//For Wizard Project
		public void SetIsWizardChild(bool wizardChild){
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Different_Products.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_NumberOfProducts.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Buffer1.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Product.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Measure.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ApplicationType.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates the mandatory-field check to the panel parent when there is one, otherwise to
		/// the window parent; this control adds no check of its own.
		/// </summary>
		public override bool checkMandatory()
		{
			bool ret;
			if (this.getPanelParent()!= null)
			{
				ret = this.getPanelParent().checkMandatory();			
			}
			else
			{
				ret = this.getWindowParent().checkMandatory();
			}
			return ret;
		}
		
		/// <summary>
		/// Enables the group buttons and reports success no matter what the fields hold.
		/// </summary>
		public bool isMandFilled()
		{
			((gu_JPanel)VertGroupButtonList).setButtonState(true);
			//The buttons should be enabled even though the mandatory information is not filled in.
			return(true);
		}

		/// <summary>
		/// index is a position in udGroupBox0.Controls. That control's getIndex() selects its
		/// McFieldProp, which names the configuration field it listens to. The control is
		/// unregistered from the old field and registered on newFieldName under the same attrType,
		/// so it never listens to both. For example, attrType "Min" pairs UnRegisterCallBacksForMin
		/// with RegisterCallBacksForMin. Any string other than the four exact, case-sensitive names
		/// falls through to the general callbacks.
		/// </summary>
		public override void UpdateFieldCallBacks(int index , string newFieldName, string attrType)
		{
			McFieldProp mfp = (McFieldProp) vFieldProp[((McIntComponent) udGroupBox0.Controls[index]).getIndex()];
            // A null entry means the control has no field binding, and nothing is changed.
            if (mfp != null)
			{
				// Looks up the field currently bound, using the stored sAppClassFieldName, before
				// it is replaced below.
				BaseConfigParam comptConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mfp.sAppClassName,mfp.sAppClassFieldName);
				if(comptConfigParam!=null)
				{
					if(attrType == "DefaultValue")
					{
						comptConfigParam.UnRegisterCallBacksForDefault(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Range")
					{
						comptConfigParam.UnRegisterCallBacksForRange(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Min")
					{
						comptConfigParam.UnRegisterCallBacksForMin(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Max")
					{
						comptConfigParam.UnRegisterCallBacksForMax(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
						else
						{
							comptConfigParam.UnRegisterCallBacks(((ListenerInterface)this.udGroupBox0.Controls[index]));
						}
				}

				// Registration on the new field is attempted even when the old field was not
				// found.
				BaseConfigParam updatedComptConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mfp.sAppClassName,newFieldName);

				if(updatedComptConfigParam!=null)
				{
					if(attrType == "DefaultValue")
					{
						updatedComptConfigParam.RegisterCallBacksForDefault(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Range")
					{
						updatedComptConfigParam.RegisterCallBacksForRange(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Min")
					{
						updatedComptConfigParam.RegisterCallBacksForMin(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
					else if(attrType == "Max")
					{
						updatedComptConfigParam.RegisterCallBacksForMax(((ListenerInterface)this.udGroupBox0.Controls[index]));
					}
						else
						{
							// Only the general-value case redraws the picture, because the image
							// depends on the component's state.
							updatedComptConfigParam.RegisterCallBacks(((ListenerInterface)this.udGroupBox0.Controls[index]));
							// Redraw the Image based on the Common Component State
							this.DrawImageInScreen(updatedComptConfigParam);
						}
				}

				// Recorded last so the next call unregisters from this new field rather than the
				// old one.
				mfp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// setWindowParent must run first because the path below is read through getWindowParent.
		/// The field controls are initialised before setComponentProp, setVisualProp and
		/// addValidListeners run over them.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{

			this.setWindowParent(Parent);
			this._ScreenTitle = ScreenTitle;

			// Every colour comes from the OEMCustomizations object in the main DTM object's global
			// data, so the screen follows the OEM theme.
			verticalPanel.BackColor = ((OEMCustomizations) ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;	
			this.BackColor = ((OEMCustomizations) ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations) ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;	
			
			imagePanel.BackColor = ((OEMCustomizations) ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations) ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;   //Get	The path of project
			// For example, an installed path ending in "DTM" gives "DTM/Images/".
			path +=  "/Images/";

			this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;			
			// Stretches any loaded image to the 155x280 picture area.
			this.parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
			
			udGroupBox0_wca_Different_Products.Init(Parent);
			udGroupBox0_wca_NumberOfProducts.Init(Parent);
			udGroupBox0_wca_Buffer1.Init(Parent);
			udGroupBox0_wca_Product.Init(Parent);
			udGroupBox0_wca_Buffer.Init(Parent);
			udGroupBox0_wca_Measure.Init(Parent);
			udGroupBox0_wca_ApplicationType.Init(Parent);

			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList grpButtonList = new ArrayList();
			// The button list starts empty; setButPanelParent then links it back to this screen.
			VertGroupButtonList.Init(Parent, grpButtonList);
			this.VertGroupButtonList.setButPanelParent((gu_JPanel)this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();		
			// Store the opened widget object in the Global Data Manager.
			//We need to do this in Init() of all integral components
			WizardComputations wObj = (WizardComputations) ((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			// Registration is done last, once the screen is fully initialised; UnInit removes it
			// again.
			wObj.Init(this);
			
		}

		/// <summary>
		/// When no window parent was set, as when Init never ran, there is nothing to unregister,
		/// so the WizardComputations call is skipped.
		/// </summary>
		public override void UnInit()
		{
			McIntParent parent = getWindowParent();

			if(parent != null)
			{
				WizardComputations wObj = (WizardComputations) ((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wObj.UnInit(this);			
			}
	
		}	
	}
}
