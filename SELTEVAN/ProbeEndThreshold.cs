/*
 * Shows and edits two range parameters from the parent's ConfigData, a probe-end amplitude and a
 * gain, each with a value box and from/to labels. Init looks up both parameters and binds their
 * value, min and max callbacks to the controls. When the state is online, Init also pushes the
 * current values out through InvokeCommand. Leaving an edit box with changed text records the old
 * value in history, stores the new text and sends again. InvokeCommand copies the values into
 * DTMVariableData variables and runs SendCommand on a background thread.
 */
using System;
using System.Text;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;


namespace SELTEVAN
{
    public class ProbeEndThreshold : ThresholdBase
    {
        /// <summary>
        /// Amplitude parameter (N_ProbeEndThreshold1). While this is null, the param-1 bindings are
        /// skipped and InvokeCommand returns without sending anything.
        /// </summary>
        private RangeConfigParam _ProbeEndthresholdAmpObj = null;
        /// <summary>
        /// Gain parameter (ProbeEndGain1). It may be null independently of the amplitude;
        /// InvokeCommand still runs in that case.
        /// </summary>
        private RangeConfigParam _ProbeEndThresholdGainObj = null;
                

        #region Constructor
        /// <summary>
        /// Captions come only from GlobalHashTable, so they can be set before Init has supplied a
        /// parent.
        /// </summary>
        public ProbeEndThreshold()
        {
            UpdateDisplayText();
        }

        #endregion

        /// <summary>
        /// base.Init is called before any lookup through _Parent below.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            base.Init(Parent, ScreenTitle);

            #region Remove Distance Info
            RemoveDistanceparam();
            #endregion

            // Each control is initialised with the string lookup before it is registered, so the
            // parameter's value, min and max then feed the text box and the from/to labels.
            _ProbeEndthresholdAmpObj = (RangeConfigParam)(_Parent.retrieveFieldFirstLevel("ConfigData", "N_ProbeEndThreshold1"));
            RangeConfigParam MainCpu_Active_Firmware = (RangeConfigParam)(_Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer"));


            if (_ProbeEndthresholdAmpObj != null)
            {
                dtmSle_Param1.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndthresholdAmpObj.RegisterCallBacksForValue(dtmSle_Param1);
                
                dtmLabel_From_Param1.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndthresholdAmpObj.RegisterCallBacksForMin(dtmLabel_From_Param1);

                dtmLabel_To_Param1.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndthresholdAmpObj.RegisterCallBacksForMax(dtmLabel_To_Param1);
            }

            _ProbeEndThresholdGainObj = (RangeConfigParam)(_Parent.retrieveFieldFirstLevel("ConfigData", "ProbeEndGain1"));
            if (_ProbeEndThresholdGainObj != null)
            {
                dtmSle_Param2.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndThresholdGainObj.RegisterCallBacksForValue(dtmSle_Param2);

                dtmLabel_From_Param2.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndThresholdGainObj.RegisterCallBacksForMin(dtmLabel_From_Param2);

                dtmLabel_To_Param2.Init(_Parent, GlobalHashTable.GetString);
                _ProbeEndThresholdGainObj.RegisterCallBacksForMax(dtmLabel_To_Param2);  
            }
            // Only in the online state is the command sent at once, followed by SetValueType on
            // the amplitude parameter.
            if (_Parent.MainDTMObject.GlobalData.DTMState == DTMGlobalData.evviraState.Online && _ProbeEndthresholdAmpObj != null)
            {
                InvokeCommand();
                _ProbeEndthresholdAmpObj.SetValueType(); 
            }           
           
            /* Enable or disable the parameters depending on the probe end pulse */
            if (
                ((ListConfigParam)(_Parent.retrieveFieldFirstLevel(
                "ConfigData", "ProbeEndPulse"))).GuiVal == "0")             
            {
                // If ProbeEndPulse reads "0", all five edit boxes are disabled, the dynamic ones
                // included; any other value enables all five.
                dtmSle_Param1.Enabled = false;
                dtmSle_Param2.Enabled = false;
                dtmSle_Dynamic1.Enabled = false;
                dtmSle_Dynamic2.Enabled = false;
                dtmSle_Dynamic3.Enabled = false;
            }
            else
            {
                dtmSle_Param1.Enabled = true;
                dtmSle_Param2.Enabled = true;
                dtmSle_Dynamic1.Enabled = true;
                dtmSle_Dynamic2.Enabled = true;
                dtmSle_Dynamic3.Enabled = true;
            }
        }

        /// <summary>
        /// The dynamic labels reuse the PL_Amplitude and PL_Gain keys, so their captions match the
        /// parameter names.
        /// </summary>
        public override void UpdateDisplayText()
        {
            label_Param1Name.Text = GlobalHashTable.GetString("PL_Amplitude");
            label_Param2Name.Text = GlobalHashTable.GetString("PL_Gain");
            lab_From_Param1.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param1.Text = GlobalHashTable.GetString("MISC_to");
            lab_From_Param2.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param2.Text = GlobalHashTable.GetString("MISC_to");

            lab_Dynamic2.Text = GlobalHashTable.GetString("PL_Amplitude");
            label_Dynamic3.Text = GlobalHashTable.GetString("PL_Gain");
        }

