/*
 * Builds one parameter screen with three length groups (tank height, probe length and blocking
 * distance) inside a single bordered group box, with an image column to its right. The constructor
 * creates every child at fixed pixel bounds, and AddPanels then moves them into a scrolling
 * parameter panel and a right-docked image panel. Init must run after construction: it sets the
 * window parent, applies the parent's OEM colours, initialises each editor, runs the base setup
 * steps and registers this screen with the shared WizardComputations object. UnInit removes that
 * registration. UpdateFieldCallBacks moves one editor's listener from one field to another.
 */
namespace SELTEVAN
{
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
// Modification_TB-860-022 -Starts
// Modification_TB-860-022 -Ends

    public partial class ctrl_TankHeight: UdBase
    {

        /// <summary>
        /// Holds every label and editor below. UpdateFieldCallBacks looks children up by their
        /// position in its Controls collection, so the add order in gmodInit decides those
        /// positions.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// This label and the other gu_text fields only show a caption. They are not passed to Init
        /// or SetIsWizardChild.
        /// </summary>
        public gu_text udGroupBox0_st_wca_TankHeight;
        ///<summary>
        ///This control is used in the instance of Tank_Height group box.
        ///</summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified
        udGroupBox0_wca_TankHeight;
        public gu_text udGroupBox0_st_wca_TankHeigth_from;
        ///<summary>
        ///This control is used in the instance of Tank_Height group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_TankHeigth_from;
        public gu_text udGroupBox0_st_wca_TankHeight_to;
        ///<summary>
        ///This control is used in the instance of Tank_Height group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_TankHeight_to;
        ///<summary>
        ///This control is used in the instance of Tank_Height group box.
        ///</summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length
        udGroupBox0_wca_TankHeight_Buffer;
        public gu_text udGroupBox0_st_wca_Probe_Length;
        ///<summary>
        ///This control is used in the instance of Probe_Length group box.
        ///</summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified
        udGroupBox0_wca_Probe_Length;
        public gu_text udGroupBox0_st_wca_ProbeLenModified_from;
        ///<summary>
        ///This control is used in the instance of Probe_Length group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_ProbeLenModified_from;
        public gu_text udGroupBox0_st_wca_ProbeLenModified_to;
        ///<summary>
        ///This control is used in the instance of Probe_Length group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_ProbeLenModified_to;
        ///<summary>
        ///This control is used in the instance of Probe_Length group box.
        ///</summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length
        udGroupBox0_wca_ProbeLenModified_Buffer;
        public gu_text udGroupBox0_st_wca_Blocking_Distance;
        ///<summary>
        ///This control is used in the instance of Blocking_Distance group box.
        ///</summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified
        udGroupBox0_wca_Blocking_Distance;
        public gu_text udGroupBox0_st_wca_Blocking_Distance_from;
        ///<summary>
        ///This control is used in the instance of Blocking_Distance group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_Blocking_Distance_from;
        public gu_text udGroupBox0_st_wca_Blocking_Distance_to;
        ///<summary>
        ///This control is used in the instance of Blocking_Distance group box.
        ///</summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from
        udGroupBox0_wca_Blocking_Distance_to;

        /// <summary>
        /// Not added to this.Controls in gmodInit. AddPanels places it inside imagePanel, to the
        /// right of verticalPanel.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Created in gmodInit but not placed on screen here. Init gives it an empty group list,
        /// and isMandFilled sets its button state.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        private Object btnObj;
        // Modification_TB-860-022 - Starts
        private string path = String.Empty;
        // Modification_TB-860-022 - Ends
        public gu_JPanel panelParent = null;

        /// <summary>
        /// AddPanels docks this to the right. Init colours it with the bitmap panel colour.
        /// </summary>
        public System.Windows.Forms.Panel imagePanel;
        /// <summary>
        /// Docked to fill and set to auto-scroll, so the 383-pixel-high group box can scroll when
        /// this panel is shorter.
        /// </summary>
        public System.Windows.Forms.Panel parameterPanel;
        /// <summary>
        /// A 5-pixel strip docked left inside imagePanel. Init gives it the separator colour.
        /// </summary>
        public System.Windows.Forms.Panel verticalPanel;
        /// <summary>
        /// Stored by SetIsWizardChild together with forwarding the flag to each editor.
        /// </summary>
        bool _IsWizardChild = false;

