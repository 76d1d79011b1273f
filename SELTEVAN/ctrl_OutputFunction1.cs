/*
 * Builds a Windows Forms parameter page made of a bordered group box with fifteen label/value rows
 * and a narrow image strip beside it. The constructor places every row at fixed coordinates and
 * then calls AddPanels. AddPanels clears the page's own controls and puts the group box back
 * inside a top-docked, scrollable panel, with the image inside a right-docked panel.
 * defaultSettings reapplies the same coordinates later, and SetIsWizardChild passes one flag to
 * each of the fifteen value controls. Mandatory checks are forwarded to a parent, and isMandFilled
 * always reports success.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Resources;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	/// <summary>
	/// Parameter page for output function 1.
	/// </summary>
	public partial class ctrl_OutputFunction1 : UdBase
	{		
		/// <summary>
		/// Each row is a pair of fields: a gu_text label whose name contains st_, placed at x 16,
		/// and the value control with the same name minus st_, placed at x 158. Value control types
		/// are shared across unrelated rows; for example, the output function, error handling and
		/// HART address rows all use the same type. The type name therefore does not describe the
		/// row it fills.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_OutputFunction1;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_OutputFunction1;
		public gu_text udGroupBox0_st_wca_OutputFunction_1_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_OutputFunction_1_Default;
		public gu_text udGroupBox0_st_wca_Level_4mA;
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_4mA;
		public gu_text udGroupBox0_st_wca_Level_4mA_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4mA_Default;
		public gu_text udGroupBox0_st_wca_Level_4mA_Range;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4mA_Range;
		public gu_text udGroupBox0_st_wca_Level_20mA;
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_20mA;
		public gu_text udGroupBox0_st_wca_Level_20mA_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20mA_Default;
		public gu_text udGroupBox0_st_wca_Level_20mA_Range;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20mA_Range;
		public gu_text udGroupBox0_st_wca_OutputRange;
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_OutputRange;
		public gu_text udGroupBox0_st_wca_OutputRange_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_OutputRange_Default;
		public gu_text udGroupBox0_st_wca_ErrorHandling1;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ErrorHandling1;
		public gu_text udGroupBox0_st_wca_ErrorHandling1_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_ErrorHandling1_Default;
		public gu_text udGroupBox0_st_wca_HARTAddress;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_HARTAddress;
		public gu_text udGroupBox0_st_wca_HARTAddress_Default;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_HARTAddress_Default;
		public gu_text udGroupBox0_st_wca_HARTAddress_Range;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_HARTAddress_Range;		
		
		
		/// <summary>
		/// Created in gmodInit at a provisional position. AddPanels moves it to (5,0) inside
		/// imagePanel, just right of the 5-pixel verticalPanel strip.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Constructed in gmodInit but not added to any control collection in this class.
		/// isMandFilled relies on it being non-null.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand container for verticalPanel and parameterImage. AddPanels docks it Right with
		/// a width of 160.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Host for udGroupBox0 once AddPanels has run. It is docked Top, its height equals the
		/// group box height, and AutoScroll is on.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// Five-pixel strip docked Left inside imagePanel, so parameterImage, placed at x 5, starts
		/// just right of it.
		/// </summary>
		public Panel verticalPanel;
		object btnObj;
		string path = string.Empty;
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Last value passed to SetIsWizardChild; it stays false until that method is called.
		/// </summary>
		bool _IsWizardChild = false;
		
		/// <summary>
		/// All child controls exist and have parents when this returns, so callers can use
		/// defaultSettings, AddPanels or SetIsWizardChild right after construction.
		/// </summary>
		public ctrl_OutputFunction1()
		{
			gmodInit();
		}

		///<summary>
		/// Insert the parameters to be shown in group box.
		///</summary>
		private void gmodInit()
		{
			// The group box is 415 by 464. The last row ends at 419 + 23 = 442, which leaves space
			// below it. Adding the box to Controls here is temporary: AddPanels at the end clears
			// Controls and reparents the box into parameterPanel.
			udGroupBox0= new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,464);
			udGroupBox0.setBorder("Output Function 1");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_OutputFunction1 = new gu_text();
			udGroupBox0_st_wca_OutputFunction1.SetBounds(16,21,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction1);
			udGroupBox0_st_wca_OutputFunction1.Text = "PL_Output_Function";
            // A 23-high value control sits 26 pixels below the previous row's top (21 to 47). Each
            // value control gets a domain string and length through setDomain. The 4 mA and 20 mA
            // rows and the output range value use "d_float2" with 12; every other value control
            // uses "d_String" with 256.
            udGroupBox0_wca_OutputFunction1 = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_OutputFunction1.SetBounds(158,21,180,23);
			udGroupBox0_wca_OutputFunction1.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction1);

			udGroupBox0_st_wca_OutputFunction_1_Default = new gu_text();
			udGroupBox0_st_wca_OutputFunction_1_Default.SetBounds(16,47,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction_1_Default);
			udGroupBox0_st_wca_OutputFunction_1_Default.Text = "MISC_Default_Value";
            udGroupBox0_wca_OutputFunction_1_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_OutputFunction_1_Default.SetBounds(158,47,200,23);
			udGroupBox0_wca_OutputFunction_1_Default.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction_1_Default);

			udGroupBox0_st_wca_Level_4mA = new gu_text();
			udGroupBox0_st_wca_Level_4mA.SetBounds(16,73,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mA);
			udGroupBox0_st_wca_Level_4mA.Text = "PL_4mA_Setting";
            // This value control is 32 high, so the next row starts at 73 + 32 + 3 = 108 rather
            // than 99. The 20 mA row repeats the same step, going from 160 to 195.
            udGroupBox0_wca_Level_4mA = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_Level_4mA.SetBounds(158,73,180,32);
			udGroupBox0_wca_Level_4mA.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mA);

			udGroupBox0_st_wca_Level_4mA_Default = new gu_text();
			udGroupBox0_st_wca_Level_4mA_Default.SetBounds(16,108,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mA_Default);
			udGroupBox0_st_wca_Level_4mA_Default.Text = "MISC_Default_Value";
            udGroupBox0_wca_Level_4mA_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_4mA_Default.SetBounds(158,108,200,23);
			udGroupBox0_wca_Level_4mA_Default.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mA_Default);

			udGroupBox0_st_wca_Level_4mA_Range = new gu_text();
			udGroupBox0_st_wca_Level_4mA_Range.SetBounds(16,134,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mA_Range);
			udGroupBox0_st_wca_Level_4mA_Range.Text = "MISC_Range";
            udGroupBox0_wca_Level_4mA_Range = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_4mA_Range.SetBounds(158,134,200,23);
			udGroupBox0_wca_Level_4mA_Range.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mA_Range);

			udGroupBox0_st_wca_Level_20mA = new gu_text();
			udGroupBox0_st_wca_Level_20mA.SetBounds(16,160,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20mA);
			udGroupBox0_st_wca_Level_20mA.Text = "PL_20mA_Setting";
            udGroupBox0_wca_Level_20mA = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_Level_20mA.SetBounds(158,160,180,32);
			udGroupBox0_wca_Level_20mA.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20mA);

			udGroupBox0_st_wca_Level_20mA_Default = new gu_text();
			udGroupBox0_st_wca_Level_20mA_Default.SetBounds(16,195,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20mA_Default);
			udGroupBox0_st_wca_Level_20mA_Default.Text = "MISC_Default_Value";
            udGroupBox0_wca_Level_20mA_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_20mA_Default.SetBounds(158,195,200,23);
			udGroupBox0_wca_Level_20mA_Default.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20mA_Default);

			udGroupBox0_st_wca_Level_20mA_Range = new gu_text();
			udGroupBox0_st_wca_Level_20mA_Range.SetBounds(16,221,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20mA_Range);
			udGroupBox0_st_wca_Level_20mA_Range.Text = "MISC_Range";
            udGroupBox0_wca_Level_20mA_Range = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_20mA_Range.SetBounds(158,221,200,23);
			udGroupBox0_wca_Level_20mA_Range.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20mA_Range);

			udGroupBox0_st_wca_OutputRange = new gu_text();
			udGroupBox0_st_wca_OutputRange.SetBounds(16,247,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputRange);
			udGroupBox0_st_wca_OutputRange.Text = "PL_Output_Range";
            // With a height of 39, the next row moves down to 247 + 39 + 3 = 289.
            udGroupBox0_wca_OutputRange = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
            udGroupBox0_wca_OutputRange.SetBounds(158,247,180,39);
			udGroupBox0_wca_OutputRange.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputRange);

			udGroupBox0_st_wca_OutputRange_Default = new gu_text();
			udGroupBox0_st_wca_OutputRange_Default.SetBounds(16,289,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputRange_Default);
			udGroupBox0_st_wca_OutputRange_Default.Text = "MISC_Default_Value";
            udGroupBox0_wca_OutputRange_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_OutputRange_Default.SetBounds(158,289,200,23);
			udGroupBox0_wca_OutputRange_Default.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_OutputRange_Default);

			udGroupBox0_st_wca_ErrorHandling1 = new gu_text();
			udGroupBox0_st_wca_ErrorHandling1.SetBounds(16,315,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ErrorHandling1);
			udGroupBox0_st_wca_ErrorHandling1.Text = "PL_Error_Handling";
            udGroupBox0_wca_ErrorHandling1 = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_ErrorHandling1.SetBounds(158,315,180,23);
			udGroupBox0_wca_ErrorHandling1.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ErrorHandling1);

			udGroupBox0_st_wca_ErrorHandling1_Default = new gu_text();
			udGroupBox0_st_wca_ErrorHandling1_Default.SetBounds(16,341,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ErrorHandling1_Default);
			udGroupBox0_st_wca_ErrorHandling1_Default.Text = "MISC_Default_Value";
            udGroupBox0_wca_ErrorHandling1_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_ErrorHandling1_Default.SetBounds(158,341,200,23);
			udGroupBox0_wca_ErrorHandling1_Default.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ErrorHandling1_Default);

			udGroupBox0_st_wca_HARTAddress = new gu_text();
			udGroupBox0_st_wca_HARTAddress.SetBounds(16,367,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_HARTAddress);
			udGroupBox0_st_wca_HARTAddress.Text = "PL_HART_Address";
            udGroupBox0_wca_HARTAddress = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_HARTAddress.SetBounds(158,367,180,23);
			udGroupBox0_wca_HARTAddress.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_HARTAddress);

			udGroupBox0_st_wca_HARTAddress_Default = new gu_text();
			udGroupBox0_st_wca_HARTAddress_Default.SetBounds(16,393,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_HARTAddress_Default);
			udGroupBox0_st_wca_HARTAddress_Default.Text = "MISC_Default_value";
            udGroupBox0_wca_HARTAddress_Default = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_HARTAddress_Default.SetBounds(158,393,200,23);
			udGroupBox0_wca_HARTAddress_Default.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_HARTAddress_Default);

			udGroupBox0_st_wca_HARTAddress_Range = new gu_text();
			udGroupBox0_st_wca_HARTAddress_Range.SetBounds(16,419,140,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_HARTAddress_Range);
			udGroupBox0_st_wca_HARTAddress_Range.Text = "MISC_Range";
            udGroupBox0_wca_HARTAddress_Range = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_HARTAddress_Range.SetBounds(158,419,200,23);
			udGroupBox0_wca_HARTAddress_Range.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_HARTAddress_Range);
			// These starting bounds for the image and the three panels are overridden by AddPanels
			// with new locations, sizes and docking. verticalPanel and parameterImage are not
			// added to any parent until AddPanels runs.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5,464,155,280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new Panel();
			imagePanel.SetBounds(420,1024,160,280);
			Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5,1024,415,1);
			Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,744,5,280);
			// SetSize must run before AddPanels, because AddPanels reads this.Height to size
			// imagePanel and verticalPanel.
			SetSize(586,1305);
			AddPanels();


		}

		/// <summary>
		/// Writes back the same coordinates gmodInit uses, including the provisional bounds for the
		/// image and the three panels, and adds udGroupBox0 to parameterPanel again. It does not
		/// call AddPanels and does not change Dock or AutoScroll. Any row added to gmodInit needs a
		/// matching line here, or it will keep whatever bounds it had before.
		/// </summary>
		public void defaultSettings()
		{
            udGroupBox0.SetBounds(0, 0, 415, 464);
            udGroupBox0.setBorder("Output Function 1");
            // A Windows Forms control has a single parent, so this Add also detaches the group box
            // from any other parent it was given.
            parameterPanel.Controls.Add(udGroupBox0);
            udGroupBox0_st_wca_OutputFunction1.SetBounds(16, 21, 140, 16);
            udGroupBox0_wca_OutputFunction1.SetBounds(158, 21, 180, 23);

            udGroupBox0_st_wca_OutputFunction_1_Default.SetBounds(16, 47, 140, 16);
            udGroupBox0_wca_OutputFunction_1_Default.SetBounds(158, 47, 200, 23);

            udGroupBox0_st_wca_Level_4mA.SetBounds(16, 73, 140, 16);
            udGroupBox0_wca_Level_4mA.SetBounds(158, 73, 180, 32);

            udGroupBox0_st_wca_Level_4mA_Default.SetBounds(16, 108, 140, 16);
            udGroupBox0_wca_Level_4mA_Default.SetBounds(158, 108, 200, 23);

            udGroupBox0_st_wca_Level_4mA_Range.SetBounds(16, 134, 140, 16);
            udGroupBox0_wca_Level_4mA_Range.SetBounds(158, 134, 200, 23);

            udGroupBox0_st_wca_Level_20mA.SetBounds(16, 160, 140, 16);
            udGroupBox0_wca_Level_20mA.SetBounds(158, 160, 180, 32);

            udGroupBox0_st_wca_Level_20mA_Default.SetBounds(16, 195, 140, 16);
            udGroupBox0_wca_Level_20mA_Default.SetBounds(158, 195, 200, 23);

            udGroupBox0_st_wca_Level_20mA_Range.SetBounds(16, 221, 140, 16);
            udGroupBox0_wca_Level_20mA_Range.SetBounds(158, 221, 200, 23);

            udGroupBox0_st_wca_OutputRange.SetBounds(16, 247, 140, 16);
            udGroupBox0_wca_OutputRange.SetBounds(158, 247, 180, 39);

            udGroupBox0_st_wca_OutputRange_Default.SetBounds(16, 289, 140, 16);
            udGroupBox0_wca_OutputRange_Default.SetBounds(158, 289, 200, 23);

            udGroupBox0_st_wca_ErrorHandling1.SetBounds(16, 315, 140, 16);
            udGroupBox0_wca_ErrorHandling1.SetBounds(158, 315, 180, 23);

            udGroupBox0_st_wca_ErrorHandling1_Default.SetBounds(16, 341, 140, 16);
            udGroupBox0_wca_ErrorHandling1_Default.SetBounds(158, 341, 200, 23);

            udGroupBox0_st_wca_HARTAddress.SetBounds(16, 367, 140, 16);
            udGroupBox0_wca_HARTAddress.SetBounds(158, 367, 180, 23);

            udGroupBox0_st_wca_HARTAddress_Default.SetBounds(16, 393, 140, 16);
            udGroupBox0_wca_HARTAddress_Default.SetBounds(158, 393, 200, 23);

            udGroupBox0_st_wca_HARTAddress_Range.SetBounds(16, 419, 140, 16);
            udGroupBox0_wca_HARTAddress_Range.SetBounds(158, 419, 200, 23);
            parameterImage.SetBounds(5, 464, 155, 280);
            imagePanel.SetBounds(420, 1024, 160, 280);
            parameterPanel.SetBounds(5, 1024, 415, 1);
            verticalPanel.SetBounds(0, 744, 5, 280);
            SetSize(586, 1305);
		}

		/// <summary>
		/// Rebuilds the page's top-level children from scratch, leaving only imagePanel and
		/// parameterPanel. The group box goes inside parameterPanel, and the strip and image go
		/// inside imagePanel. Controls.Clear first drops whatever was there, so the method can be
		/// called more than once and ends with the same children.
		/// </summary>
		public void AddPanels()
		{
            //Remove the existing controls
            Controls.Clear();
            // Docking is resolved from the order of the controls collection, so this add order
            // decides whether the top panel or the right panel claims the top-right corner. Keep
            // the order when adding controls.
            Controls.Add(imagePanel);
            Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2,0);
			// The height follows udGroupBox0, which is 464 with the constructor's bounds, so the
			// top panel fits the group box exactly. Dock Top below keeps this height but stretches
			// the width.
			parameterPanel.Size = new Size(415,udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// Uses the page's current height, which the constructor sets through SetSize before
			// calling here. Dock Right then keeps the width at 160.
			imagePanel.Size = new Size(160,this.Height);
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new Size(155,280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5,this.Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = 	DockStyle.Top;
			imagePanel.Dock = 	DockStyle.Right;
			verticalPanel.Dock = 	DockStyle.Left;
            // Lets the panel scroll when its content is larger than its visible area, for example
            // if the group box is resized.
            parameterPanel.AutoScroll = true;				
		}

		/// <summary>
		/// Stores the flag and passes it unchanged to each of the fifteen value controls; labels
		/// are not notified. A new value row must also be added here, or it will not receive the
		/// flag.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			 _IsWizardChild = wizardChild;
									udGroupBox0_wca_OutputFunction1.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_OutputFunction_1_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_4mA.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_4mA_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_4mA_Range.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_20mA.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_20mA_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_Level_20mA_Range.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_OutputRange.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_OutputRange_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_ErrorHandling1.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_ErrorHandling1_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_HARTAddress.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_HARTAddress_Default.SetIsWizardChild(wizardChild);
									udGroupBox0_wca_HARTAddress_Range.SetIsWizardChild(wizardChild);
			
		} 

		/// <summary>
		/// The page adds no check of its own. The result comes entirely from the panel parent when
		/// getPanelParent returns one, and otherwise from the window parent. getPanelParent is
		/// called twice, so both calls need to return the same object for the check and the call to
		/// match.
		/// </summary>
		public override bool checkMandatory()
		{
			if(getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
			return getWindowParent().checkMandatory();
			}
		}
		/// <summary>
		/// Sets the button list state to true and reports success without looking at any field, so
		/// this method never reports the page as unfilled.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
	}
}
