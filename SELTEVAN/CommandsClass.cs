/*
 * Builds the HART command objects used by this program and registers each one with the application
 * data manager under a string name. The constructor stores the object model and the manager, then
 * runs Init. For each command, Init creates a DTMHartCommand, sets its command number and IO type,
 * and attaches input and output parameters that wrap variables taken from the object model. It
 * then attaches the response codes the command lists and hands the finished object to
 * addCmdObject. Several commands name the same variable, and some command numbers are registered
 * more than once under different names, so callers have to pick a command by its name, not by its
 * number.
 */
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    /// <summary>
    /// Holds one field per command object next to the copy given to the manager. In this class the
    /// fields are written only by Init. Init is public, so a second call builds fresh objects and
    /// passes them to addCmdObject under the same names again; what the manager then does with a
    /// repeated name depends on addCmdObject.
    /// </summary>
    public class CommandsClass
    {
        /// <summary>
        /// Object model that supplies every parameter variable. Most come from DTMVariableData_Var.
        /// The threshold results of 172, SnapshotEnd_var of 183 and ResetType_var of 136 come from
        /// ConfigData_Var. Init dereferences this on its first attach, so it must be set before
        /// Init runs.
        /// </summary>
        MainDTMOm _attr;

        /// <summary>
        /// Registry that receives each finished command through addCmdObject. The string name given
        /// there is the only thing that tells apart the objects that share one command number, such
        /// as the bulk triples, 132 and 132_hex, or 168 and 168_old.
        /// </summary>
        com.obdavio.dtmgen.csguilib.MCAppDataMngr _appMngr;

        /// <summary>
        /// Bulk transfers use three objects with one command number: start, actual and terminate.
        /// In each triple only the start object carries parameters. The actual and terminate
        /// objects carry nothing but response code 0.
        /// </summary>
        private DTMHartCommand _cmd_161_start_bulk = null;
        private DTMHartCommand _cmd_161_actual_bulk = null;
        private DTMHartCommand _cmd_161_terminate_bulk = null;
        /// <summary>
        /// 137 to 140 work in two pairs. 137 and 138 both name TypeOfDebugActionNLT_var. 139 and
        /// 140 both name the same nine debug variables.
        /// </summary>
        private DTMHartCommand _cmd_137 = null;
        private DTMHartCommand _cmd_138 = null;
        private DTMHartCommand _cmd_139 = null;
        private DTMHartCommand _cmd_140 = null;
        /// <summary>
        /// Commands 2, 40, 45 and 46 all report into PVCurrent_var. Commands 60, 66, 67 and 68
        /// report into PVCurrent2_var.
        /// </summary>
        private DTMHartCommand _cmd_2 = null;
        private DTMHartCommand _cmd_40 = null;
        private DTMHartCommand _cmd_45 = null;
        private DTMHartCommand _cmd_46 = null;
        private DTMHartCommand _cmd_66 = null;
        private DTMHartCommand _cmd_67 = null;
        private DTMHartCommand _cmd_68 = null;
        /// <summary>
        /// The 189, 178 and 170 triples are all READ. Their start objects differ only in that 189
        /// also sends ConfigDataType_var.
        /// </summary>
        private DTMHartCommand _cmd_189_start_bulk = null;
        private DTMHartCommand _cmd_189_actual_bulk = null;
        private DTMHartCommand _cmd_189_terminate_bulk = null;
        private DTMHartCommand _cmd_60 = null;
        private DTMHartCommand _cmd_176 = null;
        private DTMHartCommand _cmd_177 = null;
        private DTMHartCommand _cmd_178_start_bulk = null;
        private DTMHartCommand _cmd_178_actual_bulk = null;
        private DTMHartCommand _cmd_178_terminate_bulk = null;
        private DTMHartCommand _cmd_170_start_bulk = null;
        private DTMHartCommand _cmd_170_actual_bulk = null;
        private DTMHartCommand _cmd_170_terminate_bulk = null;
        /// <summary>
        /// The 188 and 143 triples are READWRITE. Their start objects send NumberOfBytesToWrite_var
        /// instead of reading NumberOfBytes_var.
        /// </summary>
        private DTMHartCommand _cmd_188_start_bulk = null;
        private DTMHartCommand _cmd_188_actual_bulk = null;
        private DTMHartCommand _cmd_188_terminate_bulk = null;
        private DTMHartCommand _cmd_135 = null;
        private DTMHartCommand _cmd_142_start_bulk = null;
        private DTMHartCommand _cmd_142_actual_bulk = null;
        private DTMHartCommand _cmd_142_terminate_bulk = null;
        private DTMHartCommand _cmd_143_start_bulk = null;
        private DTMHartCommand _cmd_143_actual_bulk = null;
        private DTMHartCommand _cmd_143_terminate_bulk = null;
        private DTMHartCommand _cmd_172 = null;
        private DTMHartCommand _cmd_181 = null;
        private DTMHartCommand _cmd_183 = null;
        private DTMHartCommand _cmd_136 = null;
        private DTMHartCommand _cmd_134 = null;
        private DTMHartCommand _cmd_130 = null;
        private DTMHartCommand _cmd_131 = null;
        /// <summary>
        /// In Init the 190 and 194 triples are built with the actual object before the start
        /// object. Because registration goes by name, this order does not change which object a
        /// caller gets.
        /// </summary>
        private DTMHartCommand _cmd_190_actual_bulk = null;
        private DTMHartCommand _cmd_190_start_bulk = null;
        private DTMHartCommand _cmd_190_terminate_bulk = null;
        private DTMHartCommand _cmd_144 = null;
        private DTMHartCommand _cmd_147 = null;
        private DTMHartCommand _cmd_38 = null;
        private DTMHartCommand _cmd_41 = null;
        private DTMHartCommand _cmd_42 = null;
        private DTMHartCommand _cmd_48 = null;
        private DTMHartCommand _cmd_194_actual_bulk = null;
        private DTMHartCommand _cmd_194_start_bulk = null;
        private DTMHartCommand _cmd_194_terminate_bulk = null;
        /// <summary>
        /// _cmd_132 and _cmd_132_hex share number 132 and the ConfigID_var input. They differ only
        /// in the variable that takes the second output.
        /// </summary>
        private DTMHartCommand _cmd_132 = null;
        private DTMHartCommand _cmd_132_hex = null;
        private DTMHartCommand _cmd_133 = null;
        private DTMHartCommand _cmd_168 = null;
        /// <summary>
        /// _cmd_168 and _cmd_168_old share number 168 but attach different snapshot variables and
        /// different response codes.
        /// </summary>
        private DTMHartCommand _cmd_168_old = null;
        private DTMHartCommand _cmd_169 = null;
        private DTMHartCommand _cmd_174 = null;
        private DTMHartCommand _cmd_175 = null;
        private DTMHartCommand _cmd_196 = null;
        private DTMHartCommand _cmd_198 = null;
        private DTMHartCommand _cmd_164 = null;
        private DTMHartCommand _cmd_33 = null;
        private DTMHartCommand _cmd_151 = null;

        /// <summary>
        /// The fields are assigned before Init because Init reads both of them. With a null attr_,
        /// Init fails at the first MaskByte_var access, after _cmd_161_start_bulk is created but
        /// before anything is registered. With a null appMngr, it fails at the first addCmdObject
        /// call, once that first command is fully built.
        /// </summary>
        public CommandsClass(com.obdavio.dtmgen.csguilib.MCAppDataMngr appMngr, MainDTMOm attr_)
        {
            _attr = attr_;
            _appMngr = appMngr;
            Init();
        }
        /// <summary>
        /// Each command follows the same steps: construct it, set CommandNumber and IOType, attach
        /// inputs, then outputs, then response codes, and register it last, so the manager only
        /// gets an object that is already configured. Every parameter is built with -1 as its first
        /// argument, and every response code entry uses the text "(null)". The commands differ only
        /// in number, IO type, variables and listed codes.
        /// </summary>
        public void Init()
        {
            _cmd_161_start_bulk = new DTMHartCommand();
            _cmd_161_start_bulk.CommandNumber = 161;
            _cmd_161_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            // MaskByte_var goes out as the request value and is also listed first among the
            // outputs. The reply's mask and byte count are therefore bound to variables the caller
            // can read after the exchange.
            _cmd_161_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.MaskByte_var));
            _cmd_161_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.MaskByte_var));
            // NumberOfBytes_var is also the start-step output named by 189, 178, 170, 142 and 194.
            // These bulk reads all report their byte count through one variable name.
            _cmd_161_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            // Code 0 is listed with the ErrorMessage display option. Each command here lists code
            // 0; they differ in which other codes they add and in the display option used for
            // them.
            _cmd_161_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_161_start_bulk", _cmd_161_start_bulk);
            // No parameters are bound to the actual step. In this class nothing ties the
            // transferred bytes to any variable of the object model.
            _cmd_161_actual_bulk = new DTMHartCommand();
            _cmd_161_actual_bulk.CommandNumber = 161;
            _cmd_161_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_161_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_161_actual_bulk", _cmd_161_actual_bulk);
            // The terminate step reuses number 161 and READ, like the other two steps. Only the
            // name "cmd_161_terminate_bulk" tells it apart from them in the manager.
            _cmd_161_terminate_bulk = new DTMHartCommand();
            _cmd_161_terminate_bulk.CommandNumber = 161;
            _cmd_161_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_161_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_161_terminate_bulk", _cmd_161_terminate_bulk);
            // 137 is READWRITE and sends TypeOfDebugActionNLT_var, then lists that same variable
            // as its only output, so the reply binds to the value that was sent.
            _cmd_137 = new DTMHartCommand();
            _cmd_137.CommandNumber = 137;
            _cmd_137.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_137.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfDebugActionNLT_var));
            _cmd_137.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfDebugActionNLT_var));

            _cmd_137.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_137", _cmd_137);
            // 138 is READ, with TypeOfDebugActionNLT_var as its only output and no input. It reads
            // back the variable that 137 sends.
            _cmd_138 = new DTMHartCommand();
            _cmd_138.CommandNumber = 138;
            _cmd_138.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_138.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfDebugActionNLT_var));

            _cmd_138.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_138", _cmd_138);
            // 139 is WRITE but still lists outputs. The nine debug variables attached as inputs
            // are attached again, in the same order, as outputs.
            _cmd_139 = new DTMHartCommand();
            _cmd_139.CommandNumber = 139;
            _cmd_139.IOType = DTMGlobalData.CommandIOType.WRITE;

            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCTMSC_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCBM_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugConfigMgr_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugUpgradeMgr_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHartMgr_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSensorModule_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHMI_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSelfTestManager_var));
            _cmd_139.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugCurrentOpMgr_var));
            // This output list repeats the nine inputs above in the same sequence, starting with
            // DebugGDCTMSC_var and ending with DebugCurrentOpMgr_var.
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCTMSC_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCBM_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugConfigMgr_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugUpgradeMgr_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHartMgr_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSensorModule_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHMI_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSelfTestManager_var));
            _cmd_139.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugCurrentOpMgr_var));

            _cmd_139.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_139", _cmd_139);
            // 140 is READ, takes no input, and lists the same nine debug variables in the same
            // order as 139. A reply to either command binds to the same set of variables.
            _cmd_140 = new DTMHartCommand();
            _cmd_140.CommandNumber = 140;
            _cmd_140.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCTMSC_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugGDCBM_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugConfigMgr_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugUpgradeMgr_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHartMgr_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSensorModule_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugHMI_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugSelfTestManager_var));
            _cmd_140.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DebugCurrentOpMgr_var));

            _cmd_140.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_140", _cmd_140);
            // Command 2 takes no input and returns PVCurrent_var and PVRange_var. Commands 40, 45
            // and 46 also report into PVCurrent_var.
            _cmd_2 = new DTMHartCommand();
            _cmd_2.CommandNumber = 2;
            _cmd_2.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_2.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent_var));
            _cmd_2.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVRange_var));

            _cmd_2.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_2", _cmd_2);
            // 40, 45 and 46 are each READWRITE with one input and one output. Each sends a
            // different output-one calibration variable, but all three list PVCurrent_var as their
            // output.
            _cmd_40 = new DTMHartCommand();
            _cmd_40.CommandNumber = 40;
            _cmd_40.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_40.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Output1CalibrationCurrent_var));
            _cmd_40.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent_var));

            _cmd_40.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_40", _cmd_40);
            _cmd_45 = new DTMHartCommand();
            _cmd_45.CommandNumber = 45;
            _cmd_45.IOType = DTMGlobalData.CommandIOType.READWRITE;

            // 45 sends DTMOutput1LowerCalibration4mA_var where 40 sends
            // Output1CalibrationCurrent_var. The response is bound exactly as in 40.
            _cmd_45.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DTMOutput1LowerCalibration4mA_var));
            _cmd_45.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent_var));

            _cmd_45.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_45", _cmd_45);
            _cmd_46 = new DTMHartCommand();
            _cmd_46.CommandNumber = 46;
            _cmd_46.IOType = DTMGlobalData.CommandIOType.READWRITE;

            // 46 sends DTMOutput1UpperCalibration20mA_var. It otherwise matches 45 in IO type,
            // output and response code.
            _cmd_46.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DTMOutput1UpperCalibration20mA_var));
            _cmd_46.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent_var));

            _cmd_46.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_46", _cmd_46);
            // 66, 67 and 68 are WRITE. Each sends AnalogOutputNumberCode_var and
            // AnalogOutputUnit_var and lists them again as outputs. They differ only in the third
            // input, and all three list PVCurrent2_var as the third output.
            _cmd_66 = new DTMHartCommand();
            _cmd_66.CommandNumber = 66;
            _cmd_66.IOType = DTMGlobalData.CommandIOType.WRITE;

            _cmd_66.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_66.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_66.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Output2CalibrationCurrent_var));
            _cmd_66.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_66.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_66.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent2_var));

            _cmd_66.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_66", _cmd_66);
            _cmd_67 = new DTMHartCommand();
            _cmd_67.CommandNumber = 67;
            _cmd_67.IOType = DTMGlobalData.CommandIOType.WRITE;

            // 67 sends DTMOutput2LowerCalibration4mA_var as its third input. Its other inputs and
            // its outputs match 66.
            _cmd_67.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_67.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_67.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DTMOutput2LowerCalibration4mA_var));
            _cmd_67.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_67.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_67.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent2_var));

            _cmd_67.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_67", _cmd_67);
            _cmd_68 = new DTMHartCommand();
            _cmd_68.CommandNumber = 68;
            _cmd_68.IOType = DTMGlobalData.CommandIOType.WRITE;

            // 68 sends DTMOutput2UpperCalibration20mA_var as its third input. Its other inputs and
            // its outputs match 66 and 67.
            _cmd_68.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_68.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_68.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DTMOutput2UpperCalibration20mA_var));
            _cmd_68.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_68.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_68.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent2_var));

            _cmd_68.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_68", _cmd_68);
            // The 189 start step is READ but sends ConfigDataType_var. Its only output is
            // NumberOfBytes_var.
            _cmd_189_start_bulk = new DTMHartCommand();
            _cmd_189_start_bulk.CommandNumber = 189;
            _cmd_189_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_189_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigDataType_var));
            _cmd_189_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            _cmd_189_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_189_start_bulk", _cmd_189_start_bulk);
            // Like the 161 actual step, this object carries no parameters, only response code 0.
            _cmd_189_actual_bulk = new DTMHartCommand();
            _cmd_189_actual_bulk.CommandNumber = 189;
            _cmd_189_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_189_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_189_actual_bulk", _cmd_189_actual_bulk);
            _cmd_189_terminate_bulk = new DTMHartCommand();
            _cmd_189_terminate_bulk.CommandNumber = 189;
            _cmd_189_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_189_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_189_terminate_bulk", _cmd_189_terminate_bulk);
            // 60 is READ but sends AnalogOutputNumberCode_var and lists it again as the first
            // output. It then lists unit, PVCurrent2_var and PVRange2_var. These are the same
            // names 66 to 68 use, plus a range variable like the one command 2 returns.
            _cmd_60 = new DTMHartCommand();
            _cmd_60.CommandNumber = 60;
            _cmd_60.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_60.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_60.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputNumberCode_var));
            _cmd_60.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AnalogOutputUnit_var));
            _cmd_60.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVCurrent2_var));
            _cmd_60.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PVRange2_var));

            _cmd_60.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_60", _cmd_60);
            // 176 is READ, sends Oscilloscope_Gain_var and returns OscilloscopeGeneralData_var. It
            // lists code 32 besides 0.
            _cmd_176 = new DTMHartCommand();
            _cmd_176.CommandNumber = 176;
            _cmd_176.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_176.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Oscilloscope_Gain_var));
            _cmd_176.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.OscilloscopeGeneralData_var));

            _cmd_176.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            // On 176, code 32 uses ErrorMessage. On 135 the same number uses InformationMessage,
            // so the display option belongs to each command's own list, not to the number.
            _cmd_176.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_176", _cmd_176);
            // 177 is READ with no input and a single output, OscilloscopeStatusPercentage_var.
            _cmd_177 = new DTMHartCommand();
            _cmd_177.CommandNumber = 177;
            _cmd_177.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_177.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.OscilloscopeStatusPercentage_var));

            _cmd_177.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_177", _cmd_177);
            // The 178 start step has no input. It only returns NumberOfBytes_var, unlike the 161
            // and 189 start steps, which send a value first.
            _cmd_178_start_bulk = new DTMHartCommand();
            _cmd_178_start_bulk.CommandNumber = 178;
            _cmd_178_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_178_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            _cmd_178_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_178_start_bulk", _cmd_178_start_bulk);
            _cmd_178_actual_bulk = new DTMHartCommand();
            _cmd_178_actual_bulk.CommandNumber = 178;
            _cmd_178_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_178_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_178_actual_bulk", _cmd_178_actual_bulk);
            _cmd_178_terminate_bulk = new DTMHartCommand();
            _cmd_178_terminate_bulk.CommandNumber = 178;
            _cmd_178_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_178_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_178_terminate_bulk", _cmd_178_terminate_bulk);
            // The 170 triple has the same shape as 178: a start step with NumberOfBytes_var as its
            // only output, then bare actual and terminate steps.
            _cmd_170_start_bulk = new DTMHartCommand();
            _cmd_170_start_bulk.CommandNumber = 170;
            _cmd_170_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_170_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            _cmd_170_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_170_start_bulk", _cmd_170_start_bulk);
            _cmd_170_actual_bulk = new DTMHartCommand();
            _cmd_170_actual_bulk.CommandNumber = 170;
            _cmd_170_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_170_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_170_actual_bulk", _cmd_170_actual_bulk);
            _cmd_170_terminate_bulk = new DTMHartCommand();
            _cmd_170_terminate_bulk.CommandNumber = 170;
            _cmd_170_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_170_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_170_terminate_bulk", _cmd_170_terminate_bulk);
            // All three 188 objects are READWRITE. The start step sends NumberOfBytesToWrite_var
            // and lists no output, so nothing from its reply is bound to a variable here.
            _cmd_188_start_bulk = new DTMHartCommand();
            _cmd_188_start_bulk.CommandNumber = 188;
            _cmd_188_start_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_188_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytesToWrite_var));

            _cmd_188_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_188_start_bulk", _cmd_188_start_bulk);
            // The 188 actual and terminate steps carry only response code 0. They have no
            // parameters, like the read triples.
            _cmd_188_actual_bulk = new DTMHartCommand();
            _cmd_188_actual_bulk.CommandNumber = 188;
            _cmd_188_actual_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_188_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_188_actual_bulk", _cmd_188_actual_bulk);
            _cmd_188_terminate_bulk = new DTMHartCommand();
            _cmd_188_terminate_bulk.CommandNumber = 188;
            _cmd_188_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_188_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_188_terminate_bulk", _cmd_188_terminate_bulk);
            // 135 is READ and returns ConfigVersion_var. It lists code 32 with InformationMessage
            // besides code 0.
            _cmd_135 = new DTMHartCommand();
            _cmd_135.CommandNumber = 135;
            _cmd_135.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_135.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigVersion_var));

            _cmd_135.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_135.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.InformationMessage));
            _appMngr.addCmdObject("cmd_135", _cmd_135);
            // The 142 start step sends TypeOfTable_var, lists it again as an output and adds
            // NumberOfBytes_var. So the table type in the reply binds to the same variable that
            // chose it.
            _cmd_142_start_bulk = new DTMHartCommand();
            _cmd_142_start_bulk.CommandNumber = 142;
            _cmd_142_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_142_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfTable_var));
            _cmd_142_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfTable_var));
            _cmd_142_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            _cmd_142_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_142_start_bulk", _cmd_142_start_bulk);
            _cmd_142_actual_bulk = new DTMHartCommand();
            _cmd_142_actual_bulk.CommandNumber = 142;
            _cmd_142_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_142_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_142_actual_bulk", _cmd_142_actual_bulk);
            _cmd_142_terminate_bulk = new DTMHartCommand();
            _cmd_142_terminate_bulk.CommandNumber = 142;
            _cmd_142_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_142_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_142_terminate_bulk", _cmd_142_terminate_bulk);
            // The 143 start step is READWRITE and sends TypeOfTable_var and
            // NumberOfBytesToWrite_var, with no outputs. It names the same table-type variable as
            // 142.
            _cmd_143_start_bulk = new DTMHartCommand();
            _cmd_143_start_bulk.CommandNumber = 143;
            _cmd_143_start_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_143_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.TypeOfTable_var));
            _cmd_143_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytesToWrite_var));

            _cmd_143_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_143_start_bulk", _cmd_143_start_bulk);
            _cmd_143_actual_bulk = new DTMHartCommand();
            _cmd_143_actual_bulk.CommandNumber = 143;
            _cmd_143_actual_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_143_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_143_actual_bulk", _cmd_143_actual_bulk);
            _cmd_143_terminate_bulk = new DTMHartCommand();
            _cmd_143_terminate_bulk.CommandNumber = 143;
            _cmd_143_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_143_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_143_terminate_bulk", _cmd_143_terminate_bulk);
            // 172 is READ and sends three variables from DTMVariableData_Var. Its four outputs are
            // taken from ConfigData_Var instead, so its request and reply use different
            // collections of the object model.
            _cmd_172 = new DTMHartCommand();
            _cmd_172.CommandNumber = 172;
            _cmd_172.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_172.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.PulseType_var));
            _cmd_172.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Amplitude_var));
            _cmd_172.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Gain_var));
            _cmd_172.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ThresholdResponse_var));
            _cmd_172.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ThresholdDistance_var));
            _cmd_172.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ThresholdAmplitude_var));
            _cmd_172.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ThresholdGain_var));

            _cmd_172.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_172", _cmd_172);
            // 181 is READ and returns DielectricConstant_var. It lists codes 0 and 9, both with
            // ErrorMessage.
            _cmd_181 = new DTMHartCommand();
            _cmd_181.CommandNumber = 181;
            _cmd_181.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_181.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DielectricConstant_var));

            _cmd_181.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_181.AttachResponseCode(new DTMHartResponseCode(9, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_181", _cmd_181);
            // 183 is READ with a single output, SnapshotEnd_var, taken from ConfigData_Var and not
            // from DTMVariableData_Var.
            _cmd_183 = new DTMHartCommand();
            _cmd_183.CommandNumber = 183;
            _cmd_183.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_183.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.SnapshotEnd_var));

            _cmd_183.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_183", _cmd_183);
            // 136 is WRITE and uses ResetType_var from ConfigData_Var as both its only input and
            // its only output.
            _cmd_136 = new DTMHartCommand();
            _cmd_136.CommandNumber = 136;
            _cmd_136.IOType = DTMGlobalData.CommandIOType.WRITE;

            _cmd_136.AttachInputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ResetType_var));
            _cmd_136.AttachOutputParameters(new DTMCommandParameter(-1, _attr.ConfigData_Var.ResetType_var));

            _cmd_136.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_136", _cmd_136);
            // 134 is READWRITE with one input, ConfigWriteCommitOption_var, and no output. Its
            // code 9 uses InformationMessage, while 181, 169, 174 and 175 list 9 with
            // ErrorMessage.
            _cmd_134 = new DTMHartCommand();
            _cmd_134.CommandNumber = 134;
            _cmd_134.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_134.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigWriteCommitOption_var));

            _cmd_134.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_134.AttachResponseCode(new DTMHartResponseCode(9, "(null)", DTMHartResponseCode.DisplayOption.InformationMessage));
            _appMngr.addCmdObject("cmd_134", _cmd_134);
            // 130 is READ with no input. It returns four version variables in this order:
            // BackEndActiveVer_var, BackEndNonActiveVer_var, CompCPUActiveVer_var and
            // CompCPUNonActiveVer_var.
            _cmd_130 = new DTMHartCommand();
            _cmd_130.CommandNumber = 130;
            _cmd_130.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_130.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.BackEndActiveVer_var));
            _cmd_130.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.BackEndNonActiveVer_var));
            _cmd_130.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.CompCPUActiveVer_var));
            _cmd_130.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.CompCPUNonActiveVer_var));

            _cmd_130.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_130", _cmd_130);
            // 131 is READ, sends FirmWareType_var and lists it again as its output. The 190 start
            // step also names FirmWareType_var, as its first input and its only output.
            _cmd_131 = new DTMHartCommand();
            _cmd_131.CommandNumber = 131;
            _cmd_131.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_131.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.FirmWareType_var));
            _cmd_131.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.FirmWareType_var));

            _cmd_131.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_131", _cmd_131);
            // The 190 actual step is built and registered before its start step. It carries only
            // response code 0 and no parameters.
            _cmd_190_actual_bulk = new DTMHartCommand();
            _cmd_190_actual_bulk.CommandNumber = 190;
            _cmd_190_actual_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_190_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_190_actual_bulk", _cmd_190_actual_bulk);
            // The 190 start step sends four inputs: FirmWareType_var, NumberOfBytesToWrite_var,
            // checksum_var and Firmware_Version_var. Only FirmWareType_var is listed as an output.
            _cmd_190_start_bulk = new DTMHartCommand();
            _cmd_190_start_bulk.CommandNumber = 190;
            _cmd_190_start_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_190_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.FirmWareType_var));
            _cmd_190_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytesToWrite_var));
            _cmd_190_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.checksum_var));
            _cmd_190_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Firmware_Version_var));
            _cmd_190_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.FirmWareType_var));

            _cmd_190_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_190_start_bulk", _cmd_190_start_bulk);
            // The 190 terminate step reuses number 190 and READWRITE and carries only response
            // code 0.
            _cmd_190_terminate_bulk = new DTMHartCommand();
            _cmd_190_terminate_bulk.CommandNumber = 190;
            _cmd_190_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_190_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_190_terminate_bulk", _cmd_190_terminate_bulk);
            // 144 is WRITE with four inputs: AccLevel_var, VerifyOldPaswordFlag_var,
            // OldPassword_var and NewPassword_var. Only AccLevel_var and NewPassword_var are
            // listed again as outputs.
            _cmd_144 = new DTMHartCommand();
            _cmd_144.CommandNumber = 144;
            _cmd_144.IOType = DTMGlobalData.CommandIOType.WRITE;

            _cmd_144.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AccLevel_var));
            _cmd_144.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.VerifyOldPaswordFlag_var));
            _cmd_144.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.OldPassword_var));
            _cmd_144.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NewPassword_var));
            _cmd_144.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AccLevel_var));
            _cmd_144.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NewPassword_var));

            _cmd_144.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_144", _cmd_144);
            // 147 is READ, sends AccLevel_var and Password_var, and returns loginStatus_var and
            // EncryptedPasswd_var. AccLevel_var is also the first input of 144.
            _cmd_147 = new DTMHartCommand();
            _cmd_147.CommandNumber = 147;
            _cmd_147.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_147.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AccLevel_var));
            _cmd_147.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Password_var));
            _cmd_147.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.loginStatus_var));
            _cmd_147.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.EncryptedPasswd_var));

            // 147 lists codes 15, 5 and 32 before code 0, all with ErrorMessage. It is the only
            // command here whose list does not start with code 0.
            _cmd_147.AttachResponseCode(new DTMHartResponseCode(15, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_147.AttachResponseCode(new DTMHartResponseCode(5, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_147.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_147.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_147", _cmd_147);
            // 38 is READ with no parameters, only code 0. 41, 42 and 164 below have the same
            // shape, while 174 has no parameters but lists three codes.
            _cmd_38 = new DTMHartCommand();
            _cmd_38.CommandNumber = 38;
            _cmd_38.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_38.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_38", _cmd_38);
            _cmd_41 = new DTMHartCommand();
            _cmd_41.CommandNumber = 41;
            _cmd_41.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_41.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_41", _cmd_41);
            _cmd_42 = new DTMHartCommand();
            _cmd_42.CommandNumber = 42;
            _cmd_42.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_42.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_42", _cmd_42);
            // 48 is READ with no input and a single output, Transmitter_Status_var.
            _cmd_48 = new DTMHartCommand();
            _cmd_48.CommandNumber = 48;
            _cmd_48.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_48.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Transmitter_Status_var));

            _cmd_48.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_48", _cmd_48);
            // 33 sends InCode1_var and returns Code1_var, Unit1_var and Value1_var. The sent code
            // and the returned code use separate variables, unlike 60, which lists its number code
            // variable as both input and output.
            _cmd_33 = new DTMHartCommand();
            _cmd_33.CommandNumber = 33;
            _cmd_33.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_33.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.InCode1_var));
            _cmd_33.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Code1_var));
            _cmd_33.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Unit1_var));
            _cmd_33.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.Value1_var));

            _cmd_33.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_33", _cmd_33);
            // 151 is READWRITE, sends ChosenPulse_var and DistanceToForce_var, and lists no
            // outputs. It lists codes 0, 2, 3 and 4, all with ErrorMessage.
            _cmd_151 = new DTMHartCommand();
            _cmd_151.CommandNumber = 151;
            _cmd_151.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_151.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ChosenPulse_var));
            _cmd_151.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DistanceToForce_var));

            _cmd_151.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_151.AttachResponseCode(new DTMHartResponseCode(2, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_151.AttachResponseCode(new DTMHartResponseCode(3, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_151.AttachResponseCode(new DTMHartResponseCode(4, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_151", _cmd_151);
            // The 194 actual step is built before its start step, as in the 190 triple. It carries
            // only response code 0.
            _cmd_194_actual_bulk = new DTMHartCommand();
            _cmd_194_actual_bulk.CommandNumber = 194;
            _cmd_194_actual_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_194_actual_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_194_actual_bulk", _cmd_194_actual_bulk);
            // The 194 start step is READ, sends NumberOfErrors_var and returns NumberOfBytes_var,
            // the same byte-count variable as the other bulk read start steps.
            _cmd_194_start_bulk = new DTMHartCommand();
            _cmd_194_start_bulk.CommandNumber = 194;
            _cmd_194_start_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_194_start_bulk.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfErrors_var));
            _cmd_194_start_bulk.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.NumberOfBytes_var));

            _cmd_194_start_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_194_start_bulk", _cmd_194_start_bulk);
            // The 194 terminate step reuses number 194 and READ and carries only response code 0.
            _cmd_194_terminate_bulk = new DTMHartCommand();
            _cmd_194_terminate_bulk.CommandNumber = 194;
            _cmd_194_terminate_bulk.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_194_terminate_bulk.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_194_terminate_bulk", _cmd_194_terminate_bulk);
            // 132 is READ, sends ConfigID_var, lists it again as an output and adds ConfigVal_var.
            _cmd_132 = new DTMHartCommand();
            _cmd_132.CommandNumber = 132;
            _cmd_132.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_132.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigID_var));
            _cmd_132.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigID_var));
            _cmd_132.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigVal_var));

            _cmd_132.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_132", _cmd_132);
            // 132_hex sends the same ConfigID_var as 132 under the same number. Its second output
            // is DeviceLongAddress_var, so the name the caller picks decides which variable gets
            // the second reply value.
            _cmd_132_hex = new DTMHartCommand();
            _cmd_132_hex.CommandNumber = 132;
            _cmd_132_hex.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_132_hex.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigID_var));
            _cmd_132_hex.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigID_var));
            _cmd_132_hex.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.DeviceLongAddress_var));

            _cmd_132_hex.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_132_hex", _cmd_132_hex);
            // 133 is READWRITE and sends ConfigID_var and ConfigVal_var, the pair that 132
            // returns, with no outputs.
            _cmd_133 = new DTMHartCommand();
            _cmd_133.CommandNumber = 133;
            _cmd_133.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_133.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigID_var));
            _cmd_133.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigVal_var));

            _cmd_133.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_133", _cmd_133);
            // 168 is READWRITE, sends SnapshotVal1_var and SnapshotVal2_var and lists no outputs.
            // It lists codes 11 and 32 with InformationMessage besides code 0.
            _cmd_168 = new DTMHartCommand();
            _cmd_168.CommandNumber = 168;
            _cmd_168.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_168.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotVal1_var));
            _cmd_168.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotVal2_var));

            _cmd_168.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_168.AttachResponseCode(new DTMHartResponseCode(11, "(null)", DTMHartResponseCode.DisplayOption.InformationMessage));
            _cmd_168.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.InformationMessage));
            _appMngr.addCmdObject("cmd_168", _cmd_168);
            // 168_old reuses number 168 with one variable, SnapshotVal_var, as both input and
            // output. It lists only code 0.
            _cmd_168_old = new DTMHartCommand();
            _cmd_168_old.CommandNumber = 168;
            _cmd_168_old.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_168_old.AttachInputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotVal_var));
            _cmd_168_old.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotVal_var));

            _cmd_168_old.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_168_old", _cmd_168_old);
            // 169 is READ and returns SnapshotStatus_var and SnapshotGain_var. It lists codes 0, 9
            // and 32, all with ErrorMessage.
            _cmd_169 = new DTMHartCommand();
            _cmd_169.CommandNumber = 169;
            _cmd_169.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_169.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotStatus_var));
            _cmd_169.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.SnapshotGain_var));

            _cmd_169.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_169.AttachResponseCode(new DTMHartResponseCode(9, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_169.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_169", _cmd_169);
            // 174 is READWRITE with no parameters. It lists code 9 with ErrorMessage and code 32
            // with InformationMessage.
            _cmd_174 = new DTMHartCommand();
            _cmd_174.CommandNumber = 174;
            _cmd_174.IOType = DTMGlobalData.CommandIOType.READWRITE;

            _cmd_174.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_174.AttachResponseCode(new DTMHartResponseCode(9, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_174.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.InformationMessage));
            _appMngr.addCmdObject("cmd_174", _cmd_174);
            // 175 is READ and returns AutoProbeLengthStatus_var and CalculatedSensorLength_var. It
            // lists codes 0, 9 and 32, all with ErrorMessage.
            _cmd_175 = new DTMHartCommand();
            _cmd_175.CommandNumber = 175;
            _cmd_175.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_175.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.AutoProbeLengthStatus_var));
            _cmd_175.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.CalculatedSensorLength_var));

            _cmd_175.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_175.AttachResponseCode(new DTMHartResponseCode(9, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _cmd_175.AttachResponseCode(new DTMHartResponseCode(32, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_175", _cmd_175);
            // 196 is READ with no input. It lists ConfigVal_var as its only output, the variable
            // 132 returns and 133 sends.
            _cmd_196 = new DTMHartCommand();
            _cmd_196.CommandNumber = 196;
            _cmd_196.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_196.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.ConfigVal_var));

            _cmd_196.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_196", _cmd_196);
            // 198 is READ with no input and a single output, WHGFlag_var.
            _cmd_198 = new DTMHartCommand();
            _cmd_198.CommandNumber = 198;
            _cmd_198.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_198.AttachOutputParameters(new DTMCommandParameter(-1, _attr.DTMVariableData_Var.WHGFlag_var));

            _cmd_198.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_198", _cmd_198);
            // 164 is READ with no parameters and only code 0. It is the last command built and
            // registered by Init.
            _cmd_164 = new DTMHartCommand();
            _cmd_164.CommandNumber = 164;
            _cmd_164.IOType = DTMGlobalData.CommandIOType.READ;

            _cmd_164.AttachResponseCode(new DTMHartResponseCode(0, "(null)", DTMHartResponseCode.DisplayOption.ErrorMessage));
            _appMngr.addCmdObject("cmd_164", _cmd_164);

        }
    }
}
