/*
 * Builds a settings panel of five parameter value controls in one bordered group, beside an image
 * area that shows a picture for the current parameter. The constructor only lays out controls.
 * Init must then run once with the window parent to set the image folder, bind each control to a
 * configuration field through setApp and callback registration, and apply visibility, validity,
 * user-level rights and a first picture. Focus handlers, UpdateFieldCallBacks and
 * UpdateDisplayText reach those fields again through the index each control stores. The
 * wizard-child flag switches field lookups to class names ending in _Setup and forwards
 * invalid-value reports to panelParent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Collections;
namespace SELTEVAN
{
	/// <summary>
	/// Each value control finds its configuration field the same way. Its getIndex() picks an entry
	/// of the inherited vFieldProp list, and that entry's sAppClassName and sAppClassFieldName go
	/// to the window parent's retrieveFieldFirstLevel. setComponentProp stores those indices
	/// through setApp, so the methods that read them depend on Init having run. The range-checked
	/// methods skip a control whose index lies outside vFieldProp.
	/// </summary>
	public class ctrl_ProbeInformation : UdBase
	{
		/// <summary>
		/// Holds the sender of a button click that processButtonClick accepts. It is written on the
		/// UI thread just before the worker thread for that click is started.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Target for invalid-value reports from DetectInvalidParams and HandleInvalidValue, set
		/// through setPanelParent. While it is null those reports go nowhere, because every call
		/// site checks for null before calling it.
		/// </summary>
		public gu_JPanel panelParent = null;
	    /// <summary>
	    /// Decides whether field lookups use the plain class name or the name with _Setup appended,
	    /// and whether HandleInvalidValue and DetectInvalidParams forward anything.
	    /// setComponentProp reads it during Init, so SetIsWizardChild must be called before Init
	    /// for the first binding to use the _Setup names.
	    /// </summary>
	    private bool _IsWizardChild = false;
		/// <summary>
		/// Holds every label and value control of the panel. UpdateFieldCallBacks addresses its
		/// children by position, so the order of the Controls.Add calls in gmodInit fixes which
		/// index means which control. Pictures added later by setComponentProp come after those
		/// eight children.
		/// </summary>
		public gu_JPanel udGroupBox0;
        public gu_text udGroupBox0_st_wca_ProbeLenModified;
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_ProbeLenModified;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Buffr_length;
        public gu_text udGroupBox0_st_wca_SP_ProbeType;
        /// <summary>
        /// Although it sits in the probe-type row, this control is an instance of the
        /// ProbeLenModified control class, and udGroupBox0_wca_Buffer_Length2 below is of the
        /// Buffr_length class. Changing either class therefore changes two controls on this panel.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_SP_ProbeType;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Buffer_Length2;
        public gu_text udGroupBox0_st_wca_CounterWeightType;
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_CounterWeightType;
		/// <summary>
		/// Picture box whose Image DrawImageInScreen replaces. After AddPanels it sits at (5, 0)
		/// inside imagePanel and measures 155 by 280 pixels.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Created in gmodInit. Init connects it to this panel through setButPanelParent,
		/// isMandFilled sets its button state, makeAllViewOnly passes the view-only request on to
		/// it, and getGroupButton returns it to callers.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// After AddPanels, parameterPanel fills the left side and scrolls the group box, and
		/// imagePanel is docked at the right edge. verticalPanel is the 5-pixel strip inside
		/// imagePanel, and Init colors it with the separator setting.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel,parameterPanel,verticalPanel;
		/// <summary>
		/// Folder prefix for bitmap files. It stays empty until Init appends /Images/ to the
		/// installed path, so the bitmap loading in setComponentProp and the picture lookup in
		/// DrawImageInScreen depend on Init having set it.
		/// </summary>
		private string path = string.Empty;
		public ctrl_ProbeInformation() : base()
		{
            // gmodInit is the only place the child controls and panels are created.
            // defaultSettings, AddPanels, SetIsWizardChild and Init all dereference these fields,
            // so they rely on this call having run.
            gmodInit();
			
		}
        /// <summary>
        /// Creates the group box and its eight children at fixed pixel positions, then the picture
        /// box, the button list and three panels, and ends with AddPanels. AddPanels clears this
        /// control's Controls and rebuilds the container tree. The locations given here for
        /// imagePanel, parameterPanel and parameterImage are therefore replaced there, and only
        /// their sizes or docking matter afterwards.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            // The group box is 415 by 247 pixels. AddPanels copies its Height of 247 into
            // parameterPanel's initial size.
            udGroupBox0.SetBounds(0, 0, 415, 247);
            udGroupBox0.setBorder("Probe Length");
            // Controls.Clear in AddPanels removes this entry again, and AddPanels then places the
            // group box inside parameterPanel.
            Controls.Add(udGroupBox0);

            // Labels start at x 16 and are 166 pixels wide, so they end at 182. Their value
            // controls start at x 184, and setComponentProp later sets those controls' Left to
            // 185, leaving a 3-pixel gap.
            udGroupBox0_st_wca_ProbeLenModified = new gu_text();
            udGroupBox0_st_wca_ProbeLenModified.SetBounds(16, 21, 166, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeLenModified);
            // The text set here is overwritten in setComponentProp and in UpdateDisplayText with
            // GlobalHashTable.GetString of the label's StringId.
            udGroupBox0_st_wca_ProbeLenModified.Text = "PL_Sensor_Length";

            udGroupBox0_wca_ProbeLenModified = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_ProbeLenModified.SetBounds(184, 21, 180, 32);
            // Only this control gets the d_float2 domain, with 12 as the second argument. The
            // other four value controls are given d_String with 256.
            udGroupBox0_wca_ProbeLenModified.setDomain("d_float2",12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_ProbeLenModified);

            udGroupBox0_wca_Buffr_length = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            // The two Buffr_length-class controls have no label. Starting at x 16 with a width of
            // 250, each takes its row on its own, and later code passes null or skips the label
            // step for them.
            udGroupBox0_wca_Buffr_length.SetBounds(16, 56, 250, 38);
            udGroupBox0_wca_Buffr_length.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Buffr_length);

            udGroupBox0_st_wca_SP_ProbeType = new gu_text();
            udGroupBox0_st_wca_SP_ProbeType.SetBounds(16, 97, 166, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_ProbeType);
            udGroupBox0_st_wca_SP_ProbeType.Text = "PL_Probe_Type";

            // The domain call below gives this control d_String, unlike the d_float2 set on the
            // other ProbeLenModified-class control above.
            udGroupBox0_wca_SP_ProbeType = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_SP_ProbeType.SetBounds(184, 97, 180, 32);
            udGroupBox0_wca_SP_ProbeType.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_SP_ProbeType);

            udGroupBox0_wca_Buffer_Length2 = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_Buffer_Length2.SetBounds(16, 132, 250, 38);
            udGroupBox0_wca_Buffer_Length2.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Buffer_Length2);

            // Rows begin at y 21, 56, 97, 132 and 173. This row's value control is 52 pixels tall,
            // so it ends at 225, inside the group box's 247-pixel height.
            udGroupBox0_st_wca_CounterWeightType = new gu_text();
            udGroupBox0_st_wca_CounterWeightType.SetBounds(16, 173, 166, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_CounterWeightType);
            udGroupBox0_st_wca_CounterWeightType.Text = "PL_Counterweight_Type";

            udGroupBox0_wca_CounterWeightType = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            udGroupBox0_wca_CounterWeightType.SetBounds(184, 173, 180, 52);
            udGroupBox0_wca_CounterWeightType.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_CounterWeightType);


            // These bounds hold only until AddPanels, which moves the picture box to (5, 0) inside
            // imagePanel and keeps the same 155 by 280 size.
            parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
            parameterImage.SetBounds(5, 247, 155, 280);
            // The button list gets its Init later, from this panel's Init, with an empty forward
            // list.
            VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
            
            imagePanel = new System.Windows.Forms.Panel();
            // This is only the starting position. AddPanels moves imagePanel to (420, 0), sets its
            // height from this control's Height and docks it to the right.
            imagePanel.SetBounds(420, 807, 160, 280);
            this.Controls.Add(imagePanel);
            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 807, 415, 1);
            this.Controls.Add(parameterPanel);
            // verticalPanel is not added to this control here. AddPanels places it inside
            // imagePanel.
            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 527, 5, 280);
            // The 586 by 1088 size covers the 415-pixel parameter side and the 160-pixel image
            // side. The image side starts at x 420 and ends at 580.
            SetSize(586, 1088);
            // AddPanels runs last because it clears Controls and re-adds containers that must all
            // exist by then. It also reads this control's Height, which the SetSize call above has
            // just set.
            AddPanels();
        }
        /// <summary>
        /// Puts the group box, its children, the picture box, the three panels and the overall size
        /// back to the pixel values used in gmodInit. Nothing is created or rebound here: field
        /// bindings, listeners, fonts and label texts are left as they are, and only bounds, the
        /// border caption and the group box's parent change.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 247);
            udGroupBox0.setBorder("Probe Length");
            // A WinForms control has one parent. This Add therefore moves udGroupBox0 out of
            // parameterPanel, where AddPanels put it, and onto this control itself. A later
            // AddPanels call puts it back into parameterPanel.
            Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_ProbeLenModified.SetBounds(16, 21, 166, 16);
            udGroupBox0_wca_ProbeLenModified.SetBounds(184, 21, 180, 32);
            udGroupBox0_wca_Buffr_length.SetBounds(16, 56, 250, 38);
            udGroupBox0_st_wca_SP_ProbeType.SetBounds(16, 97, 166, 16);
            udGroupBox0_wca_SP_ProbeType.SetBounds(184, 97, 180, 32);
            udGroupBox0_wca_Buffer_Length2.SetBounds(16, 132, 250, 38);
            udGroupBox0_st_wca_CounterWeightType.SetBounds(16,173,166,16);
            udGroupBox0_wca_CounterWeightType.SetBounds(184, 173, 180, 52);

            // The image-side values are the ones from gmodInit, such as (5, 247) for
            // parameterImage, not the (5, 0) that AddPanels assigns.
            parameterImage.SetBounds(5, 247, 155, 280);
        imagePanel.SetBounds(420, 807, 160, 280);
        parameterPanel.SetBounds(5, 807, 415, 1);
        verticalPanel.SetBounds(0, 527, 5, 280);
        SetSize(586, 1088);
        }


        /// <summary>
        /// Rebuilds the container tree. This control holds imagePanel and parameterPanel,
        /// imagePanel holds verticalPanel and parameterImage, and parameterPanel holds udGroupBox0.
        /// The sizes are set first and the docking last, so the image side keeps its 160-pixel
        /// width at the right and parameterPanel takes the rest.
        /// </summary>
        public void AddPanels()
        {
        // Clearing first detaches everything that was added straight onto this control, including
        // the group box from gmodInit, before the tree is rebuilt.
        Controls.Clear();
        this.Controls.Add(imagePanel);

        this.Controls.Add(parameterPanel);
        // The location (2, 0) applies only until the Fill docking below, which positions the panel
        // itself.
        parameterPanel.Location = new System.Drawing.Point(2, 0);
        // parameterPanel starts at the group box's height, which is 247 after gmodInit. The Fill
        // docking set below then governs its final size.
        parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
        // imagePanel starts at x 420, right of the 415-pixel parameter width, before being docked
        // right.
        imagePanel.Location = new System.Drawing.Point(420, 0);
        // imagePanel and verticalPanel take this control's current Height, so they follow whatever
        // size was set before AddPanels was called.
        imagePanel.Size = new System.Drawing.Size(160, this.Height);
        parameterImage.Location = new System.Drawing.Point(5, 0);
        parameterImage.Size = new System.Drawing.Size(155, 280);
        verticalPanel.Location = new System.Drawing.Point(0, 0);
        verticalPanel.Size = new System.Drawing.Size(5, Height);

        // Both verticalPanel and the picture box go into imagePanel, not this control. The strip
        // docks left within that panel.
        imagePanel.Controls.Add(verticalPanel);
        imagePanel.Controls.Add(parameterImage);

        // The group box becomes parameterPanel's child, so parameterPanel's AutoScroll applies to
        // it.
        this.parameterPanel.Controls.Add(udGroupBox0);

        // Fill makes parameterPanel take whatever area the right-docked imagePanel leaves.
        parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
        // Inside imagePanel the 5-pixel verticalPanel docks left and forms a colored strip beside
        // the picture.
        verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
        parameterPanel.AutoScroll = true;

        }


        /// <summary>
        /// Stores the flag and hands it to all five value controls. setComponentProp reads the flag
        /// during Init to pick _Setup class names. Calling this after Init therefore leaves the
        /// existing bindings on the names already chosen, and only later UpdateDisplayText,
        /// DetectInvalidParams and HandleInvalidValue calls on this panel see the new value.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild =wizardChild;
            udGroupBox0_wca_ProbeLenModified.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Buffr_length.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_SP_ProbeType.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Buffer_Length2.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_CounterWeightType.SetIsWizardChild(wizardChild);
        }

		/// <summary>
		/// Delegates the mandatory check to the panel parent when getPanelParent returns one, and
		/// otherwise to the window parent, and returns that result unchanged. None of this panel's
		/// own controls is inspected here.
		/// </summary>
		public override bool checkMandatory()
		{
			bool bOK;
			// getPanelParent comes from the base class. Its result is tested first, so the window
			// parent is asked only when no panel parent is returned.
			if(getPanelParent() != null)
				bOK =getPanelParent().checkMandatory();
			else
				bOK = getWindowParent().checkMandatory();

			return bOK;
		}
		
		/// <summary>
		/// Sets the vertical button list's state to true and reports true without inspecting any
		/// control or field.
		/// </summary>
		public  bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one control's listener from its current field to newFieldName within the same
		/// class. index is a position in udGroupBox0.Controls, not in vFieldProp; the control found
		/// there supplies the vFieldProp index through getIndex. attrType picks the callback
		/// variant and is applied to both the old and the new field.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
            McFieldProp oldProp;
            BaseConfigParam oldAttr;
            BaseConfigParam newAttr;

			// index must select a child that is both a McIntComponent and a ListenerInterface. By
			// the add order in gmodInit, 1 is udGroupBox0_wca_ProbeLenModified and 7 is
			// udGroupBox0_wca_CounterWeightType, while 0, 3 and 6 are labels.
			oldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			
			if(oldProp != null)
			{
				// The old field is found under the names still stored in oldProp, which is why the
				// field name is replaced only at the end of the method.
				oldAttr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldProp.sAppClassName, oldProp.sAppClassFieldName);
				if(oldAttr != null)
				{
					// DefaultValue, Range, Min and Max select the matching UnRegisterCallBacksFor
					// variant. Any other attrType, including null, falls through to the plain
					// UnRegisterCallBacks.
					if(attrType == "DefaultValue")
						oldAttr.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						oldAttr.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						oldAttr.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						oldAttr.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
						oldAttr.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}
				
				// The new field keeps oldProp's class name, so this method can only move a control
				// to another field of the same class.
				newAttr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(oldProp.sAppClassName, newFieldName);
				
				if(newAttr != null)
				{
					// The registration chain mirrors the unregister chain above and uses the same
					// attrType, so one call both detaches and attaches with one variant.
					if(attrType == "DefaultValue")
						newAttr.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						newAttr.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						newAttr.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						newAttr.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						// Only the plain registration is followed by a redraw, so the side picture
						// switches to the new field's image in that case alone.
						newAttr.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(newAttr);
					}			
				}
	
				// This is updated whenever oldProp exists, even if neither field was found. Later
				// focus, user-level and unregister lookups for this control therefore go to
				// newFieldName.
				oldProp.sAppClassFieldName = newFieldName;
			}
		}


		/// <summary>
		/// Binds the panel to its window parent and brings it into a usable state. The steps run in
		/// a fixed order: parent, colors and image folder, child Init, field binding, visibility
		/// and listeners, button list, validity, user-level rights and the first picture, and
		/// finally the WizardComputations link that UnInit later releases. Each later step relies
		/// on state an earlier one set.
		/// </summary>
		public override void Init(McIntParent Parent,string ScreenTitle )
		{
			// The window parent is set first because DTMInstalledPath, setComponentProp and every
			// field lookup below reach it through getWindowParent.
			setWindowParent(Parent);
			_ScreenTitle =ScreenTitle ;
			// All five colors come from the same OEMCustomizations object in the parent's global
			// data. The cast throws InvalidCastException if that object has another type.
			verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // For an installed path P, path becomes P + "/Images/". The range picture is then read
            // from P/Images/range.bmp.
            path = this.getWindowParent().DTMInstalledPath;
            path += "/Images/";
            // CenterImage shows the bitmap at its own size in the middle of the 155 by 280 box,
            // without scaling, and the border is removed.
            this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
            // Each value control receives the parent through its own Init before setComponentProp
            // binds it to a field.
            this.udGroupBox0_wca_ProbeLenModified.Init(Parent);
            this.udGroupBox0_wca_Buffr_length.Init(Parent);
            this.udGroupBox0_wca_SP_ProbeType.Init(Parent);
            this.udGroupBox0_wca_Buffer_Length2.Init(Parent);
            this.udGroupBox0_wca_CounterWeightType.Init(Parent);
            // setComponentProp needs path because it opens four bitmaps from it. It must also come
            // before the calls below, which read the indices it stores through setApp.
            this.setComponentProp();
			setVisualProp();
			addValidListeners();
			// An empty ArrayList is passed to the button list as its forward parameters.
			ArrayList ForwardParams = new ArrayList();
			VertGroupButtonList.Init(Parent,ForwardParams);
			// The button list gets this panel as its panel parent, cast to gu_JPanel.
			VertGroupButtonList.setButPanelParent((gu_JPanel)this);
            // Validity, user-level rights and the first picture are applied only after binding.
            // UpdateForUserLevel can override the read-only state that setComponentProp gave a
            // control from Editable.
            DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
            // WizardComputations is fetched by name from the application data manager and given
            // this panel. UnInit makes the matching UnInit call on the same object.
            WizardComputations wziardCallbacks = ((WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
            wziardCallbacks.Init(this);
		}
		/// <summary>
		/// Releases the WizardComputations link made at the end of Init. With no window parent no
		/// call is made, so calling UnInit on a panel that never ran Init does nothing here.
		/// </summary>
		public override void UnInit()
		{
            com.obdavio.dtmgen.csguilib.McIntParent winparent = this.getWindowParent();
            if (winparent != null)
            {
                WizardComputations wziardCallbacks = ((WizardComputations)winparent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
                wziardCallbacks.UnInit(this);
            }
		}

        /// <summary>
        /// Reports to panelParent whether one of the five bound fields carries a bound-invalid
        /// value type, and does nothing unless _IsWizardChild is set. Controls are scanned in
        /// display order. The first RangeConfigParam or ListConfigParam whose ValueType is
        /// LOWER_BOUND_INVALID or UPPER_BOUND_INVALID sends HandleInvalidValue(true) and ends the
        /// scan; if none is found, HandleInvalidValue(false) is sent. For example, a third field
        /// flagged UPPER_BOUND_INVALID reports true, and the fourth and fifth fields are never
        /// looked at.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (this._IsWizardChild)
            {
                McFieldProp prop = null;
                int i = -1;

                //Check for first Control
                i = udGroupBox0_wca_ProbeLenModified.getIndex();
                // The index is used only when it lies between 0 and vFieldProp.Count - 1. With a
                // count of 5, an index of 5 or -1 is skipped.
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    // The field is looked up under the names stored in the control's vFieldProp
                    // entry. For a wizard child these include the _Setup class name that
                    // setComponentProp used.
                    BaseConfigParam Attr = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                    if (Attr != null)
                    {
                        // A Range parameter counts as invalid only for the two bound-invalid value
                        // types. Any other value type lets the scan continue to the List test and
                        // the next control.
                        if((Attr.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((RangeConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            // The return also happens when panelParent is null, so a bound-invalid
                            // field ends the scan without any report.
                            return;
                        }
                        // List parameters are checked against the same two value types. Parameter
                        // types other than Range and List never stop the scan.
                        if ((Attr.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((ListConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                    }
                }

                //Check for second Control
                i = udGroupBox0_wca_Buffr_length.getIndex();
                // Second in scan order: the first Buffr_length-class control. It is reached only
                // if the ProbeLenModified field did not end the scan.
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    BaseConfigParam Attr = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                    if (Attr != null)
                    {
                        if ((Attr.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((RangeConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                        if ((Attr.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((ListConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                    }
                }

                //Check for third Control
                i = udGroupBox0_wca_SP_ProbeType.getIndex();
                // Third in scan order, so a bound-invalid ProbeLenModified or Buffr_length field
                // is reported before this one is looked at.
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    BaseConfigParam Attr = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                    if (Attr != null)
                    {
                        if ((Attr.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((RangeConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                        if ((Attr.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((ListConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                    }
                }

                //Check for fourth Control
                i = udGroupBox0_wca_Buffer_Length2.getIndex();
                // Fourth in scan order: the second Buffr_length-class control, reached after the
                // probe-type field passed.
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    BaseConfigParam Attr = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                    if (Attr != null)
                    {
                        if ((Attr.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((RangeConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                        if ((Attr.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((ListConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                    }
                }

                //Check for fifth Control
                i = udGroupBox0_wca_CounterWeightType.getIndex();
                // Last control in the scan. Reaching it means the first four fields were not found
                // bound-invalid.
                if (i >= 0 && i < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[i];
                }
                if (prop != null)
                {
                    BaseConfigParam Attr = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                    if (Attr != null)
                    {
                        if ((Attr.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((RangeConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                        if ((Attr.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)Attr).ValueType == Constants.LOWER_BOUND_INVALID || ((ListConfigParam)Attr).ValueType == Constants.UPPER_BOUND_INVALID))
                        {
                            if (this.panelParent != null)
                            {
                                this.panelParent.HandleInvalidValue(true);
                            }

                            return;
                        }
                    }
                }

                // Reached only when no checked field was bound-invalid, so this clears the invalid
                // state at panelParent.
                if (this.panelParent != null)
                {
                    this.panelParent.HandleInvalidValue(false);
                }
            }
        }

		/// <summary>
		/// Lets the window parent decide the visibility of each value control together with its
		/// label, passing null for the two buffer controls, which have none. A Min or Max entry in
		/// str also shifts that control's label to make room for the picture setComponentProp
		/// draws.
		/// </summary>
		public override void setVisualProp()
		{
			// One entry per control, in the same order as the five setVisibility calls. nIndex
			// advances after each call, so every check reads its own entry.
			string [] str = new String[]{"","","","",""};

			int nIndex=0;

			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_ProbeLenModified,udGroupBox0_st_wca_ProbeLenModified);

			// A Min or Max entry moves the label to x 38 and narrows it to 100 pixels. The from/to
			// picture that setComponentProp draws at x 19 with a width of 15 ends at 34, which
			// leaves a 4-pixel gap.
			if ((str[nIndex] == "Min") || (str[nIndex] == "Max"))
			{
				udGroupBox0_st_wca_ProbeLenModified.Left = 38;
				udGroupBox0_st_wca_ProbeLenModified.Width = 100;
			}
			nIndex++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_Buffr_length,null);
			// The buffer control still takes a slot in str even though it has no label to adjust.
			nIndex++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_SP_ProbeType,udGroupBox0_st_wca_SP_ProbeType);

			// The same label shift applies to the probe-type row, reading entry 2.
			if ((str[nIndex] == "Min") || (str[nIndex] == "Max"))
			{
				udGroupBox0_st_wca_SP_ProbeType.Left = 38;
				udGroupBox0_st_wca_SP_ProbeType.Width = 100;
			}
			nIndex++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_Buffer_Length2,null);
			nIndex++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_CounterWeightType,udGroupBox0_st_wca_CounterWeightType);

			// Entry 4 governs the counterweight label in the last row.
			if ((str[nIndex] == "Min") || (str[nIndex] == "Max"))
			{
				udGroupBox0_st_wca_CounterWeightType.Left = 38;
				udGroupBox0_st_wca_CounterWeightType.Width = 100;
			}
			nIndex++;
		}

		/// <summary>
		/// Binds the five value controls to configuration fields and sets their labels, pictures,
		/// tooltips and read-only state, one control after another in display order. For each
		/// control, its str entry selects a branch: DefaultValue, Range, Min or Max draws a small
		/// picture and registers the matching callback variant on the field named by Resolved,
		/// while any other entry resolves the control's AttrNames entry and registers plain
		/// callbacks. A found field is passed to setApp, whose result becomes the control's index
		/// for every later lookup.
		/// </summary>
		public void setComponentProp()
		{
            // The four bitmaps are opened before any control is touched. If a file is missing, the
            // Bitmap constructor throws and no control gets bound.
            Bitmap bmp_default = new Bitmap(path + "default_value.bmp");
            Bitmap bmp_Range = new Bitmap(path + "range.bmp");
            Bitmap bmp_from = new Bitmap(path + "from_13px.bmp");
            Bitmap bmp_to = new Bitmap(path + "to_13px.bmp");

			int nIndex=0;
			// One name per control in display order, in the ConfigData::ProbeLenModified form. The
			// two buffer controls have the entry "::".
			string[]	AttrNames =new string[]{"ConfigData::ProbeLenModified","::","ConfigData::SP_ProbeType","::","ConfigData::CounterWeightType"};

			// With these empty entries, the first four branches of each control are skipped and
			// its final else branch runs, which resolves AttrNames and registers plain callbacks.
			string [] str = new String[]{"","","","",""};
			// IsMandatory, visibility, Enabled and Editable are read per control through nIndex
			// and passed to setApp. A true IsMandatory also adds a star to that control's label.
			bool []IsMandatory = {false,false,false,false,false};
			bool []visibility = {true,true,true,true,true};
			bool []Enabled = {true,true,true,true,true};
			// Editable is also applied through SetReadOnly(!Editable). The ProbeLenModified,
			// SP_ProbeType and CounterWeightType controls therefore start read-only and the two
			// buffer controls start editable, until UpdateForUserLevel decides again.
			bool []Editable = {false,true,false,true,false};
			// Each control is given the same mode string, which is passed to setApp unchanged.
			string[] Domain ={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			nIndex=0;
			// Resolved starts null and is set only in a final else branch. A special branch of a
			// later control uses whatever an earlier control left in it.
			String[] Resolved =null;

			//************************* Control 1 Starts*****************************

			udGroupBox0_wca_ProbeLenModified.Left=185;
			((McIntComponent)udGroupBox0_wca_ProbeLenModified).setWindowParent(getWindowParent());
			// The control learns its panel parent before binding. Its window parent is set both
			// before and after the binding steps.
			udGroupBox0_wca_ProbeLenModified.setPanelParent(this);
			// The label text is replaced with GlobalHashTable.GetString of its StringId, so the
			// text given in gmodInit no longer shows.
			udGroupBox0_st_wca_ProbeLenModified.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLenModified.StringId);
			BaseConfigParam AttrObj = null;

			// DefaultValue mode draws the default picture, 15 by 15 at x 4 on this control's row,
			// and registers through RegisterCallBacksForDefault.
			if (str[nIndex] == "DefaultValue")
			{
				PictureBox pb = new PictureBox();
				// The picture takes the control's Top, so it lines up with the row. It is added to
				// udGroupBox0 after the eight children from gmodInit, so it does not shift their
				// Controls positions.
				pb.SetBounds(4,udGroupBox0_wca_ProbeLenModified.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image =bmp_default;
				if(Resolved != null)
                {
                    // A wizard child looks the field up under the class name with _Setup appended.
                    // For a Resolved of {"ConfigData", "ProbeLenModified"}, the class becomes
                    // ConfigData_Setup.
                    if (this._IsWizardChild  )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj != null)
                        {
                            // setApp records the field with this control's flags and mode string
                            // and returns a vFieldProp position, which setIndex stores for every
                            // later lookup of this control.
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    else //Other tabs
                    {
                        // Outside a wizard, the resolved class name is used unchanged.
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    
				}

                // Special modes show the label in 10-point regular Arial, smaller than the
                // 13-point bold used in the plain case.
                udGroupBox0_st_wca_ProbeLenModified.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Range")
			{
                // Range mode uses the range picture at x 4 and RegisterCallBacksForRange.
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_ProbeLenModified.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_Range;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            // Callbacks are registered only when the lookup succeeded, so a
                            // missing field leaves the control without an index from setApp.
                            AttrObj.RegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
				}

                udGroupBox0_st_wca_ProbeLenModified.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Min")
			{

                // Min and Max pictures sit at x 19 rather than 4, matching the label shift to x 38
                // in setVisualProp.
                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_ProbeLenModified.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				// Min mode shows the 'from' picture and registers through RegisterCallBacksForMin.
				pb.Image =bmp_from;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
				}

                udGroupBox0_st_wca_ProbeLenModified.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Max")
			{
				// Max mode shows the 'to' picture and registers through RegisterCallBacksForMax.
				PictureBox pb1 = new PictureBox();
				pb1.SetBounds(19,this.udGroupBox0_wca_ProbeLenModified.Top,15,15);
				udGroupBox0.Controls.Add(pb1);
				pb1.Image = bmp_to;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
				}

                udGroupBox0_st_wca_ProbeLenModified.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else
			{
                // If the control reports one of the listed thisType values, the window parent's
                // help keyword for this panel is set.
                if (this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallSle" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMCombo" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_Density" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallSle_LongUnit")
                {
                    // The keyword is the screen title that Init stored, passed through
                    // GlobalHashTable.GetString.
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                // Resolved is then read with the class name at [0] and the field name at [1].
                Resolved = Constants.resolve(AttrNames[nIndex]);

				// Both parts must be non-null and non-empty. Otherwise no field is looked up, and
				// a non-empty str entry is shown as the control's value instead.
				if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        // AppClassName and AppFieldName are recorded even when the field lookup
                        // above returned null.
                        udGroupBox0_wca_ProbeLenModified.AppClassName = Sec1;
                        udGroupBox0_wca_ProbeLenModified.AppFieldName = Resolved[1];

                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            // Plain registration through RegisterCallBacks is used in this branch
                            // only.
                            AttrObj.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_ProbeLenModified.AppClassName = Resolved[0];
                        udGroupBox0_wca_ProbeLenModified.AppFieldName = Resolved[1];

                        if (AttrObj != null)
                        {
                            udGroupBox0_wca_ProbeLenModified.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj));
                            AttrObj.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified);
                        }
                    }

                    // A bound plain control gets a 13-point bold label, 164 pixels wide and as
                    // tall as the control plus 10. For the 32-pixel control that makes the label
                    // 42 pixels tall.
                    udGroupBox0_st_wca_ProbeLenModified.Font = new Font("Arial", 13, FontStyle.Bold);
					udGroupBox0_st_wca_ProbeLenModified.Height = this.udGroupBox0_wca_ProbeLenModified.Height+10;
                    udGroupBox0_st_wca_ProbeLenModified.Width = 164;

					// If the next control is in Min mode, this control is shortened. The first
					// condition keeps nIndex + 1 inside the five-entry arrays.
					if((nIndex < AttrNames.Length-1) && str[nIndex+1] == "Min")
					{
						if (this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallSle" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_LongUnit")
						{
							// DTMTallSle and DTMSle_LongUnit controls become 39 pixels tall; every
							// other type becomes 22.
							udGroupBox0_wca_ProbeLenModified.Height = 39;
						}
						else
						{
							udGroupBox0_wca_ProbeLenModified.Height = 22;
						}
					}
				}
				else if(str[nIndex] != "" && str[nIndex] != string.Empty && str[nIndex] != null)
                    udGroupBox0_wca_ProbeLenModified.SetControlValue(null, str[nIndex]);
			}
			// A mandatory control's label gets a trailing star, so a label reading X becomes X*.
			if(IsMandatory[nIndex])
			{
				string strTitle = udGroupBox0_st_wca_ProbeLenModified.Text;
				string strTitlewithStar = strTitle + "*";
				udGroupBox0_st_wca_ProbeLenModified.Text = strTitlewithStar;
			}
			// Tooltips come from the bound field. When no field was found, the control keeps the
			// tooltips it already had.
			if(AttrObj != null)
			{
				udGroupBox0_wca_ProbeLenModified.SetLongToolTipText(AttrObj.LongTip);
                udGroupBox0_wca_ProbeLenModified.SetShortTipText(AttrObj.ShortTip);
			}
			((McIntComponent)udGroupBox0_wca_ProbeLenModified).setWindowParent(getWindowParent());
			// The read-only state follows this control's Editable entry, inverted.
			udGroupBox0_wca_ProbeLenModified.SetReadOnly(!Editable[nIndex]);
			nIndex++;
			//************************* Control 1 Ends *****************************


			//************************* Control 2 Starts *****************************

			((McIntComponent)udGroupBox0_wca_Buffr_length).setWindowParent(getWindowParent());
			// udGroupBox0_wca_Buffr_length has no label, so this block sets no label text, font,
			// size or star.
			udGroupBox0_wca_Buffr_length.setPanelParent(this);

			// AttrObj1 holds this control's field. It stays null unless a lookup below succeeds,
			// and that also decides whether tooltips are set.
			BaseConfigParam AttrObj1 = null;

			// The special modes for this control reuse Resolved from the first control, since only
			// the final else branch resolves a new name.
			if (str[nIndex] == "DefaultValue")
			{
                PictureBox pb = new PictureBox();
				// The default picture goes at x 4 on this row. There is no label here to shorten.
				pb.SetBounds(4,udGroupBox0_wca_Buffr_length.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_default;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffr_length);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffr_length);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Range")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_Buffr_length.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_Range;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffr_length);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffr_length);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Min")
			{

                PictureBox pb = new PictureBox();
				// The Min picture goes at x 19. setVisualProp has no label to move for this row.
				pb.SetBounds(19,udGroupBox0_wca_Buffr_length.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_from;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffr_length);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffr_length);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Max")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_Buffr_length.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_to;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffr_length);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffr_length);
                        }
                    }
				}
			}
			else
			{
				// Resolves this control's AttrNames entry, "::". The result replaces Resolved for
				// the controls that follow.
				Resolved = Constants.resolve(AttrNames[nIndex]);
				// Binding happens only if both resolved parts are non-empty, which is the same
				// test used for the first control.
				if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        // A wizard child again gets _Setup appended to the resolved class name.
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        udGroupBox0_wca_Buffr_length.AppClassName = Sec1;
                        udGroupBox0_wca_Buffr_length.AppFieldName = Resolved[1];

                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacks(udGroupBox0_wca_Buffr_length);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_Buffr_length.AppClassName = Resolved[0];
                        udGroupBox0_wca_Buffr_length.AppFieldName = Resolved[1];

                        if (AttrObj1 != null)
                        {
                            udGroupBox0_wca_Buffr_length.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj1));
                            AttrObj1.RegisterCallBacks(udGroupBox0_wca_Buffr_length);
                        }
                    }
                }
				else if(str[nIndex] != "" && str[nIndex] != string.Empty && str[nIndex] != null)
					udGroupBox0_wca_Buffr_length.SetControlValue(null,str[nIndex]);
			}
			if(AttrObj1 != null)
			{
				udGroupBox0_wca_Buffr_length.SetLongToolTipText(AttrObj1.LongTip);
				udGroupBox0_wca_Buffr_length.SetShortTipText(AttrObj1.ShortTip);
			}
			((McIntComponent)udGroupBox0_wca_Buffr_length).setWindowParent(getWindowParent());
			// Editable is true at index 1, so this control starts editable.
			udGroupBox0_wca_Buffr_length.SetReadOnly(!Editable[nIndex]);
			nIndex++;
			//************************* Control 2 Ends *****************************


			//************************* Control 3 Starts *****************************

			udGroupBox0_wca_SP_ProbeType.Left=185;
			((McIntComponent)udGroupBox0_wca_SP_ProbeType).setWindowParent(getWindowParent());
			udGroupBox0_wca_SP_ProbeType.setPanelParent(this);
            // The probe-type label is localized from its StringId in the same way as the first
            // control's label.
            udGroupBox0_st_wca_SP_ProbeType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeType.StringId);
			BaseConfigParam AttrObj2 = null;

			if (str[nIndex] == "DefaultValue")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_SP_ProbeType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_default;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                        }

                    }
                    else //Other tabs
                    {
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
				}

                udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Range")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_SP_ProbeType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_Range;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
				}

                udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Min")
			{

                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_SP_ProbeType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image =bmp_from;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
				}

                udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Max")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_SP_ProbeType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_to;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
				}

                udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else
			{
                // The help keyword check repeats for the probe-type control, using the same list
                // of thisType values.
                if (this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMCombo" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_Density" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle_LongUnit")
                {
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                // Resolves ConfigData::SP_ProbeType, the third AttrNames entry.
                Resolved = Constants.resolve(AttrNames[nIndex]);

				if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        udGroupBox0_wca_SP_ProbeType.AppClassName = Sec1;
                        udGroupBox0_wca_SP_ProbeType.AppFieldName = Resolved[1];

                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_SP_ProbeType.AppClassName = Resolved[0];
                        udGroupBox0_wca_SP_ProbeType.AppFieldName = Resolved[1];

                        if (AttrObj2 != null)
                        {
                            udGroupBox0_wca_SP_ProbeType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj2));
                            AttrObj2.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    udGroupBox0_st_wca_SP_ProbeType.Font = new Font("Arial", 13, FontStyle.Bold);
					// Unlike the first control, the label takes the control's height without the
					// extra 10 pixels, which is 32 here.
					udGroupBox0_st_wca_SP_ProbeType.Height = this.udGroupBox0_wca_SP_ProbeType.Height;
                    udGroupBox0_st_wca_SP_ProbeType.Width = 164;
					// With nIndex at 2, this check looks at str[3], the entry of the second buffer
					// control.
					if((nIndex < AttrNames.Length-1) && str[nIndex+1] == "Min")
					{
						if (this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_SP_ProbeType.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SP_ProbeType.Height = 22;
						}
					}
				}
				else if(str[nIndex] != "" && str[nIndex] != string.Empty && str[nIndex] != null)
					udGroupBox0_wca_SP_ProbeType.SetControlValue(null,str[nIndex]);
			}
			if(IsMandatory[nIndex])
			{
				string strTitle = udGroupBox0_st_wca_SP_ProbeType.Text;
				string strTitlewithStar = strTitle + "*";
				udGroupBox0_st_wca_SP_ProbeType.Text = strTitlewithStar;
			}
			if(AttrObj2 != null)
			{
				udGroupBox0_wca_SP_ProbeType.SetLongToolTipText(AttrObj2.LongTip);
				udGroupBox0_wca_SP_ProbeType.SetShortTipText(AttrObj2.ShortTip);
			}
			((McIntComponent)udGroupBox0_wca_SP_ProbeType).setWindowParent(getWindowParent());
			// Editable is false at index 2, so this control starts read-only.
			udGroupBox0_wca_SP_ProbeType.SetReadOnly(!Editable[nIndex]);
			nIndex++;
			//************************* Control 3 Ends *****************************


			//************************* Control 4 Starts *****************************

			((McIntComponent)udGroupBox0_wca_Buffer_Length2).setWindowParent(getWindowParent());
			udGroupBox0_wca_Buffer_Length2.setPanelParent(this);

			// AttrObj3 belongs to udGroupBox0_wca_Buffer_Length2, the second control without a
			// label.
			BaseConfigParam AttrObj3 = null;

			if (str[nIndex] == "DefaultValue")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_Buffer_Length2.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_default;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Range")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_Buffer_Length2.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_Range;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Min")
			{

                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_Buffer_Length2.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_from;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
				}
			}
			else if (str[nIndex] == "Max")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_Buffer_Length2.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_to;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
				}
			}
			else
			{
				// Resolves the fourth AttrNames entry, which is again "::".
				Resolved = Constants.resolve(AttrNames[nIndex]);
				if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        udGroupBox0_wca_Buffer_Length2.AppClassName = Sec1;
                        udGroupBox0_wca_Buffer_Length2.AppFieldName = Resolved[1];

                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacks(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_Buffer_Length2.AppClassName = Resolved[0];
                        udGroupBox0_wca_Buffer_Length2.AppFieldName = Resolved[1];

                        if (AttrObj3 != null)
                        {
                            udGroupBox0_wca_Buffer_Length2.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj3));
                            AttrObj3.RegisterCallBacks(udGroupBox0_wca_Buffer_Length2);
                        }
                    }
                }
				else if(str[nIndex] != "" && str[nIndex] != string.Empty && str[nIndex] != null)
					udGroupBox0_wca_Buffer_Length2.SetControlValue(null,str[nIndex]);
			}
			if(AttrObj3 != null)
			{
				udGroupBox0_wca_Buffer_Length2.SetLongToolTipText(AttrObj3.LongTip);
				udGroupBox0_wca_Buffer_Length2.SetShortTipText(AttrObj3.ShortTip);
			}
			((McIntComponent)udGroupBox0_wca_Buffer_Length2).setWindowParent(getWindowParent());
			// Editable is true at index 3, so this control starts editable.
			udGroupBox0_wca_Buffer_Length2.SetReadOnly(!Editable[nIndex]);
			nIndex++;
			//************************* Control 4 Ends *****************************


			//************************* Control 5 Starts *****************************

			udGroupBox0_wca_CounterWeightType.Left=185;
			((McIntComponent)udGroupBox0_wca_CounterWeightType).setWindowParent(getWindowParent());
			udGroupBox0_wca_CounterWeightType.setPanelParent(this);
            // The counterweight label is localized from its StringId before binding.
            udGroupBox0_st_wca_CounterWeightType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CounterWeightType.StringId);
			BaseConfigParam AttrObj4 = null;

			if (str[nIndex] == "DefaultValue")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CounterWeightType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_default;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                        }
                    }
				}

                udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Range")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CounterWeightType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_Range;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if(AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Resolved[0],Resolved[1],IsMandatory[nIndex],visibility[nIndex],Enabled[nIndex],Editable[nIndex],Domain[nIndex],((gu_window)getWindowParent()).nCurrMode,AttrObj4));
                            AttrObj4.RegisterCallBacksForRange( udGroupBox0_wca_CounterWeightType );
                        }
                    }
				}

                udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Min")
			{

                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CounterWeightType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image =bmp_from;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                        }
                    }
				}

                udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if (str[nIndex] == "Max")
			{
                PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CounterWeightType.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp_to;
				if(Resolved != null)
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                        }
                    }
				}

                udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else
			{
                // The same thisType list decides whether the counterweight control sets the help
                // keyword.
                if (this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMCombo" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_Density" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle_LongUnit")
                {
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                Resolved = Constants.resolve(AttrNames[nIndex]);

				if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
				{
                    if (this._IsWizardChild )//When child of wizard tab
                    {
                        string Sec1 = Resolved[0] + "_Setup";
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                        udGroupBox0_wca_CounterWeightType.AppClassName = Sec1;
                        udGroupBox0_wca_CounterWeightType.AppFieldName = Resolved[1];

                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Sec1, Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                    else //Other tabs
                    {
                        AttrObj4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_CounterWeightType.AppClassName = Resolved[0];
                        udGroupBox0_wca_CounterWeightType.AppFieldName = Resolved[1];

                        if (AttrObj4 != null)
                        {
                            udGroupBox0_wca_CounterWeightType.setIndex(setApp(Resolved[0], Resolved[1], IsMandatory[nIndex], visibility[nIndex], Enabled[nIndex], Editable[nIndex], Domain[nIndex], ((gu_window)getWindowParent()).nCurrMode, AttrObj4));
                            AttrObj4.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    udGroupBox0_st_wca_CounterWeightType.Font = new Font("Arial", 13, FontStyle.Bold);
					// The label takes the control's 52-pixel height set in gmodInit.
					udGroupBox0_st_wca_CounterWeightType.Height = this.udGroupBox0_wca_CounterWeightType.Height;
                    udGroupBox0_st_wca_CounterWeightType.Width = 164;

					// At nIndex 4, 4 < 4 is false, so str[5] is not read and the end of the array
					// is never passed.
					if((nIndex < AttrNames.Length-1) && str[nIndex+1] == "Min")
					{
						if (this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_CounterWeightType.Height = 39;
						}
						else
						{
							udGroupBox0_wca_CounterWeightType.Height = 22;
						}
					}
				}
				else if(str[nIndex] != "" && str[nIndex] != string.Empty && str[nIndex] != null)
					udGroupBox0_wca_CounterWeightType.SetControlValue(null,str[nIndex]);
			}
			if(IsMandatory[nIndex])
			{
				string strTitle = udGroupBox0_st_wca_CounterWeightType.Text;
				string strTitlewithStar = strTitle + "*";
				udGroupBox0_st_wca_CounterWeightType.Text = strTitlewithStar;
			}
			if(AttrObj4 != null)
			{
				udGroupBox0_wca_CounterWeightType.SetLongToolTipText(AttrObj4.LongTip);
				udGroupBox0_wca_CounterWeightType.SetShortTipText(AttrObj4.ShortTip);
			}
			((McIntComponent)udGroupBox0_wca_CounterWeightType).setWindowParent(getWindowParent());
			// Editable is false at index 4, so the counterweight control starts read-only.
			udGroupBox0_wca_CounterWeightType.SetReadOnly(!Editable[nIndex]);
			nIndex++;
			//************************* Control 5 Ends *****************************

		}

		/// <summary>
		/// Forwards an invalid-value report to panelParent when this panel is a wizard child and
		/// panelParent is set. Outside a wizard, the report is dropped here.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
            if (this._IsWizardChild )//When child of wizard tab
            {
                if (this.panelParent != null)
                {
                    this.panelParent.HandleInvalidValue(IsInvalid);
                }
            }
        }
		public void Clear()
		{

		}
		
		public override void paint()
		{
        }

		/// <summary>
		/// Redraws the side picture for the value control that gained focus, looking up its field
		/// through the control's stored index. Senders are compared with Equals against the five
		/// value controls, so focus on a label or picture causes no redraw.
		/// </summary>
		public override void processFocusGained(System.Object sender,System.EventArgs  e)
		{
            McFieldProp prop;
            BaseConfigParam Attr;

			// Each test is separate rather than else-if, but one sender can equal at most one of
			// the five distinct controls.
			if (sender.Equals(udGroupBox0_wca_ProbeLenModified))
			{
				// The control's stored index selects its vFieldProp entry.
				prop = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified.getIndex()];
				if(prop != null)
				{
					Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Attr != null)
					{
						DrawImageInScreen(Attr);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Buffr_length))
			{
				prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffr_length.getIndex()];
				if(prop != null)
				{
					Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Attr != null)
					{
						DrawImageInScreen(Attr);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SP_ProbeType))
			{
				prop = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType.getIndex()];
				if(prop != null)
				{
					Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Attr != null)
					{
						DrawImageInScreen(Attr);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Buffer_Length2))
			{
				prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer_Length2.getIndex()];
				if(prop != null)
				{
					Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Attr != null)
					{
						DrawImageInScreen(Attr);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_CounterWeightType))
			{
				prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType.getIndex()];
				if(prop != null)
				{
					Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if(Attr != null)
					{
						DrawImageInScreen(Attr);
					}
				}
			}
		}
        /// <summary>
        /// Method that processes focus lost event.
        /// </summary>
        public override void processFocusLost(System.Object sender, System.EventArgs e)
        {
            // A null sender returns at once, before any Equals call is made.
            if (sender == null) return;

            McFieldProp prop;
            BaseConfigParam Attr;

            if (sender.Equals(udGroupBox0_wca_ProbeLenModified))
            {
                // setToAttr runs before the field lookup and redraw, so whatever it changes is in
                // place when the picture is chosen.
                udGroupBox0_wca_ProbeLenModified.setToAttr();
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeLenModified.getIndex()];
                if (prop != null)
                {
                    Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    // On focus loss, only a ListConfigParam field redraws the picture. Other types
                    // keep the current image.
                    if (Attr!=null && (Attr.GetParamType() == BaseVar.ParamType.ListConfigParam ))
                    {
                        DrawImageInScreen(Attr);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffr_length))
            {
                udGroupBox0_wca_Buffr_length.setToAttr();
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffr_length.getIndex()];
                if (prop != null)
                {
                    Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Attr!=null && (Attr.GetParamType() == BaseVar.ParamType.ListConfigParam ))
                    {
                        DrawImageInScreen(Attr);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_SP_ProbeType))
            {
                udGroupBox0_wca_SP_ProbeType.setToAttr();
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType.getIndex()];
                if (prop != null)
                {
                    Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Attr!=null && (Attr.GetParamType() == BaseVar.ParamType.ListConfigParam ))
                    {
                        DrawImageInScreen(Attr);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffer_Length2))
            {
                udGroupBox0_wca_Buffer_Length2.setToAttr();
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer_Length2.getIndex()];
                if (prop != null)
                {
                    Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Attr!=null && (Attr.GetParamType() == BaseVar.ParamType.ListConfigParam ))
                    {
                        DrawImageInScreen(Attr);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_CounterWeightType))
            {
                udGroupBox0_wca_CounterWeightType.setToAttr();
                prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType.getIndex()];
                if (prop != null)
                {
                    Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (Attr!=null && (Attr.GetParamType() == BaseVar.ParamType.ListConfigParam ))
                    {
                        DrawImageInScreen(Attr);
                    }
                }
            }
        }

		/// <summary>
		/// Passes the check status straight to the window parent. This panel keeps no copy of it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Asks the window parent for comp's check status.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

        public override void udClose()
        {

        }
        /// <summary>
        /// Returns a new zero-length array whatever ButtonName is.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] Label = new string[] {};
           
            return Label;
        }

        /// <summary>
        /// Gives callers the button list built in gmodInit and set up in Init.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

		/// <summary>
		/// Disables this panel through setEnable(false) and asks the button list to make its
		/// buttons view-only as well.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only while the inherited bItemCheckStatus is true. The sender is then stored in
		/// btnObj and procBut runs on a new thread, so the handler returns without waiting.
		/// </summary>
		public override void processButtonClick(System.Object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				// procBut runs off the UI thread, so it can reach WinForms controls only through
				// Invoke or BeginInvoke.
				System.Threading.Thread blink = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				blink.Start();
			}
		}

		public void procBut()
		{

		}
        /// <summary>
        /// Stores the parent that DetectInvalidParams and HandleInvalidValue report to.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            this.panelParent = parent;
        }
		/// <summary>
		/// Reloads label texts and re-registers every value control's callbacks against freshly
		/// looked-up fields, then reapplies user-level rights. It follows the same per-control
		/// branches as setComponentProp but draws no pictures, changes no fonts or sizes and never
		/// calls setApp, so the indices stored during Init stay as they were. Without a window
		/// parent the rebinding is skipped and only UpdateForUserLevel runs.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(getWindowParent() != null)
			{
				// Existing registrations are removed first, using the indices from
				// setComponentProp, before new ones are made below.
				UnRegisterCallBacks();
				int i = 0;
				// Must name the same fields as AttrNames in setComponentProp, or re-registration
				// would target fields other than the stored indices point to.
				string[]	AttrNames =new string[]{"ConfigData::ProbeLenModified","::","ConfigData::SP_ProbeType","::","ConfigData::CounterWeightType"};

				string [] str = new String[]{"","","","",""};

				i = 0;
				String[] Resolved =null;

				// The label text is reloaded from GlobalHashTable by StringId.
				udGroupBox0_st_wca_ProbeLenModified.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeLenModified.StringId);
				BaseConfigParam AttrObj = null;

				// As in setComponentProp, the str entry chooses the callback variant, and the
				// empty entries lead to the final else branch.
				if (str[i] == "DefaultValue")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
						
					}
				}
				else if (str[i] == "Range")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
						
					}
				}
				else if (str[i] == "Min")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
						
					}
				}
				else if (str[i] == "Max")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
						
					}
				}
				else
				{
                    if (this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallSle" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMCombo" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_Density" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_ProbeLenModified.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // Resolving again from AttrNames registers the same field names that
                    // setComponentProp used.
                    Resolved = Constants.resolve(AttrNames[i]);

					if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            udGroupBox0_wca_ProbeLenModified.AppClassName = Sec1;
                            udGroupBox0_wca_ProbeLenModified.AppFieldName = Resolved[1];

                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_ProbeLenModified.AppClassName = Resolved[0];
                            udGroupBox0_wca_ProbeLenModified.AppFieldName = Resolved[1];

                            if (AttrObj != null)
                            {
                                AttrObj.RegisterCallBacks(udGroupBox0_wca_ProbeLenModified);
                            }
                        }
                        
					}
					else if(str[i] != "" && str[i] != string.Empty && str[i] != null)
						udGroupBox0_wca_ProbeLenModified.SetControlValue(null,str[i]);
				}
				// Tooltips are refreshed from the field found in this pass.
				if(AttrObj != null)
				{
					udGroupBox0_wca_ProbeLenModified.SetLongToolTipText(AttrObj.LongTip);
					udGroupBox0_wca_ProbeLenModified.SetShortTipText(AttrObj.ShortTip);
				}

				i++;

				// AttrObj1 starts null, so the tooltip step for this control uses only a field
				// found in this pass.
				BaseConfigParam AttrObj1 = null;

				if (str[i] == "DefaultValue")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffr_length);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForDefault(udGroupBox0_wca_Buffr_length);
                            }
                        }
						
					}
				}
				else if (str[i] == "Range")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffr_length);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForRange(udGroupBox0_wca_Buffr_length);
                            }
                        }
						
					}
				}
				else if (str[i] == "Min")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffr_length);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForMin(udGroupBox0_wca_Buffr_length);
                            }
                        }
						
					}
				}
				else if (str[i] == "Max")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffr_length);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacksForMax(udGroupBox0_wca_Buffr_length);
                            }
                        }
						
					}
				}
				else
				{
					// For the first buffer control, the resolved name comes from "::", as in
					// setComponentProp.
					Resolved = Constants.resolve(AttrNames[i]);
					if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            udGroupBox0_wca_Buffr_length.AppClassName = Sec1;
                            udGroupBox0_wca_Buffr_length.AppFieldName = Resolved[1];

                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacks(udGroupBox0_wca_Buffr_length);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_Buffr_length.AppClassName = Resolved[0];
                            udGroupBox0_wca_Buffr_length.AppFieldName = Resolved[1];

                            if (AttrObj1 != null)
                            {
                                AttrObj1.RegisterCallBacks(udGroupBox0_wca_Buffr_length);
                            }
                        }
						
					}
					else if(str[i] != "" && str[i] != string.Empty && str[i] != null)
						udGroupBox0_wca_Buffr_length.SetControlValue(null,str[i]);
				}
				if(AttrObj1 != null)
				{
					udGroupBox0_wca_Buffr_length.SetLongToolTipText(AttrObj1.LongTip);
					udGroupBox0_wca_Buffr_length.SetShortTipText(AttrObj1.ShortTip);
				}
				i++;


                // The probe-type label is reloaded by StringId before its field is re-registered.
                udGroupBox0_st_wca_SP_ProbeType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeType.StringId);
				BaseConfigParam AttrObj2 = null;

				if (str[i] == "DefaultValue")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                            }

                        }
                        else //Other tabs
                        {
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
						
					}
				}
				else if (str[i] == "Range")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
						
					}
				}
				else if (str[i] == "Min")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
						
					}
				}
				else if (str[i] == "Max")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
						
					}
				}
				else
				{
                    if (this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMCombo" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_Density" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    Resolved = Constants.resolve(AttrNames[i]);

					if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            udGroupBox0_wca_SP_ProbeType.AppClassName = Sec1;
                            udGroupBox0_wca_SP_ProbeType.AppFieldName = Resolved[1];

                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_SP_ProbeType.AppClassName = Resolved[0];
                            udGroupBox0_wca_SP_ProbeType.AppFieldName = Resolved[1];

                            if (AttrObj2 != null)
                            {
                                AttrObj2.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                            }
                        }
					}
					else if(str[i] != "" && str[i] != string.Empty && str[i] != null)
						udGroupBox0_wca_SP_ProbeType.SetControlValue(null,str[i]);
				}
				if(AttrObj2 != null)
				{
					udGroupBox0_wca_SP_ProbeType.SetLongToolTipText(AttrObj2.LongTip);
					udGroupBox0_wca_SP_ProbeType.SetShortTipText(AttrObj2.ShortTip);
				}

				i++;

				BaseConfigParam AttrObj3 = null;

				if (str[i] == "DefaultValue")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
						
					}
				}
				else if (str[i] == "Range")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);

                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
						
					}
				}
				else if (str[i] == "Min")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
						
					}
				}
				else if (str[i] == "Max")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
						
					}
				}
				else
				{
					Resolved = Constants.resolve(AttrNames[i]);
					if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            udGroupBox0_wca_Buffer_Length2.AppClassName = Sec1;
                            udGroupBox0_wca_Buffer_Length2.AppFieldName = Resolved[1];

                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacks(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj3 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_Buffer_Length2.AppClassName = Resolved[0];
                            udGroupBox0_wca_Buffer_Length2.AppFieldName = Resolved[1];

                            if (AttrObj3 != null)
                            {
                                AttrObj3.RegisterCallBacks(udGroupBox0_wca_Buffer_Length2);
                            }
                        }
						
					}
					else if(str[i] != "" && str[i] != string.Empty && str[i] != null)
						udGroupBox0_wca_Buffer_Length2.SetControlValue(null,str[i]);
				}
				if(AttrObj3 != null)
				{
					udGroupBox0_wca_Buffer_Length2.SetLongToolTipText(AttrObj3.LongTip);
					udGroupBox0_wca_Buffer_Length2.SetShortTipText(AttrObj3.ShortTip);
				}
				i++;


                // The counterweight label is reloaded by StringId before its field is looked up.
                udGroupBox0_st_wca_CounterWeightType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CounterWeightType.StringId);
				BaseConfigParam AttrObj4 = null;

				if (str[i] == "DefaultValue")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                            }
                        }
						
					}
				}
				else if (str[i] == "Range")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if(AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForRange( udGroupBox0_wca_CounterWeightType );
                            }
                        }
						
					}
				}
				else if (str[i] == "Min")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                            }
                        }
						
					}
				}
				else if (str[i] == "Max")
				{
					if(Resolved != null)
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                            }
                        }
						
					}
				}
				else
				{
                    if (this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMCombo" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMComboLong"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMComboWithUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_Density" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallCombo"
                    || this.udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    Resolved = Constants.resolve(AttrNames[i]);

					if(Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != ""  && Resolved[1] != null && Resolved[1] != string.Empty )
					{
                        if (this._IsWizardChild )//When child of wizard tab
                        {
                            string Sec1 = Resolved[0] + "_Setup";
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Sec1, Resolved[1]);
                            udGroupBox0_wca_CounterWeightType.AppClassName = Sec1;
                            udGroupBox0_wca_CounterWeightType.AppFieldName = Resolved[1];

                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                            }
                        }
                        else //Other tabs
                        {
                            AttrObj4 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_CounterWeightType.AppClassName = Resolved[0];
                            udGroupBox0_wca_CounterWeightType.AppFieldName = Resolved[1];

                            if (AttrObj4 != null)
                            {
                                AttrObj4.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                            }
                        }
					}
					else if(str[i] != "" && str[i] != string.Empty && str[i] != null)
						udGroupBox0_wca_CounterWeightType.SetControlValue(null,str[i]);
				}
				if(AttrObj4 != null)
				{
					udGroupBox0_wca_CounterWeightType.SetLongToolTipText(AttrObj4.LongTip);
					udGroupBox0_wca_CounterWeightType.SetShortTipText(AttrObj4.ShortTip);
				}

				i++;
			}
			// User-level rights are applied last, after all re-registration.
			UpdateForUserLevel();
		}
		/// <summary>
		/// Removes each value control's registration from the field its vFieldProp entry names. The
		/// unregister variant is chosen from the control's str entry so that it matches the
		/// register variant setComponentProp used.
		/// </summary>
		public override void  UnRegisterCallBacks()
		{
            McFieldProp prop = null;
            BaseConfigParam Attr;

			// Must hold the same modes, in the same order, as str in setComponentProp and
			// UpdateDisplayText. An entry that differed would pick an unregister variant other
			// than the one used to register.
			string [] str = new String[]{"","","","",""};

			int buttonIndex = -1;
			int nIndex=0;
			buttonIndex = udGroupBox0_wca_ProbeLenModified.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					// With an empty entry, the plain UnRegisterCallBacks is the one called.
					if(str[nIndex] == "DefaultValue")
						Attr.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLenModified);
					else if(str[nIndex] == "Range")
						Attr.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLenModified);
					else if(str[nIndex] == "Min")
						Attr.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLenModified);
					else if(str[nIndex] == "Max")
						Attr.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLenModified);
					else
						Attr.UnRegisterCallBacks(udGroupBox0_wca_ProbeLenModified);			
				}
			}
			nIndex++;
			buttonIndex = udGroupBox0_wca_Buffr_length.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(str[nIndex] == "DefaultValue")
						Attr.UnRegisterCallBacksForDefault(udGroupBox0_wca_Buffr_length);
					else if(str[nIndex] == "Range")
						Attr.UnRegisterCallBacksForRange(udGroupBox0_wca_Buffr_length);
					else if(str[nIndex] == "Min")
						Attr.UnRegisterCallBacksForMin(udGroupBox0_wca_Buffr_length);
					else if(str[nIndex] == "Max")
						Attr.UnRegisterCallBacksForMax(udGroupBox0_wca_Buffr_length);
					else
						Attr.UnRegisterCallBacks(udGroupBox0_wca_Buffr_length);			
				}
			}
			nIndex++;
			buttonIndex = udGroupBox0_wca_SP_ProbeType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(str[nIndex] == "DefaultValue")
						Attr.UnRegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
					else if(str[nIndex] == "Range")
						Attr.UnRegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
					else if(str[nIndex] == "Min")
						Attr.UnRegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
					else if(str[nIndex] == "Max")
						Attr.UnRegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
					else
						Attr.UnRegisterCallBacks(udGroupBox0_wca_SP_ProbeType);			
				}
			}
			nIndex++;
			buttonIndex = udGroupBox0_wca_Buffer_Length2.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(str[nIndex] == "DefaultValue")
						Attr.UnRegisterCallBacksForDefault(udGroupBox0_wca_Buffer_Length2);
					else if(str[nIndex] == "Range")
						Attr.UnRegisterCallBacksForRange(udGroupBox0_wca_Buffer_Length2);
					else if(str[nIndex] == "Min")
						Attr.UnRegisterCallBacksForMin(udGroupBox0_wca_Buffer_Length2);
					else if(str[nIndex] == "Max")
						Attr.UnRegisterCallBacksForMax(udGroupBox0_wca_Buffer_Length2);
					else
						Attr.UnRegisterCallBacks(udGroupBox0_wca_Buffer_Length2);			
				}
			}
			nIndex++;
			buttonIndex = udGroupBox0_wca_CounterWeightType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(str[nIndex] == "DefaultValue")
						Attr.UnRegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
					else if(str[nIndex] == "Range")
						Attr.UnRegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
					else if(str[nIndex] == "Min")
						Attr.UnRegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
					else if(str[nIndex] == "Max")
						Attr.UnRegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
					else
						Attr.UnRegisterCallBacks(udGroupBox0_wca_CounterWeightType);			
				}
			}
			nIndex++;
		}

		/// <summary>
		/// Sets each bound control's read-only, editable and value-type state from its field and
		/// its vFieldProp entry. Three cases are checked in order. A field that is not accessible
		/// while the entry is enabled makes the control read-only and marks it
		/// DEFAULT_NOTACCESSIBLE. An entry that is not enabled makes the control read-only and
		/// leaves its value type untouched. Otherwise the control becomes writable, is editable as
		/// the field's IsEnabled says, and takes the field's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
            McFieldProp prop = null;
			int buttonIndex = -1;
			// buttonIndex holds the control's vFieldProp position as setApp returned it.
			buttonIndex = udGroupBox0_wca_ProbeLenModified.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				BaseConfigParam Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					// For example, IsAccessible false with bEnabled true lands here, while
					// IsAccessible false with bEnabled false lands in the next branch and keeps
					// the old value type.
					if(!Attr.IsAccessible && prop.bEnabled )
					{
						udGroupBox0_wca_ProbeLenModified.SetReadOnly(true);
						udGroupBox0_wca_ProbeLenModified.SetValueType(Constants.DEFAULT_NOTACCESSIBLE);
						
					}
					else if(!prop.bEnabled)
					{
						// A disabled entry makes the control read-only whatever the field's
						// accessibility or IsEnabled says.
						udGroupBox0_wca_ProbeLenModified.SetReadOnly(true);
					}
					else
					{
						// SetReadOnly(false) replaces the read-only state setComponentProp derived
						// from Editable. A control that Editable marked read-only is made writable
						// here whenever its entry is enabled and its field is accessible.
						udGroupBox0_wca_ProbeLenModified.SetReadOnly(false);
						if(!Attr.IsEnabled)
						{
							// Editability follows the field's IsEnabled separately from the
							// read-only state set just above.
							udGroupBox0_wca_ProbeLenModified.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_ProbeLenModified.SetEditable(true);
						}
						udGroupBox0_wca_ProbeLenModified.SetValueType(Attr.ValueType);
					}
				}
			}
			buttonIndex = udGroupBox0_wca_Buffr_length.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				BaseConfigParam Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(!Attr.IsAccessible && prop.bEnabled )
					{
						udGroupBox0_wca_Buffr_length.SetReadOnly(true);
						udGroupBox0_wca_Buffr_length.SetValueType(Constants.DEFAULT_NOTACCESSIBLE);
						
					}
					else if(!prop.bEnabled)
					{
						udGroupBox0_wca_Buffr_length.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Buffr_length.SetReadOnly(false);
						if(!Attr.IsEnabled)
						{
							udGroupBox0_wca_Buffr_length.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Buffr_length.SetEditable(true);
						}
						udGroupBox0_wca_Buffr_length.SetValueType(Attr.ValueType);
					}
				}
			}
			buttonIndex = udGroupBox0_wca_SP_ProbeType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				BaseConfigParam Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(!Attr.IsAccessible && prop.bEnabled )
					{
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(true);
						udGroupBox0_wca_SP_ProbeType.SetValueType(Constants.DEFAULT_NOTACCESSIBLE);
						
					}
					else if(!prop.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(false);
						if(!Attr.IsEnabled)
						{
							udGroupBox0_wca_SP_ProbeType.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_SP_ProbeType.SetEditable(true);
						}
						udGroupBox0_wca_SP_ProbeType.SetValueType(Attr.ValueType);
					}
				}
			}
			buttonIndex = udGroupBox0_wca_Buffer_Length2.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				BaseConfigParam Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(!Attr.IsAccessible && prop.bEnabled )
					{
						udGroupBox0_wca_Buffer_Length2.SetReadOnly(true);
						udGroupBox0_wca_Buffer_Length2.SetValueType(Constants.DEFAULT_NOTACCESSIBLE);
						
					}
					else if(!prop.bEnabled)
					{
						udGroupBox0_wca_Buffer_Length2.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Buffer_Length2.SetReadOnly(false);
						if(!Attr.IsEnabled)
						{
							udGroupBox0_wca_Buffer_Length2.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Buffer_Length2.SetEditable(true);
						}
						udGroupBox0_wca_Buffer_Length2.SetValueType(Attr.ValueType);
					}
				}
			}
			buttonIndex = udGroupBox0_wca_CounterWeightType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];					
			if(prop != null)
			{
				BaseConfigParam Attr=(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
				if(Attr != null)
				{
					if(!Attr.IsAccessible && prop.bEnabled )
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(true);
						udGroupBox0_wca_CounterWeightType.SetValueType(Constants.DEFAULT_NOTACCESSIBLE);
						
					}
					else if(!prop.bEnabled)
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(false);
						if(!Attr.IsEnabled)
						{
							udGroupBox0_wca_CounterWeightType.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_CounterWeightType.SetEditable(true);
						}
						udGroupBox0_wca_CounterWeightType.SetValueType(Attr.ValueType);
					}
				}
			}
		}

		/// <summary>
		/// Shows the picture for the first of the five controls, in display order, whose field can
		/// be found. bSetFocus stops later controls from replacing that picture. No keyboard focus
		/// is moved.
		/// </summary>
		private void SetInitialFocus()
		{
			bool bSetFocus=false;
            McFieldProp prop = null;
            BaseConfigParam Attr;

			int buttonIndex = -1;
			buttonIndex = udGroupBox0_wca_ProbeLenModified.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];
			if(prop != null)
			{
				Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);

				{
					// After the first successful redraw bSetFocus is true, so the lookups below
					// still run but draw nothing.
					if(Attr != null && bSetFocus == false)
					{
						DrawImageInScreen(Attr);
						bSetFocus = true;
					}
				}
			}
			buttonIndex = udGroupBox0_wca_Buffr_length.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];
			if(prop != null)
			{
				Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);

				{
					if(Attr != null && bSetFocus == false)
					{
						DrawImageInScreen(Attr);
						bSetFocus = true;
					}
				}
			}
			buttonIndex = udGroupBox0_wca_SP_ProbeType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];
			if(prop != null)
			{
				Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);

				{
					if(Attr != null && bSetFocus == false)
					{
						DrawImageInScreen(Attr);
						bSetFocus = true;
					}
				}
			}
			buttonIndex = udGroupBox0_wca_Buffer_Length2.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];
			if(prop != null)
			{
				Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);

				{
					if(Attr != null && bSetFocus == false)
					{
						DrawImageInScreen(Attr);
						bSetFocus = true;
					}
				}
			}
			buttonIndex = udGroupBox0_wca_CounterWeightType.getIndex();
			if (buttonIndex >= 0 && buttonIndex < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[buttonIndex];
			if(prop != null)
			{
				Attr = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);

				{
					if(Attr != null && bSetFocus == false)
					{
						DrawImageInScreen(Attr);
						bSetFocus = true;
					}
				}
			}
		}
		/// <summary>
		/// Gets the conversion object through the static GetUserDTMConversion, lets it build a
		/// bitmap for Param from the image folder in path, and shows the result in parameterImage.
		/// A null result clears the picture, since a PictureBox with a null Image shows none.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
            Bitmap LoadBitmap = null;

			UserDTMConversion udc;
			udc =(UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			// Param and the folder prefix are all the conversion object receives, so it decides
			// which image, if any, comes back.
			LoadBitmap = udc.DrawImageInScreen(Param, path );
			this.parameterImage.Image=LoadBitmap;

		}
        public void DummyFunction()
        {
        }
	}
}
