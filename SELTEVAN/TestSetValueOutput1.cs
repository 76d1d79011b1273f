using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    /// <summary>
    /// Test screen that puts current output 1 into fixed current mode at the value
    /// typed (command 40) and releases it again (command 40 with 0 mA).
    /// </summary>
    public class TestSetValueOutput1 : TestSetValueOutput
    {
        /// <summary>
        /// Passes command 40 and the PVCurrent variable to the shared base screen.
        /// </summary>
        public TestSetValueOutput1()
            : base("cmd_40", "PVCurrent", "P_Current_Output_02", "MT_Set_Output_1")
        {
        }

        /// <summary>
        /// Also follows the device status of output 1 (it leaves the fixed current mode).
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            base.Init(Parent, ScreenTitle);
            // Each Init adds one more subscription. Pair it with one StopCommandIfRunning so the
            // handler runs once per status change.
            _Parent.MainDTMObject.GlobalData.delg_PVAnalogOutput_Status_Changed += new DTMGlobalData.PVAnalogOutput_Status_Changed(this.On_PVAnalogOutput_Status_Changed);
        }

        /// <summary>
        /// Stops following the status, then releases the output if it is fixed.
        /// </summary>
        public override void StopCommandIfRunning()
        {
            // A new delegate instance still removes the one added in Init, because delegates
            // compare equal by target and method. The subscription goes before the base release,
            // so the status change that release causes is no longer followed.
            _Parent.MainDTMObject.GlobalData.delg_PVAnalogOutput_Status_Changed -= new DTMGlobalData.PVAnalogOutput_Status_Changed(this.On_PVAnalogOutput_Status_Changed);
            base.StopCommandIfRunning();
        }

        protected override string ConfirmMessage(string current)
        {
            // The typed current sits directly between two localized texts, with no separator added
            // here.
            return GlobalHashTable.GetString("P_Calibration_Msg2") + current + GlobalHashTable.GetString("P_Calibration_Msg3");
        }

        /// <summary>
        /// Command 40: fixed current in mA, 0 leaves the fixed current mode.
        /// </summary>
        protected override void SetCommandVariables(string current)
        {
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output1CalibrationCurrent")).SetGuiVal(current);
        }
    }
}
