using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Test screen that puts current output 2 into fixed current mode at the value
    /// typed (command 66) and releases it again (command 66 with 0 mA).
    /// </summary>
    public class TestSetValueOutput2 : TestSetValueOutput
    {
        /// <summary>
        /// Same base screen as output 1, but with command 66 and the PVCurrent2 variable.
        /// </summary>
        public TestSetValueOutput2()
            : base("cmd_66", "PVCurrent2", "P_Current_Output_2_03", "MT_Set_output_2")
        {
        }

        protected override string ConfirmMessage(string current)
        {
            // A single space is put between the first text and the typed current.
            return GlobalHashTable.GetString("P_Calibration_Msg1") + " " + current + GlobalHashTable.GetString("P_Calibration_Msg3");
        }

        /// <summary>
        /// Command 66: fixed current of output 2 in mA, 0 leaves the fixed current mode.
        /// </summary>
        protected override void SetCommandVariables(string current)
        {
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode")).SetGuiVal("2");
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit")).SetGuiVal("39");
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output2CalibrationCurrent")).SetGuiVal(current);
        }
    }
}
