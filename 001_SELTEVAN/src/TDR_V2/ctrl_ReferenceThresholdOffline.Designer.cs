using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMDataDefn;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.Globals;
namespace SELTEVAN
{

    public partial class ctrl_ReferenceThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// <param name="prntWin">prntWin window object</param>
        /// <param name="screenWidth">screenWidth</param>
        /// <param name="screenHeight">screenheight</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="hscale">hscale</param>
        /// <param name="vscale">vscale</param>
        /// <param name="controls">controls</param>
        /// <param name="xtraInfo">xtraInfo</param>
        /// <param name="scrmap_location">scrmap_location</param>
        /// <param name="screenMap">screenMap</param>
        /// <param name="configData">configData</param>
        /// <param name="calledByWizard">calledByWizard</param>
        public void InitializeComponent(ref com.obdavio.dtmgen.csguilib.WindowBase prntWin, int screenWidth, int screenHeight, int width, int height, double hscale, double vscale, ref com.obdavio.dtmgen.csguilib.ControlsCollection controls, ref HashTable xtraInfo, string scrmap_location, ref ByteArrayAL screenMap, ref ByteArrayHashTable configData, bool calledByWizard)
        {
            //[WARNING] ----------------------------------------------
            // Any CHANGES made BELOW will be automatically 
            // overwritten by the GUIGEN.
            //[WARNING] ----------------------------------------------
            #region PART-1
            base.InitializeComponent();
            udGroupBox0_st_wca_Threshold = new DecimalLabel(0, false);
            udGroupBox0_wca_Threshold = new DecimalTextbox(0, false);
            udGroupBox0_st_wca_Threshold_from = new DecimalLabel(0, false);
            udGroupBox0_wca_Threshold_from = new DecimalUnitDisplayNoneditable(0, false);
            udGroupBox0_st_wca_Threshold_to = new DecimalLabel(0, false);
            udGroupBox0_wca_Threshold_to = new DecimalUnitDisplayNoneditable(0, false);
            udGroupBox0_st_wca_Product_Buffer = new DecimalLabel(0, false);
            udGroupBox0_wca_Product_Buffer = new DecimalTextbox(0, false);
            udGroupBox0_st_wca_Gain = new DecimalLabel(0, false);
            udGroupBox0_wca_Gain = new DecimalTextbox(0, false);
            udGroupBox0_st_wca_Gain_from = new DecimalLabel(0, false);
            udGroupBox0_wca_Gain_from = new DecimalUnitDisplayNoneditable(0, false);
            udGroupBox0_st_wca_Gain_to = new DecimalLabel(0, false);
            udGroupBox0_wca_Gain_to = new DecimalUnitDisplayNoneditable(0, false);
            // 
            // udGroupBox0
            // 
            #endregion PART-1
            #region PART-2
            //---------------------------------------------------
            // Start of Creating controls according to the 
            // screen design.
            //---------------------------------------------------
            #endregion PART-2
            #region PART-3
            //
            //---------------------------------------------------
            //  Start of Control Creation
            //---------------------------------------------------
            #endregion PART-3
            #region PART-4
            #region PART-4 : udGroupBox0_st_wca_Threshold
            udGroupBox0_st_wca_Threshold.StringId = 1537;
            udGroupBox0_st_wca_Threshold.AutoSize = true;
            udGroupBox0_st_wca_Threshold.Location = new System.Drawing.Point(108, 60);
            udGroupBox0_st_wca_Threshold.Name = "udGroupBox0_st_wca_Threshold";
            udGroupBox0_st_wca_Threshold.ScreenSize = new System.Drawing.Size(61, 22);
            udGroupBox0_st_wca_Threshold.Size = new System.Drawing.Size(37, 13);
            udGroupBox0_st_wca_Threshold.TabIndex = 12;
            udGroupBox0_st_wca_Threshold.Tag = "1537";
            udGroupBox0_st_wca_Threshold.TagetTab = 110;
            udGroupBox0_st_wca_Threshold.Text = "Threshold";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Threshold
            udGroupBox0_wca_Threshold.ApplicationMode = com.obdavio.dtmgen.csguilib.Constants._INSERT;
            udGroupBox0_wca_Threshold.BlackListEvent = 0;
            udGroupBox0_wca_Threshold.CurrentValue = "";
            udGroupBox0_wca_Threshold.enableStore = false;
            udGroupBox0_wca_Threshold.ErrorMessageId = 0;
            udGroupBox0_wca_Threshold.GapForLabel = 3;
            udGroupBox0_wca_Threshold.GroupName = "Default";
            udGroupBox0_wca_Threshold.LableStringId = 0;
            udGroupBox0_wca_Threshold.Location = new System.Drawing.Point(190, 56);
            udGroupBox0_wca_Threshold.ModifiedValue = null;
            udGroupBox0_wca_Threshold.MultiView = false;
            udGroupBox0_wca_Threshold.Name = "udGroupBox0_wca_Threshold";
            udGroupBox0_wca_Threshold.OnErrorForeColor = System.Drawing.Color.White;
            udGroupBox0_wca_Threshold.RightClickVisible = true;
            udGroupBox0_wca_Threshold.ScreenSize = new System.Drawing.Size(60, 22);
            udGroupBox0_wca_Threshold.Size = new System.Drawing.Size(60, 20);
            udGroupBox0_wca_Threshold.TabIndex = 13;
            udGroupBox0_wca_Threshold.thisType = "DTMTallSle";
            udGroupBox0_wca_Threshold.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            udGroupBox0_wca_Threshold.Visible = true;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Threshold_from
            udGroupBox0_st_wca_Threshold_from.StringId = 1537;
            udGroupBox0_st_wca_Threshold_from.AutoSize = true;
            udGroupBox0_st_wca_Threshold_from.Location = new System.Drawing.Point(42, 116);
            udGroupBox0_st_wca_Threshold_from.Name = "udGroupBox0_st_wca_Threshold_from";
            udGroupBox0_st_wca_Threshold_from.ScreenSize = new System.Drawing.Size(93, 83);
            udGroupBox0_st_wca_Threshold_from.Size = new System.Drawing.Size(37, 13);
            udGroupBox0_st_wca_Threshold_from.TabIndex = 15;
            udGroupBox0_st_wca_Threshold_from.Tag = "1537";
            udGroupBox0_st_wca_Threshold_from.TagetTab = 0;
            udGroupBox0_st_wca_Threshold_from.Text = "Threshold";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Threshold_from
            udGroupBox0_wca_Threshold_from.Location = new System.Drawing.Point(128, 112);
            udGroupBox0_wca_Threshold_from.Name = "udGroupBox0_wca_Threshold_from";
            udGroupBox0_wca_Threshold_from.RightClickVisible = true;
            udGroupBox0_wca_Threshold_from.ScreenSize = new System.Drawing.Size(120, 83);
            udGroupBox0_wca_Threshold_from.Size = new System.Drawing.Size(76, 20);
            udGroupBox0_wca_Threshold_from.TabIndex = 16;
            udGroupBox0_wca_Threshold_from.thisType = "DTMTallSle";
            udGroupBox0_wca_Threshold_from.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Threshold_to
            udGroupBox0_st_wca_Threshold_to.StringId = 1537;
            udGroupBox0_st_wca_Threshold_to.AutoSize = true;
            udGroupBox0_st_wca_Threshold_to.Location = new System.Drawing.Point(42, 188);
            udGroupBox0_st_wca_Threshold_to.Name = "udGroupBox0_st_wca_Threshold_to";
            udGroupBox0_st_wca_Threshold_to.ScreenSize = new System.Drawing.Size(69, 151);
            udGroupBox0_st_wca_Threshold_to.Size = new System.Drawing.Size(37, 13);
            udGroupBox0_st_wca_Threshold_to.TabIndex = 18;
            udGroupBox0_st_wca_Threshold_to.Tag = "1537";
            udGroupBox0_st_wca_Threshold_to.TagetTab = 0;
            udGroupBox0_st_wca_Threshold_to.Text = "Threshold";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Threshold_to
            udGroupBox0_wca_Threshold_to.Location = new System.Drawing.Point(128, 184);
            udGroupBox0_wca_Threshold_to.Name = "udGroupBox0_wca_Threshold_to";
            udGroupBox0_wca_Threshold_to.RightClickVisible = true;
            udGroupBox0_wca_Threshold_to.ScreenSize = new System.Drawing.Size(120, 151);
            udGroupBox0_wca_Threshold_to.Size = new System.Drawing.Size(76, 20);
            udGroupBox0_wca_Threshold_to.TabIndex = 19;
            udGroupBox0_wca_Threshold_to.thisType = "DTMTallSle";
            udGroupBox0_wca_Threshold_to.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Product_Buffer
            udGroupBox0_st_wca_Product_Buffer.StringId = 1540;
            udGroupBox0_st_wca_Product_Buffer.AutoSize = true;
            udGroupBox0_st_wca_Product_Buffer.Location = new System.Drawing.Point(108, 88);
            udGroupBox0_st_wca_Product_Buffer.Name = "udGroupBox0_st_wca_Product_Buffer";
            udGroupBox0_st_wca_Product_Buffer.ScreenSize = new System.Drawing.Size(45, 64);
            udGroupBox0_st_wca_Product_Buffer.Size = new System.Drawing.Size(76, 13);
            udGroupBox0_st_wca_Product_Buffer.TabIndex = 10;
            udGroupBox0_st_wca_Product_Buffer.Tag = "1540";
            udGroupBox0_st_wca_Product_Buffer.TagetTab = 120;
            udGroupBox0_st_wca_Product_Buffer.Text = "Product Buffer";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Product_Buffer
            udGroupBox0_wca_Product_Buffer.ApplicationMode = com.obdavio.dtmgen.csguilib.Constants._INSERT;
            udGroupBox0_wca_Product_Buffer.BlackListEvent = 0;
            udGroupBox0_wca_Product_Buffer.CurrentValue = "";
            udGroupBox0_wca_Product_Buffer.enableStore = false;
            udGroupBox0_wca_Product_Buffer.ErrorMessageId = 0;
            udGroupBox0_wca_Product_Buffer.GapForLabel = 3;
            udGroupBox0_wca_Product_Buffer.GroupName = "Default";
            udGroupBox0_wca_Product_Buffer.LableStringId = 0;
            udGroupBox0_wca_Product_Buffer.Location = new System.Drawing.Point(190, 84);
            udGroupBox0_wca_Product_Buffer.ModifiedValue = null;
            udGroupBox0_wca_Product_Buffer.MultiView = false;
            udGroupBox0_wca_Product_Buffer.Name = "udGroupBox0_wca_Product_Buffer";
            udGroupBox0_wca_Product_Buffer.OnErrorForeColor = System.Drawing.Color.White;
            udGroupBox0_wca_Product_Buffer.RightClickVisible = true;
            udGroupBox0_wca_Product_Buffer.ScreenSize = new System.Drawing.Size(60, 64);
            udGroupBox0_wca_Product_Buffer.Size = new System.Drawing.Size(60, 20);
            udGroupBox0_wca_Product_Buffer.TabIndex = 11;
            udGroupBox0_wca_Product_Buffer.thisType = "DTMTallSle";
            udGroupBox0_wca_Product_Buffer.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            udGroupBox0_wca_Product_Buffer.Visible = true;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Gain
            udGroupBox0_st_wca_Gain.StringId = 3489;
            udGroupBox0_st_wca_Gain.AutoSize = true;
            udGroupBox0_st_wca_Gain.Location = new System.Drawing.Point(108, 36);
            udGroupBox0_st_wca_Gain.Name = "udGroupBox0_st_wca_Gain";
            udGroupBox0_st_wca_Gain.ScreenSize = new System.Drawing.Size(77, 43);
            udGroupBox0_st_wca_Gain.Size = new System.Drawing.Size(61, 13);
            udGroupBox0_st_wca_Gain.TabIndex = 20;
            udGroupBox0_st_wca_Gain.Tag = "3489";
            udGroupBox0_st_wca_Gain.TagetTab = 115;
            udGroupBox0_st_wca_Gain.Text = "Gain (WCA)";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Gain
            udGroupBox0_wca_Gain.ApplicationMode = com.obdavio.dtmgen.csguilib.Constants._INSERT;
            udGroupBox0_wca_Gain.BlackListEvent = 0;
            udGroupBox0_wca_Gain.CurrentValue = "";
            udGroupBox0_wca_Gain.enableStore = false;
            udGroupBox0_wca_Gain.ErrorMessageId = 0;
            udGroupBox0_wca_Gain.GapForLabel = 3;
            udGroupBox0_wca_Gain.GroupName = "Default";
            udGroupBox0_wca_Gain.LableStringId = 0;
            udGroupBox0_wca_Gain.Location = new System.Drawing.Point(190, 32);
            udGroupBox0_wca_Gain.ModifiedValue = null;
            udGroupBox0_wca_Gain.MultiView = false;
            udGroupBox0_wca_Gain.Name = "udGroupBox0_wca_Gain";
            udGroupBox0_wca_Gain.OnErrorForeColor = System.Drawing.Color.White;
            udGroupBox0_wca_Gain.RightClickVisible = true;
            udGroupBox0_wca_Gain.ScreenSize = new System.Drawing.Size(60, 43);
            udGroupBox0_wca_Gain.Size = new System.Drawing.Size(54, 20);
            udGroupBox0_wca_Gain.TabIndex = 21;
            udGroupBox0_wca_Gain.thisType = "DTMTallSle";
            udGroupBox0_wca_Gain.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            udGroupBox0_wca_Gain.Visible = true;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Gain_from
            udGroupBox0_st_wca_Gain_from.StringId = 3489;
            udGroupBox0_st_wca_Gain_from.AutoSize = true;
            udGroupBox0_st_wca_Gain_from.Location = new System.Drawing.Point(42, 152);
            udGroupBox0_st_wca_Gain_from.Name = "udGroupBox0_st_wca_Gain_from";
            udGroupBox0_st_wca_Gain_from.ScreenSize = new System.Drawing.Size(93, 123);
            udGroupBox0_st_wca_Gain_from.Size = new System.Drawing.Size(61, 13);
            udGroupBox0_st_wca_Gain_from.TabIndex = 22;
            udGroupBox0_st_wca_Gain_from.Tag = "3489";
            udGroupBox0_st_wca_Gain_from.TagetTab = 0;
            udGroupBox0_st_wca_Gain_from.Text = "Gain (WCA)";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Gain_from
            udGroupBox0_wca_Gain_from.Location = new System.Drawing.Point(128, 148);
            udGroupBox0_wca_Gain_from.Name = "udGroupBox0_wca_Gain_from";
            udGroupBox0_wca_Gain_from.RightClickVisible = true;
            udGroupBox0_wca_Gain_from.ScreenSize = new System.Drawing.Size(120, 123);
            udGroupBox0_wca_Gain_from.Size = new System.Drawing.Size(76, 20);
            udGroupBox0_wca_Gain_from.TabIndex = 23;
            udGroupBox0_wca_Gain_from.thisType = "DTMTallSle";
            udGroupBox0_wca_Gain_from.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            #endregion PART-4
            #region PART-4 : udGroupBox0_st_wca_Gain_to
            udGroupBox0_st_wca_Gain_to.StringId = 3489;
            udGroupBox0_st_wca_Gain_to.AutoSize = true;
            udGroupBox0_st_wca_Gain_to.Location = new System.Drawing.Point(42, 224);
            udGroupBox0_st_wca_Gain_to.Name = "udGroupBox0_st_wca_Gain_to";
            udGroupBox0_st_wca_Gain_to.ScreenSize = new System.Drawing.Size(69, 187);
            udGroupBox0_st_wca_Gain_to.Size = new System.Drawing.Size(61, 13);
            udGroupBox0_st_wca_Gain_to.TabIndex = 24;
            udGroupBox0_st_wca_Gain_to.Tag = "3489";
            udGroupBox0_st_wca_Gain_to.TagetTab = 0;
            udGroupBox0_st_wca_Gain_to.Text = "Gain (WCA)";
            #endregion PART-4
            #region PART-4 : udGroupBox0_wca_Gain_to
            udGroupBox0_wca_Gain_to.Location = new System.Drawing.Point(128, 220);
            udGroupBox0_wca_Gain_to.Name = "udGroupBox0_wca_Gain_to";
            udGroupBox0_wca_Gain_to.RightClickVisible = true;
            udGroupBox0_wca_Gain_to.ScreenSize = new System.Drawing.Size(120, 187);
            udGroupBox0_wca_Gain_to.Size = new System.Drawing.Size(76, 20);
            udGroupBox0_wca_Gain_to.TabIndex = 25;
            udGroupBox0_wca_Gain_to.thisType = "DTMTallSle";
            udGroupBox0_wca_Gain_to.ViewType = com.obdavio.dtmgen.csguilib.Constants.BY_WINDOWLEVEL;
            #endregion PART-4
            #endregion PART-4
            #region PART-5
            //
            //---------------------------------------------------
            //  End of Control Creation
            //---------------------------------------------------
            #endregion PART-5
            #region PART-6
            //
            //---------------------------------------------------
            // End of Screen design code
            //---------------------------------------------------
            #endregion PART-6
            #region PART-7
            //---------------------------------------------------
            //     To generate the controls dynamically from the 
            //     code.
            //---------------------------------------------------
            // 
            this.SuspendLayout();
            //
            // handling non-standard tabs
            //
            CacheTabData();
            setScreenSize(new System.Drawing.Size(588, 340));
            this.Font = System.Drawing.SystemFonts.DefaultFont;
            StringTableHelper.UpdateFont(this, 175);
            base.SetVisibleCore(true);

            this.Size = new System.Drawing.Size(588, 340);
            this.Location = new System.Drawing.Point(110, 62);
            screenMap.ReSize(screenMap.Length,5);
            screenMap[0][0] = getIntBytes(1, 0);
            screenMap[0][1] = getIntBytes(0, 0);
            screenMap[0][2] = getIntBytes(0, 0);
            screenMap[0][3] = getIntBytes(567, 0);
            screenMap[0][4] = getIntBytes(252, 0);
            #endregion PART-7
        }



