/*
 * Shows and edits the interface threshold amplitude and gain settings and pushes them to the
 * device. Init looks up the two range parameters and the threshold distance, binds each to its
 * value, minimum and maximum controls, and sends a command at once when the device is online.
 * Whenever an edited value differs from the stored screen value, the old value goes into the
 * screen history, the new one is stored, and a command is sent again. InvokeCommand copies the
 * current values into the shared pulse type, amplitude and gain variables and starts SendCommand
 * on a new thread. UnRegisterCallBacks undoes the bindings and UnInit drops the parameter
 * references.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using ExternalControls;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Screen for the interface threshold amplitude and gain settings.
	/// </summary>
	public class InterfaceThreshold : ThresholdBase
	{
		/// <summary>
		/// Both stay null until Init finds the matching parameter, and UnInit sets them back to
		/// null, so every handler checks them first.
		/// </summary>
		private RangeConfigParam _InterfacethresholdAmpObj = null;
		private RangeConfigParam _InterfaceThresholdGainObj = null;

		// Construtor
		public InterfaceThreshold():base()
		{    
			// Labels get their localized text at construction, before Init has run.
			UpdateDisplayText();
		}

		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			base.Init(Parent, ScreenTitle);

			string sDeviceVal = string.Empty;
			// Getting param Object
			_InterfacethresholdAmpObj = (RangeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData", "InterfaceThreshold");

			// The firmware parameter is cast without a null check, so Init depends on this entry
			// existing in ConfigData.
			RangeConfigParam _TSR_Strategy = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
			sDeviceVal = _TSR_Strategy.DeviceVal;
			UserDTMConversion.GetFirmwareVersion(sDeviceVal);

			if(_InterfacethresholdAmpObj != null)
			{
				// Fixes the amplitude range at 0 to 1250, as strings, before the min and max
				// labels below are registered.
				_InterfacethresholdAmpObj.MaximumValue="1250";	
				_InterfacethresholdAmpObj.MinimumValue="0";	
			}

			// Setting properties for Param 1 selectcontrol
			if(_InterfacethresholdAmpObj != null)
			{		
					
				dtmSle_Param1.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				// After registration, changes to the parameter's value, minimum and maximum are
				// pushed to these three controls.
				_InterfacethresholdAmpObj.RegisterCallBacksForValue(dtmSle_Param1);

				// Setting properties for Param 1 Left Button
				dtmLabel_From_Param1.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_InterfacethresholdAmpObj.RegisterCallBacksForMin(dtmLabel_From_Param1);

				// Setting properties for Param 1 Right Button
				dtmLabel_To_Param1.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_InterfacethresholdAmpObj.RegisterCallBacksForMax(dtmLabel_To_Param1);
			
			}

			// Getting param Object
			_InterfaceThresholdGainObj = (RangeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData", "InterfaceThresholdGain");

			// Setting properties for Param 2 selectcontrol
			if(_InterfaceThresholdGainObj != null)
			{		
				dtmSle_Param2.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_InterfaceThresholdGainObj.RegisterCallBacksForValue(dtmSle_Param2);

				// Setting properties for Param 2 Left Button
				dtmLabel_From_Param2.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_InterfaceThresholdGainObj.RegisterCallBacksForMin(dtmLabel_From_Param2);

				// Setting properties for Param 2 Right Button
				dtmLabel_To_Param2.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_InterfaceThresholdGainObj.RegisterCallBacksForMax(dtmLabel_To_Param2);
			}

			// Getting param Object
			_Dynamic_DistanceObj = (RangeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData", "ThresholdDistance");

			// Setting properties for Param 1 selectcontrol
			if(_Dynamic_DistanceObj != null)
			{		
				dtmSle_Dynamic1.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				_Dynamic_DistanceObj.RegisterCallBacksForValue(dtmSle_Dynamic1);

				// The threshold distance is shown but cannot be edited here, so it gets no leave
				// handler.
				dtmSle_Dynamic1.SetReadOnly(true);
			}

			// Only an online device gets the initial send; offline, the values are just bound to
			// the controls.
			if(_Parent.MainDTMObject.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				InvokeCommand();
			}	
			// Pressing Enter runs the same path as leaving the field, so a value can be committed
			// without moving focus.
			dtmSle_Param1.EnterKeyPressed += new EventHandler(dtmSle_Param1_Leave);
			dtmSle_Param2.EnterKeyPressed += new EventHandler(dtmSle_Param2_Leave);
		}

		public override void UpdateDisplayText()
		{
			// Updating display text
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
		
		
		// OnLeave of dtmSle_Param1
		public override void dtmSle_Param1_Leave(Object sender, System.EventArgs e)
		{
			// Validating the value
			if(_InterfacethresholdAmpObj != null &&
				_InterfacethresholdAmpObj.ScreenVal != dtmSle_Param1.GetText())
			{
                // The history entry is added before the overwrite so it keeps the previous screen
                // value; swapping the two lines would record the new value instead.
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_InterfacethresholdAmpObj, _InterfacethresholdAmpObj.ScreenVal);
				_InterfacethresholdAmpObj.SetScreenValFromControl(dtmSle_Param1.GetText());
				InvokeCommand();
			}
		} 

		// OnLeave of dtmSle_Param2
		public override void dtmSle_Param2_Leave(Object sender, System.EventArgs e)
		{
			// Validating the value
			if(_InterfaceThresholdGainObj != null &&
				_InterfaceThresholdGainObj.ScreenVal != dtmSle_Param2.GetText())
			{
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(_InterfaceThresholdGainObj, _InterfaceThresholdGainObj.ScreenVal);
				_InterfaceThresholdGainObj.SetScreenValFromControl(dtmSle_Param2.GetText());
				InvokeCommand();
			}
		} 

		private void InvokeCommand()
		{
			// Returns without sending when there is no amplitude parameter, but a missing gain
			// parameter still sends.
			if(_InterfacethresholdAmpObj == null)
				return;
			DTMVariable PulseTypeObj = (DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData", "PulseType");
			DTMVariable AmplitudeObj = (DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData", "Amplitude");
			DTMVariable GainObj = (DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData", "Gain");
			RangeConfigParam FirmwareObj = (RangeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
			string sDeviceVal = FirmwareObj.DeviceVal;
			string sGainVal = string.Empty;
			UserDTMConversion.GetFirmwareVersion(sDeviceVal);
			// With no gain parameter, gain is sent as an empty string.
			if(_InterfaceThresholdGainObj != null)
				sGainVal = _InterfaceThresholdGainObj.GuiVal;

			// The pulse type is always set to "3", while amplitude and gain come from the GUI
			// values of the two screen parameters.
			PulseTypeObj.SetGuiVal("3");
			AmplitudeObj.SetGuiVal(_InterfacethresholdAmpObj.GuiVal);
			GainObj.SetGuiVal(sGainVal);
			
			// SendCommand runs on its own thread so the screen does not wait for the device. The
			// thread is added to the shared pool before it is started.
			Thread thr = new Thread(new ThreadStart(SendCommand));	
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
			thr.Start();
		}
		/// <summary>
		/// Removes every binding made in Init, with the same null checks, so controls stop
		/// receiving parameter updates after the screen closes.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			if(_InterfacethresholdAmpObj != null)
			{
				_InterfacethresholdAmpObj.UnRegisterCallBackForValue(dtmSle_Param1);
				_InterfacethresholdAmpObj.UnRegisterCallBacksForMin(dtmLabel_From_Param1);
				_InterfacethresholdAmpObj.UnRegisterCallBacksForMax(dtmLabel_To_Param1);
			}

			if(_InterfaceThresholdGainObj != null)
			{
				_InterfaceThresholdGainObj.UnRegisterCallBackForValue(dtmSle_Param2);
				_InterfaceThresholdGainObj.UnRegisterCallBacksForMin(dtmLabel_From_Param2);
				_InterfaceThresholdGainObj.UnRegisterCallBacksForMax(dtmLabel_To_Param2);
			}

			if(_Dynamic_DistanceObj != null)
			{
				_Dynamic_DistanceObj.UnRegisterCallBackForValue(dtmSle_Dynamic1);
			}
		}


		public override void UnInit()
		{
			// With these fields cleared, a later leave or Enter event does nothing and
			// InvokeCommand returns early.
			_InterfacethresholdAmpObj = null;
			_InterfaceThresholdGainObj = null;
			base.UnInit();
		}
	}
}