        /// <summary>
        /// Work happens only when the text differs from ScreenVal. For example, if ScreenVal is
        /// "10" and the box holds "12", history gets (amplitude, "10"), ScreenVal becomes "12" and
        /// the command is sent. Leaving with "10" does nothing.
        /// </summary>
        public override void dtmSle_Param1_Leave(object sender, EventArgs e)
        {
            if ((_ProbeEndthresholdAmpObj != null) && (_ProbeEndthresholdAmpObj.ScreenVal != dtmSle_Param1.GetText()))
            {                
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_ProbeEndthresholdAmpObj, _ProbeEndthresholdAmpObj.ScreenVal);
                _ProbeEndthresholdAmpObj.SetScreenValFromControl(dtmSle_Param1.GetText());
                InvokeCommand();
            }
        }

        /// <summary>
        /// Same steps for the gain. InvokeCommand sends the current amplitude together with it.
        /// </summary>
        public override void dtmSle_Param2_Leave(object sender, EventArgs e)
        {
            if ((_ProbeEndThresholdGainObj != null) && (_ProbeEndThresholdGainObj.ScreenVal != dtmSle_Param2.GetText()))
            {
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_ProbeEndThresholdGainObj, _ProbeEndThresholdGainObj.ScreenVal);
                _ProbeEndThresholdGainObj.SetScreenValFromControl(dtmSle_Param2.GetText());
                InvokeCommand();
            }
        }

        #region InvokeCommand (Trigger Command)
        /// <summary>
        /// Re-reads the variables and firmware parameter on every call. With no amplitude
        /// parameter, nothing is set or sent.
        /// </summary>
        private void InvokeCommand()
        {
            if (_ProbeEndthresholdAmpObj == null)
                return;
            /* Check Firmware Version of Product */
            DTMVariable SetPulse = (DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData", "PulseType"));
            DTMVariable MeasureAmp = (DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData", "Amplitude"));
            DTMVariable MeasureGain = (DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData", "Gain"));
            RangeConfigParam MainCpu_Active_Firmware = (RangeConfigParam)(_Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer"));
            string FirmwareVersion = MainCpu_Active_Firmware.DeviceVal;
            string FW = string.Empty;

            UserDTMConversion.GetFirmwareVersion(FirmwareVersion);
            
            // FW carries the gain's GuiVal here, not a firmware string.
            if (_ProbeEndThresholdGainObj != null)
                FW = _ProbeEndThresholdGainObj.GuiVal;
            
            
            #region Allocate Value for DTM Command Pulse/Amplitude/Gain
            // The pulse type is always the fixed value "4". All three variables are set before the
            // thread starts, so SendCommand sees this call's values.
            SetPulse.SetGuiVal("4");
            MeasureAmp.SetGuiVal(_ProbeEndthresholdAmpObj.GuiVal);
            MeasureGain.SetGuiVal(FW);
            #endregion


            // The thread is added to GlobalData.ThreadPool and started; this method returns
            // without waiting for it.
            System.Threading.Thread _Thread = new System.Threading.Thread(new System.Threading.ThreadStart(SendCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(_Thread);
            _Thread.Start();
        }
        #endregion


        /// <summary>
        /// Mirrors the registrations in Init, with the same null guards, so only parameters that
        /// were bound get unbound.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            if (_ProbeEndthresholdAmpObj != null)
            {
                _ProbeEndthresholdAmpObj.UnRegisterCallBackForValue(dtmSle_Param1);
                _ProbeEndthresholdAmpObj.UnRegisterCallBacksForMin(dtmLabel_From_Param1);
                _ProbeEndthresholdAmpObj.UnRegisterCallBacksForMax(dtmLabel_To_Param1);
            }

            if (_ProbeEndThresholdGainObj != null)
            {
                _ProbeEndThresholdGainObj.UnRegisterCallBackForValue(dtmSle_Param2);
                _ProbeEndThresholdGainObj.UnRegisterCallBacksForMin(dtmLabel_From_Param2);
                _ProbeEndThresholdGainObj.UnRegisterCallBacksForMax(dtmLabel_To_Param2);
            }

        }


        #region UnInit
        /// <summary>
        /// Only clears the references and does not remove callbacks. Once these fields are null,
        /// UnRegisterCallBacks skips both parameters, so it has to run before UnInit for the
        /// controls to be unbound.
        /// </summary>
        public override void UnInit()
        {
            _ProbeEndthresholdAmpObj = null;
            _ProbeEndThresholdGainObj = null;

            base.UnInit();
        }
        #endregion
    }
}