        #region Control Declarations

        DecimalLabel udGroupBox0_st_wca_Threshold;
        DecimalTextbox udGroupBox0_wca_Threshold;
        DecimalLabel udGroupBox0_st_wca_Threshold_from;
        DecimalUnitDisplayNoneditable udGroupBox0_wca_Threshold_from;
        DecimalLabel udGroupBox0_st_wca_Threshold_to;
        DecimalUnitDisplayNoneditable udGroupBox0_wca_Threshold_to;
        DecimalLabel udGroupBox0_st_wca_Product_Buffer;
        DecimalTextbox udGroupBox0_wca_Product_Buffer;
        DecimalLabel udGroupBox0_st_wca_Gain;
        DecimalTextbox udGroupBox0_wca_Gain;
        DecimalLabel udGroupBox0_st_wca_Gain_from;
        DecimalUnitDisplayNoneditable udGroupBox0_wca_Gain_from;
        DecimalLabel udGroupBox0_st_wca_Gain_to;
        DecimalUnitDisplayNoneditable udGroupBox0_wca_Gain_to;
        #endregion Control Declarations

        /// <summary>
        /// This method is used to Update the Display Text
        /// after the Object is created , this Overrides
        /// an inherited method 
        /// </summary>
        public override void UpdateDisplayText()
        {
            if (getWindowParent() != null)
            {
                /*
                 * Get the Configuration Data
                 * Unregister all the callbacks
                 */
                this.UnRegisterCallBacks();

                String[] names = new String[]{
                "ConfigData::SP_ReferenceThreshold" ,"::" ,"::" ,"::","ConfigData::SP_ReferenceGain" ,"::" ,"::" ,
                  
                };
                String[] propTypes = new String[]{
                "" ,"Min" ,"Max" ,"" ,"" ,"Min" ,"Max"
                };

                int j = 0;
                String[] tmpRes = null;
                com.obdavio.dtmgen.DTMOm.BaseConfigParam t_tmpFld = null;




                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold.thisType == "DTMCombo" || udGroupBox0_wca_Threshold.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold.thisType == "DTMSle" || udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Threshold.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Threshold.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Threshold.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_from.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_from.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_from.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_from);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Threshold_from.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Threshold_from.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold_from.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_to.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_to.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_to.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_to);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Threshold_to.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Threshold_to.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold_to.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else
                {
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Product_Buffer.AppClassName = m_str;
                            this.udGroupBox0_wca_Product_Buffer.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Product_Buffer.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Product_Buffer.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Product_Buffer.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Product_Buffer.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Product_Buffer.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Gain.thisType == "DTMTallSle" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain.thisType == "DTMCombo" || udGroupBox0_wca_Gain.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain.thisType == "DTMSle" || udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Gain.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_from.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMSle" || udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Gain_from.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain_from.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_from);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain_from.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain_from.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain_from.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_to.StringId);
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else {

                    if (udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMSle" || udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Gain_to.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain_to.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_to);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain_to.SetControlValue(null, propTypes[j]);
                    }
                }
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain_to.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain_to.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
            }

            /*
             * for handling  user level
             */
            UpdateForUserLevel();
        }
    }
}
