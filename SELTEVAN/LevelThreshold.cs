/*
 * A settings screen for a level threshold that binds an editable amplitude parameter, an editable
 * gain parameter and a read-only distance parameter to on-screen controls. Init looks each
 * parameter up under "ConfigData" through the parent window, fixes the amplitude range to 0–1250,
 * and registers the controls as listeners for value, minimum and maximum. When the device is
 * online, it pushes the amplitude and gain to device variables at once, through a background
 * thread. Later edits are committed by the leave handlers, which are also wired to the Enter key:
 * they record the old value in the screen history, store the new text and send again.
 * UnRegisterCallBacks detaches the listeners and UnInit clears the parameter references.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN

{
    public class LevelThreshold : ThresholdBase
    {
        #region Init_Global
        public LevelThreshold()
        {
            // Fills the localized label texts in the constructor, so the captions are set before
            // Init binds any parameter.
            UpdateDisplayText();
        }

        /// <summary>
        /// Amplitude parameter, null until Init finds it; while it is null, InvokeCommand and the
        /// amplitude leave handler do nothing.
        /// </summary>
        private RangeConfigParam LevelthresholdAmpObj = null;
        /// <summary>
        /// Gain parameter; when it is null, InvokeCommand sends an empty gain value rather than
        /// skipping the command.
        /// </summary>
        private RangeConfigParam LevelThresholdGainObj = null;

        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            base.Init(Parent, ScreenTitle);

            // The lookup can yield null, so every use of this parameter below is guarded.
            LevelthresholdAmpObj =
                (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "levelThreshold");

            string strFW = string.Empty;
            com.obdavio.dtmgen.DTMOm.RangeConfigParam rcp = (com.obdavio.dtmgen.DTMOm.RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
            strFW = rcp.DeviceVal;
            strFW = UserDTMConversion.GetFirmwareVersion(strFW);

            if (LevelthresholdAmpObj != null)
            {
                // The range bounds are written as strings and replace whatever ConfigData held;
                // this happens before the min and max labels are registered as listeners.
                LevelthresholdAmpObj.MaximumValue = "1250";
                LevelthresholdAmpObj.MinimumValue = "0";

                // Each control gets the parent and the string-lookup delegate before it is
                // registered as a listener on the parameter.
                dtmSle_Param1.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelthresholdAmpObj.RegisterCallBacksForValue(
                    (ParamValueListener)dtmSle_Param1);

                dtmLabel_From_Param1.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelthresholdAmpObj.RegisterCallBacksForMin(
                    (ListenerInterface)dtmLabel_From_Param1);

                dtmLabel_To_Param1.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelthresholdAmpObj.RegisterCallBacksForMax(
                    (ListenerInterface)dtmLabel_To_Param1);
            }

            // Gain is bound the same way as amplitude but keeps the range that ConfigData
            // supplies.
            LevelThresholdGainObj =
                               (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "N_LevelThresholdGain");

            if (LevelThresholdGainObj != null)
            {
                dtmSle_Param2.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelThresholdGainObj.RegisterCallBacksForValue(
                    (ParamValueListener)dtmSle_Param2);

                dtmLabel_From_Param2.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelThresholdGainObj.RegisterCallBacksForMin(
                    (ListenerInterface)dtmLabel_From_Param2);

                dtmLabel_To_Param2.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                LevelThresholdGainObj.RegisterCallBacksForMax(
                    (ListenerInterface)dtmLabel_To_Param2);
            }

            // Distance is display-only: it gets a value listener and no min/max labels, and its
            // control is made read-only, so no leave handler is needed.
            _Dynamic_DistanceObj = (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "ThresholdDistance");
            if (_Dynamic_DistanceObj != null)
            {
                dtmSle_Dynamic1.Init(_Parent,
                                (ListConfigParam.StringDelegate)GlobalHashTable.GetString);
                _Dynamic_DistanceObj.RegisterCallBacksForValue(
                    (ParamValueListener)dtmSle_Dynamic1);
                dtmSle_Dynamic1.SetReadOnly(true);
            }

            // Values are sent during Init only in the Online state; offline, the screen just shows
            // the bound values.
            if (((WinBase)_Parent).MainDTMObject.GlobalData.DTMState ==
                        DTMGlobalData.evviraState.Online)
            {
                InvokeCommand();
            }
            // Enter runs the same handler as leaving the field, so either action commits the edit.
            dtmSle_Param1.EnterKeyPressed += new EventHandler(dtmSle_Param1_Leave);
            dtmSle_Param2.EnterKeyPressed += new EventHandler(dtmSle_Param2_Leave);
        }
        #endregion

        /// <summary>
        /// Update the display text
        /// </summary>
        public override void UpdateDisplayText()
        {
            // "PL_Amplitude" and "PL_Gain" are reused below for the dynamic section labels.
            label_Param1Name.Text = GlobalHashTable.GetString("PL_Amplitude");
            label_Param2Name.Text = GlobalHashTable.GetString("PL_Gain");

            lab_From_Param1.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param1.Text = GlobalHashTable.GetString("MISC_to");

            lab_From_Param2.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param2.Text = GlobalHashTable.GetString("MISC_to");

            lab_Dynamic1.Text = GlobalHashTable.GetString("PV_3_1401_2");
            lab_Dynamic2.Text = GlobalHashTable.GetString("PL_Amplitude");
            label_Dynamic3.Text = GlobalHashTable.GetString("PL_Gain");
        }


        /// <summary>
        /// Acts only when the typed text differs from the stored screen value. Example: ScreenVal
        /// "500", user types "600": the history gets (param, "500"), the screen value becomes "600"
        /// and a command is sent. If the text is unchanged, nothing happens.
        /// </summary>
        public override void dtmSle_Param1_Leave(object sender, EventArgs e)
        {
            if (LevelthresholdAmpObj != null &&
                LevelthresholdAmpObj.ScreenVal != dtmSle_Param1.GetText())
            {
                ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(LevelthresholdAmpObj, LevelthresholdAmpObj.ScreenVal);

                // The history entry is added before this call so that it captures the previous
                // value.
                LevelthresholdAmpObj.SetScreenValFromControl(dtmSle_Param1.GetText());

                InvokeCommand();
            }
        }


        /// <summary>
        /// Same commit sequence as the amplitude handler, applied to the gain field.
        /// </summary>
        public override void dtmSle_Param2_Leave(object sender, EventArgs e)
        {
            if (LevelThresholdGainObj != null &&
                LevelThresholdGainObj.ScreenVal != dtmSle_Param2.GetText())
            {
                ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(LevelThresholdGainObj, LevelThresholdGainObj.ScreenVal);

                LevelThresholdGainObj.SetScreenValFromControl(dtmSle_Param2.GetText());

                InvokeCommand();
            }
        }


        /// <summary>
        /// Copies the current GUI values into the "PulseType", "Amplitude" and "Gain" device
        /// variables, then runs SendCommand on a new thread.
        /// </summary>
        private void InvokeCommand()
        {
            if (LevelthresholdAmpObj == null)
                return;
            DTMVariable pulseType = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "PulseType");
            DTMVariable amplitud =
                (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "Amplitude");
            DTMVariable gain = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "Gain");

            RangeConfigParam FwConfigParam = (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");

            string strFW = FwConfigParam.DeviceVal;
            strFW = UserDTMConversion.GetFirmwareVersion(strFW);

            string gainGuiValue = string.Empty;

            if (LevelThresholdGainObj != null)
                gainGuiValue = LevelThresholdGainObj.GuiVal;

            // The pulse type is set to the fixed value "2" on every call, whatever it was before.
            pulseType.SetGuiVal("2");
            amplitud.SetGuiVal(LevelthresholdAmpObj.GuiVal);
            gain.SetGuiVal(gainGuiValue);
            // The thread is added to the shared ThreadPool list before it starts, so the global
            // data can track it while SendCommand runs off the UI thread.
            Thread MessageBoxThread = new Thread(new ThreadStart(SendCommand));
            ((WinBase)_Parent).MainDTMObject.GlobalData.ThreadPool.Add(MessageBoxThread);
            MessageBoxThread.Start();
        }

        /// <summary>
        /// UnRegister the callbacks
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Detaches exactly the listeners that Init attached, with the same null checks, so a
            // parameter that was never found is skipped.
            if (LevelthresholdAmpObj != null)
            {
                LevelthresholdAmpObj.
                        UnRegisterCallBackForValue(
                                (ParamValueListener)dtmSle_Param1);

                LevelthresholdAmpObj.UnRegisterCallBacksForMin(
                            (ListenerInterface)dtmLabel_From_Param1);

                LevelthresholdAmpObj.UnRegisterCallBacksForMax(
                            (ListenerInterface)dtmLabel_To_Param1);
            } if (LevelThresholdGainObj != null)
            {
                LevelThresholdGainObj.UnRegisterCallBackForValue(
                                 (ParamValueListener)dtmSle_Param2);

                LevelThresholdGainObj.UnRegisterCallBacksForMin(
                            (ListenerInterface)dtmLabel_From_Param2);

                LevelThresholdGainObj.UnRegisterCallBacksForMax(
                            (ListenerInterface)dtmLabel_To_Param2);
            }

            // Only a value listener was registered for distance, so only that one is removed.
            if (_Dynamic_DistanceObj != null)
            {
                _Dynamic_DistanceObj.UnRegisterCallBackForValue(
                                (ParamValueListener)dtmSle_Dynamic1);
            }

        }

        /// <summary>
        /// Un-init the data
        /// </summary>
        public override void UnInit()
        {
            // After these references are cleared, InvokeCommand and both leave handlers return
            // without acting.
            LevelthresholdAmpObj = null;
            LevelThresholdGainObj = null;
            base.UnInit();
        }

    }
}