        /// <summary>
        /// All child controls exist once this returns, so Init, SetIsWizardChild and
        /// defaultSettings can use every field without null checks.
        /// </summary>
        public ctrl_TankHeight()
        {
            gmodInit();
        }
        /// <summary>
        /// Creates each label and editor, sets its bounds and domain, and adds it to udGroupBox0 in
        /// a fixed order. It then creates the outer panels and calls AddPanels.
        /// </summary>
        private void gmodInit()
        {

            udGroupBox0 = new gu_JPanel();

            // The 383-pixel height is later read by AddPanels to size parameterPanel.
            udGroupBox0.SetBounds(0,0,415,383);
            udGroupBox0.setBorder("Tank Height");
            Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_TankHeight = new gu_text();
            udGroupBox0_st_wca_TankHeight.SetBounds(16,21,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_TankHeight);

            udGroupBox0_st_wca_TankHeight.Text = "PL_Tank_Height";

            // This Code block is to Control the instance udGroupBox0_wca_TankHeight.
            udGroupBox0_wca_TankHeight = new
            ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            ((ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified)this.udGroupBox0_wca_TankHeight).SetBounds(171,21,180,32);
            // The three main value editors (tank height, probe length, blocking distance) get
            // domain "d_float2" with length 12. The from, to and buffer editors get "d_String"
            // with length 256.
            udGroupBox0_wca_TankHeight.setDomain("d_float2",12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_TankHeight);

            // Rows in each group follow a fixed pitch. The value editor is 32 high at y=21, "from"
            // is at 56, "to" is at 82 (56+26), and the 38-high buffer is at 108.
            udGroupBox0_st_wca_TankHeigth_from = new gu_text();
            udGroupBox0_st_wca_TankHeigth_from.SetBounds(16,56,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_TankHeigth_from);

            udGroupBox0_st_wca_TankHeigth_from.Text = "MISC_from";

            // This Code block is to Control the instance udGroupBox0_wca_TankHeigth_from.
            udGroupBox0_wca_TankHeigth_from = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_TankHeigth_from).SetBounds(171,56,200,23);
            udGroupBox0_wca_TankHeigth_from.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_TankHeigth_from);

            udGroupBox0_st_wca_TankHeight_to = new gu_text();
            udGroupBox0_st_wca_TankHeight_to.SetBounds(16,82,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_TankHeight_to);

            udGroupBox0_st_wca_TankHeight_to.Text = "MISC_to";

