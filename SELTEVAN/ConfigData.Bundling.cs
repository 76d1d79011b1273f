/// *****************************************************************************************
/// This File contains the method for Reading and Writing the Configuration Parameters
/// Common UI For TDR 53 & TDR 60
/// Development: Release 1.0
/// *****************************************************************************************

using System;
using System.Collections;
using System.Text;


using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    public partial class ConfigData : DTMBaseClass
    {
        #region Private Data
        /// <summary>
        /// Receives the dependency-update calls from both unbundle methods: the per-table
        /// element-count updates for "5C07" and "5C08", and the UpdateAllDependencies calls made
        /// with MISC_DATA or PROCESS_DATA.
        /// </summary>
        public DependentUpdate updat;
        /// <summary>
        /// Maps an integer transmitter number to its BaseConfigParam; GetParam converts the
        /// four-character hex ID to that integer before lookup, and PopulateFromByteArray walks
        /// every entry after unbundling.
        /// </summary>
        private Hashtable IdMap;
        /// <summary>
        /// Ordered list of parameters that BundleData walks, so the order of this list is the order
        /// of the records in the packet.
        /// </summary>
        private ArrayList ParamArray;
        /// <summary>
        /// Supplies the user access level, the write-all flag and the data-source ID used to filter
        /// BundleData, and is passed as the owner when an invalid-ID error is shown.
        /// </summary>
        private MainDTM _instMain;
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the field itself, so callers see and share the same map that GetParam reads.
        /// </summary>
        public override System.Collections.Hashtable GetIdParamMap()
        {
            return IdMap;
        }

        #region Public Methods
        /// <summary>
        /// Parses a hex text stream of records, each made of a 4-character reversed transmitter ID
        /// followed by its value fields, and writes the decoded values into the matching
        /// parameters. Afterwards it sets GlobalVar.NewDependencies from the active firmware
        /// version and runs a dependency update chosen by the type of the last record. Any unknown
        /// ID throws DTMCommandException.
        /// </summary>
        public bool UnBundleDataIntoGuiVal(string byteArray)
        {
            DTMHartCommunicator DTMHCom = new DTMHartCommunicator();
            int index = 0;
            string temphex = string.Empty;
            string paramID = string.Empty;
            // Holds the type of the most recently parsed parameter; while it stays BaseVar, as on
            // an empty input, no dependency update runs at the end.
            BaseVar.ParamType WholeTableType = BaseVar.ParamType.BaseVar;

            // The loop stops only when index lands exactly on the end, so the stream must match
            // the declared lengths; a short tail makes Substring throw
            // ArgumentOutOfRangeException.
            while (index != byteArray.Length)
            {
                // The ID is read reversed and turned back by ReverseString, mirroring how
                // BundleData writes it.
                temphex = byteArray.Substring(index, 4);
                paramID=UserDTMConversion.ReverseString(temphex);
                BaseConfigParam param = GetParam(paramID);
                index = index + 4;
                // No partial recovery: values already written for earlier records stay in place
                // when this throws.
                if (param == null)
                {
                    throw new DTMCommandException((int)DTMEnums.ResultCode.DTM_CLIENT_ERROR, GlobalHashTable.GetString("MISC_InvalidTransmitterID") + temphex);
                }

                string datatype = param.DataType;
                Int32 datalen = param.DataLength;
                string format = param.Format;
                if (BaseVar.ParamType.TableTypeConfigParam == param.GetParamType())
                {
                    // These updates run before the two loops read NumberOfElements, so any change
                    // they make to the row count is used both for blanking and for reading.
                    if (paramID == "5C07")
                    {
                        updat.Update_ConversionTable_NumberOfElements(this);
                    }
                    if (paramID == "5C08")
                    {
                        updat.Update_LinearizationTable_NumberOfElements(this);
                    }
                    // Every cell is first set to an empty string, then the second pass fills the
                    // same rows and columns with decoded values.
                    for (int rows = 0; rows < ((TableTypeConfigParam)param).NumberOfElements; rows++)
                    {
                        for (int cols = 0; cols < ((TableTypeConfigParam)param).NumOfCols; cols++)
                        {
                            param.SetDeviceValAndGuiVal(rows, cols, "", false);
                        }
                    }

                    for (int rows = 0; rows < ((TableTypeConfigParam)param).NumberOfElements; rows++)
                    {
                        for (int cols = 0; cols < ((TableTypeConfigParam)param).NumOfCols; cols++)
                        {

                            // Each value uses 2*datalen hex characters. With datalen 4, a 3-row,
                            // 2-column table consumes 4 + 6*8 = 52 characters including its ID.
                            param.SetDeviceValAndGuiVal(rows, cols,
                                        DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), false);
                            index = index + datalen * 2;

                        }

                    }
                }
                else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
                {
                    if (paramID == "5C0A")
                    {
                        // DecompressArray moves index past the compressed block by ref and returns
                        // an expanded hex string, which is then read with its own cursor index1.
                        // Only this path passes true to SetDeviceValAndGuiVal in this method.
                        string temparray = UserDTMConversion.DecompressArray(byteArray, ref index);
                        int index1 = 0;

                        for (int rows = 0; rows < ((ArrayConfigParam)param).NumberOfElements; rows++)
                        {

                            param.SetDeviceValAndGuiVal(rows,
                                     DTMHCom.UnBundleData(UserDTMConversion.ReverseString(temparray.Substring(index1, 2 * datalen)), datatype, datalen, format), true);
                            index1 = index1 + datalen * 2;

                        }
                    }
                    else
                    {
                        for (int rows = 0; rows < ((ArrayConfigParam)param).NumberOfElements; rows++)
                        {

                            param.SetDeviceValAndGuiVal(rows,
                                         DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), false);
                            index = index + datalen * 2;

                        }
                    }
                }
                else
                {
                    // String values are neither reversed here nor in BundleData, so they keep
                    // their character order on both sides.
                    if (param.DataType == "string")
                    {
                        param.SetDeviceValAndGuiVal(
                                       DTMHCom.UnBundleData((byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), false);
                    }
                    else
                    {
                        param.SetDeviceValAndGuiVal(
                                    DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), false);
                    }
                    index = index + datalen * 2;
                }
                // Only the last record's type survives the loop and decides which dependency
                // update runs.
                WholeTableType = param.GetParamType();
            }

            string currApp_firmware = MainCPU_Active_FirmwareVer_var.GuiVal;
            string[] temp = currApp_firmware.Split('.');

            if ((Convert.ToInt16(temp[2]) == 2) && (Convert.ToInt16(temp[3]) < 78))
            {
                GlobalVar.NewDependencies = false;
            }
            else
            {
                GlobalVar.NewDependencies = true;
            }
            // List or range last means a MISC_DATA update; table last means PROCESS_DATA; array
            // last means none.
            if (WholeTableType == BaseVar.ParamType.ListConfigParam || WholeTableType == BaseVar.ParamType.RangeConfigParam)
            {
                updat.UpdateAllDependencies(this, BundleDataCategory.MISC_DATA);
            }
            else if (WholeTableType == BaseVar.ParamType.TableTypeConfigParam)
            {
                updat.UpdateAllDependencies(this, BundleDataCategory.PROCESS_DATA);
            }
            return true;

        }
        #endregion
        
        /// <summary>
        /// Same record format as UnBundleDataIntoGuiVal, but it passes true to every
        /// SetDeviceValAndGuiVal call, shows an error before throwing on an unknown ID, skips the
        /// firmware check and the per-table count updates, and runs a MISC_DATA update as soon as a
        /// table follows a non-table record.
        /// </summary>
        public override bool UnBundleData(string byteArray)
        {
            DTMHartCommunicator DTMHCom = new DTMHartCommunicator();
            int index = 0;
            string temphex = string.Empty;
            string paramID = string.Empty;
            BaseVar.ParamType WholeTableType = BaseVar.ParamType.BaseVar;

            while (index != byteArray.Length)
            {
                temphex = byteArray.Substring(index, 4);
                paramID = UserDTMConversion.ReverseString(temphex);
                BaseConfigParam param = GetParam(paramID);
                index = index + 4;
                if (param == null)
                {
                    // The message is shown to the user first; the exception still stops parsing.
                    DTMPrintMessage.ShowError("", GlobalHashTable.GetString("MISC_InvalidTransmitterID"), _instMain);
                    throw new DTMCommandException((int)DTMEnums.ResultCode.DTM_CLIENT_ERROR, GlobalHashTable.GetString("MISC_InvalidTransmitterID") + temphex);
                }


                string datatype = param.DataType;
                Int32 datalen = param.DataLength;
                string format = param.Format;
                if (BaseVar.ParamType.TableTypeConfigParam == param.GetParamType())
                {
                    // BaseVar means no record yet and TableTypeConfigParam means the previous
                    // record was also a table, so only a switch from a list, range or array record
                    // into a table triggers the MISC_DATA update here.
                    switch (WholeTableType)
                    {
                        case BaseVar.ParamType.BaseVar:
                        case BaseVar.ParamType.TableTypeConfigParam:
                            break;
                        default:
                            updat.UpdateAllDependencies(this, BundleDataCategory.MISC_DATA);
                            break;
                    }
                    
                    for (int rows = 0; rows < ((TableTypeConfigParam)param).NumberOfElements; rows++)
                    {
                        for (int cols = 0; cols < ((TableTypeConfigParam)param).NumOfCols; cols++)
                        {
                            param.SetDeviceValAndGuiVal(rows, cols, "", true);
                        }
                    }

                    for (int rows = 0; rows < ((TableTypeConfigParam)param).NumberOfElements; rows++)
                    {
                        for (int cols = 0; cols < ((TableTypeConfigParam)param).NumOfCols; cols++)
                        {

                            param.SetDeviceValAndGuiVal(rows, cols,
                                        DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), true);
                            index = index + datalen * 2;

                        }

                    }
                }
                else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
                {
                    if (paramID == "5C0A")
                    {
                        // The cursor index is advanced past the compressed data by
                        // DecompressArray, while index1 walks the expanded text.
                        string temparray = UserDTMConversion.DecompressArray(byteArray, ref index);
                        int index1 = 0;
                        for (int rows = 0; rows < ((ArrayConfigParam)param).NumberOfElements; rows++)
                        {

                            param.SetDeviceValAndGuiVal(rows,
                                     DTMHCom.UnBundleData(UserDTMConversion.ReverseString(temparray.Substring(index1, 2 * datalen)), datatype, datalen, format), true);
                            index1 = index1 + datalen * 2;

                        }
                    }
                    else
                    {
                        for (int rows = 0; rows < ((ArrayConfigParam)param).NumberOfElements; rows++)
                        {

                            param.SetDeviceValAndGuiVal(rows,
                                         DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), true);
                            index = index + datalen * 2;

                        }
                    }
                }
                else
                {
                    if (param.DataType == "string")
                    {
                        param.SetDeviceValAndGuiVal(
                                       DTMHCom.UnBundleData((byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), true);
                    }
                    else
                    {
                        param.SetDeviceValAndGuiVal(
                                    DTMHCom.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(index, 2 * datalen)), datatype, datalen, format), true);
                    }
                    index = index + datalen * 2;
                }
                WholeTableType = param.GetParamType();
            }
            
            // The MISC_DATA update can run twice in one call when a table is followed by list or
            // range records.
            if (WholeTableType == BaseVar.ParamType.ListConfigParam || WholeTableType == BaseVar.ParamType.RangeConfigParam)
            {
                updat.UpdateAllDependencies(this, BundleDataCategory.MISC_DATA);
            }
            else if (WholeTableType == BaseVar.ParamType.TableTypeConfigParam)
            {
                updat.UpdateAllDependencies(this, BundleDataCategory.PROCESS_DATA);
            }

            return true;

        }

        /// <summary>
        /// Bundle the configuration and operation param values in GuiVal
        /// To bundle Static, Dynamic, or Configuration set BundleDataCategory accordingly
        /// </summary>
        /// <returns>string of the bundled data in its Gui Value </returns>
        public override string BundleData(BundleDataCategory bundle_cat)
        {
            // Builds the packet by appending, for each qualifying real parameter, its reversed
            // transmitter ID and its encoded values in ParamArray order; the result is the text
            // that the unbundle methods parse.
            string Packet = string.Empty;
            DTMHartCommunicator DTMHCom = new DTMHartCommunicator();
            
            foreach (BaseConfigParam param in ParamArray)
            {
                // Remembered before any append, so a failure partway through a parameter can cut
                // the packet back to this length.
                int packetLen = Packet.Length;
                try
                {
                    // With All, every non-dummy parameter is included regardless of category, user
                    // level or modification state.
                    if (bundle_cat != BundleDataCategory.All)
                    {
                        if ((param.BundleCategory != bundle_cat)|| (param.UserLevel > _instMain.GlobalData.UserAccessLevel))
                        {
                            continue;
                        }
                        // When the data came from the device and write-all is off, only parameters
                        // marked Modified are sent.
                        if (!_instMain.bWriteAllParameters &&
                            _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device" &&
                            param.ValueType != BaseConfigParam.eValueType.Modified)
                        {
                            continue;
                        }   

                    }
               
                    // Dummy parameters add nothing, not even their ID.
                    if (!(param.IsDummy))// if param is real
                    {
                        if (BaseVar.ParamType.TableTypeConfigParam == param.GetParamType())
                        {
                            // A table is written row by row, each cell reversed, matching the
                            // row-then-column read order in the unbundle methods.
                            Packet = Packet + UserDTMConversion.ReverseString(param.TransmitterId);
                            for (int a = 0; a < ((TableTypeConfigParam)param).NumberOfElements; a++)
                            {
                                for (int b = 0; b < ((TableTypeConfigParam)param).NumOfCols; b++)
                                {
                                    Packet = Packet + UserDTMConversion.ReverseString(DTMHCom.BundleData(param.GetGuiVal(a, b), param.DataType, param.DataLength));
                                }
                            }
                        }
                        else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
                        {
                            Packet = Packet + UserDTMConversion.ReverseString(param.TransmitterId);
                            if (param.TransmitterId == "5C0A")
                            {
                                // The compressed form is not reversed, matching the
                                // DecompressArray path on the read side.
                                Packet = Packet + UserDTMConversion.CompressArray((ArrayConfigParam)param);
                            }
                            else
                            {
                                for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; i++)
                                {
                                    Packet = Packet + UserDTMConversion.ReverseString(DTMHCom.BundleData(param.GetGuiVal(i), param.DataType, param.DataLength));
                                }
                            }
                        }
                        else
                        {
                            string tempvar = string.Empty;
                            param.GetGuiVal(out tempvar);
                            // Same string rule as the unbundle methods: the ID is reversed but the
                            // string value is not.
                            if (param.DataType == "string")
                            {
                                Packet = Packet + UserDTMConversion.ReverseString(param.TransmitterId) + DTMHCom.BundleData(tempvar, param.DataType, param.DataLength);
                            }
                            else
                            {
                                Packet = Packet + UserDTMConversion.ReverseString(param.TransmitterId) + UserDTMConversion.ReverseString(DTMHCom.BundleData(tempvar, param.DataType, param.DataLength));
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // The partly appended record is dropped and the error is only logged, so the
                    // packet continues with the next parameter instead of failing.
                    Packet = Packet.Substring(0, packetLen);
                    DTMPrintMessage.LogError("",ex.Message);
                }

            }
            return Packet;
        }

        /// <summary>
        /// Converts the bundled hex text to bytes one character at a time, so the array holds
        /// character codes rather than decoded values; for example, "5C" becomes {0x35, 0x43}.
        /// </summary>
        public byte[] ToByteArray()
        {
            string byteSream = this.BundleData(BundleDataCategory.All);
            byte[] byteArray = new byte[byteSream.Length];
            for (int i = 0; i < byteSream.Length; i++)
            {
                // Convert.ToByte(char) throws OverflowException for characters above 255; the hex
                // text stays within that range.
                byteArray[i] = Convert.ToByte(byteSream[i]);
            }
            return byteArray;
        }

        /// <summary>
        /// Rebuilds the text from the character codes that ToByteArray produced, unbundles it, then
        /// copies each list and range parameter's device value into its DBValue.
        /// </summary>
        public void PopulateFromByteArray(byte[] byteArray, int startIndex)
        {
            System.Text.StringBuilder convertStream = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i++)
            {
                convertStream.Append(Convert.ToChar(byteArray[i]));
            }
            // Unknown IDs in the stream throw from here, before any DBValue is touched.
            this.UnBundleData(convertStream.ToString());
            BaseConfigParam param = null;
            IDictionaryEnumerator config_Node_enum = this.IdMap.GetEnumerator();
            while (config_Node_enum.MoveNext())
            {
                param = ((BaseConfigParam)config_Node_enum.Value);
                // Array and table parameters are skipped; other scalar types read rv but only list
                // and range parameters store it and recompute their value type.
                if (param.GetParamType() != BaseVar.ParamType.ArrayConfigParam
                                && param.GetParamType() != BaseVar.ParamType.TableTypeConfigParam)
                {
                    string rv = string.Empty;
                    param.GetDeviceVal(out rv);
                    if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        ((ListConfigParam)param).DBValue = rv;
                        ((ListConfigParam)param).SetValueType();
                    }
                    else if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                    {
                        ((RangeConfigParam)param).DBValue = rv;
                        ((RangeConfigParam)param).SetValueType();
                    }
                }
            }
        }

        /// <summary>
        /// Converts the hex ID to an integer key for the map; an unknown key returns null from the
        /// Hashtable indexer, and the unbundle methods turn that null into DTMCommandException.
        /// </summary>
        public override BaseConfigParam GetParam(string TransmitterId)
        {
            int TransmitterNumber = DataFormatHandling.hex_to_int(TransmitterId);
            return (BaseConfigParam)IdMap[TransmitterNumber];
        }

        #endregion Public Methods
    }
}
