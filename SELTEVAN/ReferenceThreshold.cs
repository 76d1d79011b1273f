/*
 * Binds two range parameters from the parent's ConfigData, the reference amplitude
 * ("SP_ReferenceThreshold") and the reference gain ("SP_ReferenceGain"), to two edit controls and
 * their from/to labels on a Windows Forms threshold screen. Init looks up both parameters, fixes
 * the amplitude range to -1250..0 and registers the controls as value, minimum and maximum
 * listeners. When online, Init also sends a command at once. An edited value is recorded in the
 * parent's history, written into its parameter, and passed through InvokeCommand, which fills DTM
 * variables and runs the base SendCommand on a new thread. UnRegisterCallBacks, UnInit and
 * UpdateForUserLevel undo the registrations, drop the references and apply each parameter's access
 * state to its control.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using DTMOm = com.obdavio.dtmgen.DTMOm;



namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ReferenceThreshold.
	/// </summary>
	public class ReferenceThreshold :ThresholdBase
	{
        /// <summary>
        /// Amplitude parameter; null until Init and again after UnInit, so the handlers,
        /// UnRegisterCallBacks and UpdateForUserLevel test it before use.
        /// </summary>
        private DTMOm.RangeConfigParam _RefthresholdAmpObj = null;
        /// <summary>
        /// Gain parameter, with the same lifecycle and null checks as the amplitude parameter.
        /// </summary>
        private DTMOm.RangeConfigParam _RefThresholdGainObj = null;

		public ReferenceThreshold()
		{
            // Runs before Init, so both parameter fields are still null here and the
            // UpdateForUserLevel call inside only sets caption text.
            UpdateDisplayText();
		}

		public override void  Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
        {
            string fwVer;
            string str = string.Empty;		
            base.Init(Parent, ScreenTitle);
            RemoveDistanceparam();
                        
            _RefthresholdAmpObj = ((DTMOm.RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "SP_ReferenceThreshold"));

            DTMOm.RangeConfigParam dataFW = (DTMOm.RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
            str = dataFW.DeviceVal;
            fwVer = UserDTMConversion.GetFirmwareVersion(str);                            

            if (_RefthresholdAmpObj != null)
            {
                // Bounds are set as strings before the min and max listeners are registered below.
                // An amplitude of 100 or -1300 lies outside this range.
                _RefthresholdAmpObj.MaximumValue = "0";
                _RefthresholdAmpObj.MinimumValue = "-1250";
            }

            if (_RefthresholdAmpObj != null)
            {
                // Each control is initialised with the parent and the string lookup delegate
                // before it is registered as a listener on the parameter.
                dtmSle_Param1.Init(_Parent, new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _RefthresholdAmpObj.RegisterCallBacksForValue(dtmSle_Param1);


                dtmLabel_From_Param1.Init(_Parent, new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                // The from label is registered as the minimum listener and the to label as the
                // maximum listener, each cast to ListenerInterface.
                _RefthresholdAmpObj.RegisterCallBacksForMin((ListenerInterface)this.dtmLabel_From_Param1);


                dtmLabel_To_Param1.Init(_Parent, new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _RefthresholdAmpObj.RegisterCallBacksForMax((ListenerInterface)this.dtmLabel_To_Param1);
            }

            _RefThresholdGainObj = ((DTMOm.RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "SP_ReferenceGain"));
            if (_RefThresholdGainObj != null)
            {
                dtmSle_Param2.Init(_Parent, new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _RefThresholdGainObj.RegisterCallBacksForValue(dtmSle_Param2);


                dtmLabel_From_Param2.Init(_Parent, new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _RefThresholdGainObj.RegisterCallBacksForMin((ListenerInterface)this.dtmLabel_From_Param2);


                dtmLabel_To_Param2.Init(_Parent,new DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _RefThresholdGainObj.RegisterCallBacksForMax((ListenerInterface)this.dtmLabel_To_Param2);
            }

            // Online, the current amplitude and gain are sent immediately. Offline, the screen
            // only shows the values and no command is started.
            if (_Parent.MainDTMObject.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                InvokeCommand();
            }

            // Pressing Enter reuses the leave handlers. Because those handlers compare the text
            // with ScreenVal, a second trigger with unchanged text sends nothing.
            dtmSle_Param1.EnterKeyPressed += new System.EventHandler(this.dtmSle_Param1_Leave);
            dtmSle_Param2.EnterKeyPressed += new System.EventHandler(this.dtmSle_Param2_Leave);

            // Applies lock and enable state now that both parameter fields are set.
            UpdateForUserLevel();
        }

        public override void UpdateDisplayText()
        {
            // Amplitude and gain captions are written twice, also to lab_Dynamic2 and
            // label_Dynamic3.
            label_Param1Name.Text = GlobalHashTable.GetString("PL_Amplitude");          
            label_Param2Name.Text = GlobalHashTable.GetString("PL_Gain");
            lab_From_Param1.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param1.Text = GlobalHashTable.GetString("MISC_to");
            lab_From_Param2.Text = GlobalHashTable.GetString("MISC_from");
            lab_To_Param2.Text = GlobalHashTable.GetString("MISC_to");
            lab_Dynamic2.Text = GlobalHashTable.GetString("PL_Amplitude");
            label_Dynamic3.Text = GlobalHashTable.GetString("PL_Gain");

            UpdateForUserLevel();
        }

		/// <summary>
		/// Commits only when the text differs from ScreenVal. For example, with ScreenVal "-500"
		/// and text "-600", "-500" goes onto the history stack first, then the parameter takes
		/// "-600" and a command is sent.
		/// </summary>
		public override void dtmSle_Param1_Leave(object sender, System.EventArgs e)
		{
			if (_RefthresholdAmpObj != null)
            {
                if (_RefthresholdAmpObj.ScreenVal != dtmSle_Param1.GetText())
                {
                    // set the history stack
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_RefthresholdAmpObj, _RefthresholdAmpObj.ScreenVal);

                    // Must follow the history Add, which has to see the old ScreenVal before it is
                    // overwritten.
                    _RefthresholdAmpObj.SetScreenValFromControl(dtmSle_Param1.GetText());
                    InvokeCommand();
                }
            }
		}

		/// <summary>
		/// Same commit path as the amplitude handler, applied to the gain parameter and its
		/// control.
		/// </summary>
		public override void dtmSle_Param2_Leave(object sender, System.EventArgs e)
		{
			if (_RefThresholdGainObj != null)
            {
                if (_RefThresholdGainObj.ScreenVal != dtmSle_Param2.GetText())
                {
                    // set the history stack
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_RefThresholdGainObj, _RefThresholdGainObj.ScreenVal);

                    _RefThresholdGainObj.SetScreenValFromControl(dtmSle_Param2.GetText());
                    InvokeCommand();
                }
            }
		}

        /// <summary>
        /// Called from Init and both commit handlers. It copies the current GUI values of both
        /// parameters into the DTM variables that the base SendCommand uses.
        /// </summary>
        private void InvokeCommand()
        {
            string fwVer;

            DTMVariable _PulseTypeVariableObj = ((DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "PulseType"));
            DTMVariable _AmplitudeVariableObj = ((DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "Amplitude"));
            DTMVariable _GainVariableObj = ((DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "Gain"));
            
            DTMOm.RangeConfigParam dataFW = (DTMOm.RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
            string strFW = dataFW.DeviceVal;
            string strval = string.Empty;

            fwVer = UserDTMConversion.GetFirmwareVersion(strFW);
            // The gain value is read into strval before the variables are set, and the amplitude
            // value is read directly.
            strval = _RefThresholdGainObj.GuiVal;
            // Pulse type is always written as "0" on this screen.
            _PulseTypeVariableObj.SetGuiVal("0");
            _AmplitudeVariableObj.SetGuiVal(_RefthresholdAmpObj.GuiVal);
            _GainVariableObj.SetGuiVal(strval);

            // SendCommand runs on its own thread, so the UI handler returns without waiting. The
            // thread is added to the global ThreadPool list before it starts.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(base.SendCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(thread);
            thread.Start();            
        }

        /// <summary>
        /// Mirrors the registrations made in Init, using the same null checks. It must run before
        /// UnInit, because UnInit nulls the fields and the checks would then skip every unregister
        /// call.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Unregistering callbacks for threshold1
            if (_RefthresholdAmpObj != null)
            {
                _RefthresholdAmpObj.UnRegisterCallBackForValue((ParamValueListener)this.dtmSle_Param1);
                // Unregistering callbacks for labels and spin buttons
                _RefthresholdAmpObj.UnRegisterCallBacksForMin((ListenerInterface)this.dtmLabel_From_Param1);
                _RefthresholdAmpObj.UnRegisterCallBacksForMax((ListenerInterface)this.dtmLabel_To_Param1);
            }
		
            // Unregistering callbacks for threshold2
            if (_RefThresholdGainObj != null)
            {
                _RefThresholdGainObj.UnRegisterCallBackForValue((ParamValueListener)this.dtmSle_Param2);
                // Unregistering callbacks for labels and spin buttons
                _RefThresholdGainObj.UnRegisterCallBacksForMin((ListenerInterface)this.dtmLabel_From_Param2);
                _RefThresholdGainObj.UnRegisterCallBacksForMax((ListenerInterface)this.dtmLabel_To_Param2);
            }
        }

		/// <summary>
		/// Drops both parameter references, then lets the base class finish its own teardown.
		/// </summary>
		public override void UnInit()
		{
			//Clear the Class  Variables
			_RefthresholdAmpObj = null;
			this._RefThresholdGainObj = null;

			base.UnInit();
		}

        /// <summary>
        /// Three states per control. If not accessible, the control is read-only and shown as
        /// Locked. If accessible but not enabled, it is editable but disabled. Otherwise it is
        /// enabled with the parameter's ValueType.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            if (_RefthresholdAmpObj != null)
            {
                if (_RefthresholdAmpObj.IsAccessible == false)
                {
                    // In this branch Enabled is left as it was; only read-only and the Locked
                    // value type are set.
                    dtmSle_Param1.SetReadOnly(true);//Added for #3578, Operator Lockout.
                    dtmSle_Param1.SetValueType(DTMOm.BaseConfigParam.eValueType.Locked);//Added for EngLockout.
                }
                else
                {
                    // Read-only is cleared first, so a control locked by an earlier call becomes
                    // editable again.
                    dtmSle_Param1.SetReadOnly(false);
                    if (!_RefthresholdAmpObj.IsEnabled)
                    {
                        dtmSle_Param1.Enabled = false; // Disable the parameter if write privilege is not there
                    }
                    else
                    {
                        dtmSle_Param1.Enabled = true;
                    }
                    dtmSle_Param1.SetValueType(_RefthresholdAmpObj.ValueType);
                }
            }

            if (_RefThresholdGainObj != null)
            {
                if (_RefThresholdGainObj.IsAccessible == false)
                {
                    // Same handling as the amplitude control: read-only and shown as Locked.
                    dtmSle_Param2.SetReadOnly(true);//Added for #3578, Operator Lockout.
                    dtmSle_Param2.SetValueType(DTMOm.BaseConfigParam.eValueType.Locked);//Added for EngLockout.
                }
                else
                {
                    // Clears read-only for the gain control before Enabled and ValueType are set
                    // from the parameter.
                    dtmSle_Param2.SetReadOnly(false);
                    if (!_RefThresholdGainObj.IsEnabled)
                    {
                        dtmSle_Param2.Enabled = false; // Disable the parameter if write privilege is not there
                    }
                    else
                    {
                        dtmSle_Param2.Enabled = true;
                    }
                    dtmSle_Param2.SetValueType(_RefThresholdGainObj.ValueType);
                }
            }
        }
    }
}