            // This Code block is to Control the instance udGroupBox0_wca_TankHeight_to.
            udGroupBox0_wca_TankHeight_to = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_TankHeight_to).SetBounds(171,82,200,23);
            udGroupBox0_wca_TankHeight_to.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_TankHeight_to);

            // The buffer control starts at x=16 with no label of its own and spans 250 pixels, so
            // it takes a whole row rather than the right-hand column.
            udGroupBox0_wca_TankHeight_Buffer = new
            ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            ((ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length)this.udGroupBox0_wca_TankHeight_Buffer).SetBounds(16,108,250,38);
            udGroupBox0_wca_TankHeight_Buffer.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_TankHeight_Buffer);

            // The second group starts at y=149, which is 108+38+3, just below the first group's
            // buffer. Its rows are 149, 184, 210 and 236, the same pitch as the first group.
            udGroupBox0_st_wca_Probe_Length = new gu_text();
            udGroupBox0_st_wca_Probe_Length.SetBounds(16,149,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Probe_Length);

            udGroupBox0_st_wca_Probe_Length.Text = "PL_Probe_Length";
            udGroupBox0_wca_Probe_Length = new
            ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            ((ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified)this.udGroupBox0_wca_Probe_Length).SetBounds(171,149,180,32);
            udGroupBox0_wca_Probe_Length.setDomain("d_float2",12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Probe_Length);

            udGroupBox0_st_wca_ProbeLenModified_from = new gu_text();
            udGroupBox0_st_wca_ProbeLenModified_from.SetBounds(16,184,153,16);
            udGroupBox0.Controls.Add(
            udGroupBox0_st_wca_ProbeLenModified_from);

            udGroupBox0_st_wca_ProbeLenModified_from.Text = "MISC_from";

            // This Code block is to Control the instance udGroupBox0_wca_ProbeLenModified_from.
            udGroupBox0_wca_ProbeLenModified_from = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_ProbeLenModified_from).SetBounds(171,184,200,23);
            udGroupBox0_wca_ProbeLenModified_from.setDomain("d_String",256);
            udGroupBox0.Controls.Add(
            udGroupBox0_wca_ProbeLenModified_from);

            udGroupBox0_st_wca_ProbeLenModified_to = new gu_text();
            udGroupBox0_st_wca_ProbeLenModified_to.SetBounds(16,210,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProbeLenModified_to);

            udGroupBox0_st_wca_ProbeLenModified_to.Text = "MISC_to";

            // This Code block is to Control the instance udGroupBox0_wca_ProbeLenModified_to.
            udGroupBox0_wca_ProbeLenModified_to = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_ProbeLenModified_to).SetBounds(171,210,200,23);
            udGroupBox0_wca_ProbeLenModified_to.setDomain("d_String",256);
            udGroupBox0.Controls.Add(
            udGroupBox0_wca_ProbeLenModified_to);

            udGroupBox0_wca_ProbeLenModified_Buffer = new
            ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            ((ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length)this.udGroupBox0_wca_ProbeLenModified_Buffer).SetBounds(16,236,250,38);
            udGroupBox0_wca_ProbeLenModified_Buffer.setDomain("d_String",256);
            udGroupBox0.Controls.Add(
            udGroupBox0_wca_ProbeLenModified_Buffer);

            // The third group starts at y=277, which is 236+38+3. Its rows are 277, 312 and 338.
            udGroupBox0_st_wca_Blocking_Distance = new gu_text();
            udGroupBox0_st_wca_Blocking_Distance.SetBounds(16,277,153,16);
            udGroupBox0.Controls.Add(
            udGroupBox0_st_wca_Blocking_Distance);

            udGroupBox0_st_wca_Blocking_Distance.Text = "PL_Blocking_Distance";
            // This Code block is to Control the instance udGroupBox0_wca_Blocking_Distance.
            udGroupBox0_wca_Blocking_Distance = new
            ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            ((ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified)this.udGroupBox0_wca_Blocking_Distance).SetBounds(171,277,180,32);
            udGroupBox0_wca_Blocking_Distance.setDomain("d_float2",12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Blocking_Distance);

            udGroupBox0_st_wca_Blocking_Distance_from = new gu_text();
            udGroupBox0_st_wca_Blocking_Distance_from.SetBounds(16,312,153,16);
            udGroupBox0.Controls.Add(
            udGroupBox0_st_wca_Blocking_Distance_from);

            udGroupBox0_st_wca_Blocking_Distance_from.Text = "MISC_from";

            // This Code block is to Control the instance udGroupBox0_wca_Blocking_Distance_from.
            udGroupBox0_wca_Blocking_Distance_from = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_Blocking_Distance_from).SetBounds(171,312,200,23);
            udGroupBox0_wca_Blocking_Distance_from.setDomain("d_String",256);
            udGroupBox0.Controls.Add(
            udGroupBox0_wca_Blocking_Distance_from);

            udGroupBox0_st_wca_Blocking_Distance_to = new gu_text();
            udGroupBox0_st_wca_Blocking_Distance_to.SetBounds(16,338,153,16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Blocking_Distance_to);

            udGroupBox0_st_wca_Blocking_Distance_to.Text = "MISC_to";

            // This Code block is to Control the instance udGroupBox0_wca_Blocking_Distance_to.
            udGroupBox0_wca_Blocking_Distance_to = new
            ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            ((ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from)this.udGroupBox0_wca_Blocking_Distance_to).SetBounds(171,338,200,23);
            udGroupBox0_wca_Blocking_Distance_to.setDomain("d_String",256);
            udGroupBox0.Controls.Add(
            udGroupBox0_wca_Blocking_Distance_to);

            // This y of 383 places it just under the group box. AddPanels later moves it to (5,0)
            // inside imagePanel.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5,383,155,280);

            VertGroupButtonList = new gu_vertGroupButtonList();

            imagePanel = new System.Windows.Forms.Panel();
            // These bounds are provisional. AddPanels clears Controls, re-adds these panels and
            // resets their location, size and docking.
            imagePanel.SetBounds(420,943,160,280);
            Controls.Add(imagePanel);
            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5,943,415,1);
            Controls.Add(parameterPanel);
            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 663,5,280);
            // AddPanels sizes imagePanel and verticalPanel from this.Height, so the 1224-pixel
            // height must be set before that call.
            SetSize(586, 1224);

            // Controls.Clear inside AddPanels removes udGroupBox0 from this control's own
            // collection. The group box is then added to parameterPanel instead.
            AddPanels();
        }

        /// <summary>
        /// Puts back the fixed bounds from gmodInit and the overall 586×1224 size. Adding
        /// udGroupBox0 to this.Controls again makes this control its parent instead of
        /// parameterPanel, because a Windows Forms control has only one parent. AddPanels moves it
        /// into parameterPanel again.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0,0,415,383);
            this.udGroupBox0.setBorder("Tank Height");
            Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_TankHeight.SetBounds(16, 21, 153, 16);
            this.udGroupBox0_wca_TankHeight.SetBounds( 171, 21, 180,
           32);
            this.udGroupBox0_st_wca_TankHeigth_from.SetBounds(16,56,153,16);
            this.udGroupBox0_wca_TankHeigth_from.SetBounds(171,56,200,23);
            this.udGroupBox0_st_wca_TankHeight_to.SetBounds(16,82,153,16);
            this.udGroupBox0_wca_TankHeight_to.SetBounds(171,82,200,23);
            this.udGroupBox0_wca_TankHeight_Buffer.SetBounds( 16,
           108, 250, 38);
            this.udGroupBox0_st_wca_Probe_Length.SetBounds(16,149,153,16);
            this.udGroupBox0_wca_Probe_Length.SetBounds( 171, 149, 180,
           32);
            this.udGroupBox0_st_wca_ProbeLenModified_from.SetBounds(16,184,
            153,16);
            this.udGroupBox0_wca_ProbeLenModified_from.SetBounds(171,184,200,23);
            this.udGroupBox0_st_wca_ProbeLenModified_to.SetBounds(16,210,153,16);
            this.udGroupBox0_wca_ProbeLenModified_to.SetBounds(171,210,
            200,23);
            this.udGroupBox0_wca_ProbeLenModified_Buffer.SetBounds( 16,
            236, 250, 38);
            this.udGroupBox0_st_wca_Blocking_Distance.SetBounds(16,277,153,16);
            this.udGroupBox0_wca_Blocking_Distance.SetBounds( 171, 277,
            180,32);
            this.udGroupBox0_st_wca_Blocking_Distance_from.SetBounds(16,312,153,16);
            this.udGroupBox0_wca_Blocking_Distance_from.SetBounds(171,
            312,200,23);
            this.udGroupBox0_st_wca_Blocking_Distance_to.SetBounds(16,338,153,16);
            this.udGroupBox0_wca_Blocking_Distance_to.SetBounds(171,338,
            200,23);
            parameterImage.SetBounds(5,383,155,280);
            imagePanel.SetBounds(420, 943, 160, 280);
            parameterPanel.SetBounds(5, 943, 415, 1);
            verticalPanel.SetBounds(0, 663, 5, 280);
            SetSize(586, 1224);
        }

        /// <summary>
        /// Rebuilds the top level from scratch. It keeps only imagePanel and parameterPanel as
        /// direct children and nests verticalPanel, parameterImage and udGroupBox0 inside them.
        /// Location and Size give the starting geometry, and the Dock settings at the end control
        /// layout when the control resizes.
        /// </summary>
        public void AddPanels()
        {

            Controls.Clear();

            Controls.Add(imagePanel);
            Controls.Add(parameterPanel);
            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The starting height comes from the group box, 383 after gmodInit, so the panel
            // begins exactly as tall as its content.
            parameterPanel.Size = new System.Drawing.Size(415,
            udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // Uses this.Height, which is 1224 after gmodInit's SetSize.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);

            // verticalPanel is added before parameterImage. The 5-pixel strip therefore sits at
            // x=0 and the image starts at x=5.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            this.parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Forwards the flag to all eleven editors, from udGroupBox0_wca_TankHeight through
        /// udGroupBox0_wca_Blocking_Distance_to. The labels are left out.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_TankHeight.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TankHeigth_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TankHeight_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_TankHeight_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Probe_Length.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLenModified_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLenModified_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeLenModified_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Blocking_Distance.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Blocking_Distance_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Blocking_Distance_to.SetIsWizardChild(wizardChild);
        }


        /// <summary>
        /// Does not inspect this screen's own fields. The answer comes from the panel parent when
        /// one is set, and otherwise from the window parent set in Init.
        /// </summary>
        public override bool checkMandatory()
        {
            bool flag;
            if (getPanelParent() != null)
                flag = getPanelParent().checkMandatory();
            else
                flag = getWindowParent().checkMandatory();
            return flag;
        }

        /// <summary>
        /// Sets the button list state to true and returns true without looking at any field value.
        /// </summary>
        public bool isMandFilled()
        {
            this.VertGroupButtonList.setButtonState(true);
            return true;
        }


        /// <summary>
        /// index is a position in udGroupBox0.Controls. Given the add order in gmodInit, index 1 is
        /// udGroupBox0_wca_TankHeight and index 8 is udGroupBox0_wca_Probe_Length. That child's
        /// getIndex selects the vFieldProp entry. The child's listener is removed from the field
        /// currently recorded and added to newFieldName within the same application class. attrType
        /// picks which callback pair is used; for example "Min" pairs UnRegisterCallBacksForMin
        /// with RegisterCallBacksForMin. Any other value uses the general pair.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName,      string attrType)
        {
            McFieldProp fieldData = (McFieldProp)vFieldProp[(int)((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (fieldData != null)
            {
                // Looked up by the old field name, so this must run before sAppClassFieldName is
                // overwritten at the end. If the old field is not found, unregistering is skipped
                // and registration on the new field still goes ahead.
                BaseConfigParam tmpField = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldData.sAppClassName, fieldData.sAppClassFieldName);
                if (tmpField != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        tmpField.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        tmpField.UnRegisterCallBacksForRange ((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if(attrType == "Min")
                    {
                        tmpField.UnRegisterCallBacksForMin ((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if(attrType == "Max")
                    {
                        tmpField.UnRegisterCallBacksForMax ((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        tmpField.UnRegisterCallBacks ((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                }
                // Same application class as before. Only the field name changes, to newFieldName.
                BaseConfigParam tmpField1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldData.sAppClassName, newFieldName);
                if (tmpField1 != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        tmpField1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        tmpField1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if(attrType == "Min")
                    {
                        tmpField1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if(attrType == "Max")
                    {
                        tmpField1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        tmpField1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                        // Only the general branch redraws the image. Default, range, min and max
                        // changes leave it as it is.
                        DrawImageInScreen(tmpField1);
                    }

                }
                // Recorded even when newFieldName was not found, so a later call will try to
                // unregister from that name.
                fieldData.sAppClassFieldName = newFieldName;
            }
        }



        /// <summary>
        /// setWindowParent must come first, because the path line below reads getWindowParent. All
        /// colours come from the OEMCustomizations object in the parent's GlobalData.
        /// </summary>
        public override void Init(McIntParent Parent,System.String ScreenTitle)
        {
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            verticalPanel.BackColor =
            ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor =
            ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor =
            ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor =
            ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor =
            ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // Modification_TB-860-022 -Starts
            path = ((WinBase)getWindowParent()).DTMInstalledPath;
            // Builds the image folder as the installed path plus "/Images/". The separator is
            // fixed as a forward slash.
            path = path + "/" + "Images" + "/";
            // Modification_TB-860-022 -Ends
            parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // StretchImage scales whatever picture is loaded to the 155×280 box set in AddPanels.
            parameterImage.SizeMode =System.Windows.Forms.PictureBoxSizeMode.StretchImage;

            // Each editor is initialised with the same parent before the base setup steps below
            // run on the finished set.
            udGroupBox0_wca_TankHeight.Init(Parent);
            udGroupBox0_wca_TankHeigth_from.Init(Parent);
            udGroupBox0_wca_TankHeight_to.Init(Parent);
            udGroupBox0_wca_TankHeight_Buffer.Init(Parent);
            udGroupBox0_wca_Probe_Length.Init(Parent);
            udGroupBox0_wca_ProbeLenModified_from.Init(Parent);
            udGroupBox0_wca_ProbeLenModified_to.Init(Parent);
            udGroupBox0_wca_ProbeLenModified_Buffer.Init(Parent);
            udGroupBox0_wca_Blocking_Distance.Init(Parent);
            udGroupBox0_wca_Blocking_Distance_from.Init(Parent);
            udGroupBox0_wca_Blocking_Distance_to.Init(Parent);

            setComponentProp();
            setVisualProp();
            addValidListeners();

            // An empty list with capacity 1, so the button list is initialised with no groups.
            ArrayList tpGroup = new ArrayList(1);
            VertGroupButtonList.Init(Parent, tpGroup);
            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();

            UpdateForUserLevel();
            SetInitialFocus();

            // The shared "WizardComputations" object from the global application data manager
            // receives this screen. UnInit passes it the same instance.
            WizardComputations Wc =
            (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            Wc.Init(this);
        }


        /// <summary>
        /// Does nothing unless a window parent is set, as Init does. In that case it removes this
        /// screen from the same WizardComputations object that Init registered it with.
        /// </summary>
        public override void UnInit()
        {
            McIntParent parent = getWindowParent();
            if (parent != null)
            {
                WizardComputations Wc =
                (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                Wc.UnInit(this);
            }
        }

    }
}
