using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.IO;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.csguilib;
using SELTEVAN;

namespace SELTEVAN
{
    /// <summary>
    /// User functions invoked around the FDT events of the DTM.
    /// </summary>
    /// 
    public class UserFDTFunctions
    {

        private com.obdavio.dtmgen.csguilib.MCAppDataMngr _AppDM = null;
        private com.obdavio.dtmgen.csguilib.MainDTMBase _MainDTMBase = null;

        /// <summary>
        /// This constructor leaves _AppDM and _MainDTMBase null. Import, export, PreLoad and
        /// PreSave dereference them, so those need the two-argument constructor.
        /// </summary>
        public UserFDTFunctions():base()
        {

        }

        /// <summary>
        /// AppDM supplies the "ConfigData" and "DTMGlobalData" objects. MainDTMBaseObj is the
        /// dialog owner and is cast to MainDTM on file import.
        /// </summary>
        public UserFDTFunctions(com.obdavio.dtmgen.csguilib.MCAppDataMngr AppDM, com.obdavio.dtmgen.csguilib.MainDTMBase MainDTMBaseObj)
        {
            _AppDM = AppDM;
            _MainDTMBase = MainDTMBaseObj;
        }

       

        /// <summary>
        /// Checks whether any displayed parameter holds an invalid or out of range value
        /// and collects the descriptions of such parameters.
        /// </summary>
        /// <param name="cData"></param>
        /// <param name="ParameterNames"></param>
        /// <returns></returns>
        public bool IsInValidForExport(ConfigData cData, ref string ParameterNames)
        {


            Hashtable idParamMap = cData.GetIdParamMap();
            bool Invalid = false;
            // Cleared first, so a true result lists only this call's parameters and a false result
            // leaves it empty.
            ParameterNames = string.Empty;


            System.Collections.IDictionaryEnumerator Enumerator = idParamMap.GetEnumerator();

            while (Enumerator.MoveNext())
            {

                BaseConfigParam baseParam = (BaseConfigParam)Enumerator.Value;

                // Only parameters that are not dummies, are valid and have a GUI are checked, and
                // of those only List and Range parameters. Other parameter types never block
                // export.
                if (!baseParam.IsDummy && baseParam.IsValid && baseParam.HasGui)
                {
                    if (BaseVar.ParamType.ListConfigParam == baseParam.GetParamType())
                    {

                        // Invalid and OutOfRange are treated alike, and both add the parameter's
                        // description.
                        if (((ListConfigParam)baseParam).ValueType == BaseConfigParam.eValueType.Invalid)
                        {
                            Invalid = true;
                            // Each description is followed by "\n". Example: two bad parameters
                            // give "A\nB\n". Hashtable enumeration order is unspecified, so the
                            // order of names can vary between runs.
                            ParameterNames += string.Concat(GlobalHashTable.GetString(baseParam.ActualDesc), "\n");
                        }
                        else if (((ListConfigParam)baseParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            Invalid = true;
                            ParameterNames += string.Concat(GlobalHashTable.GetString(baseParam.ActualDesc), "\n");
                        }
                    }
                    else if (BaseVar.ParamType.RangeConfigParam == baseParam.GetParamType())
                    {
                        if (((RangeConfigParam)baseParam).ValueType == BaseConfigParam.eValueType.Invalid)
                        {
                            Invalid = true;
                            ParameterNames += string.Concat(GlobalHashTable.GetString(baseParam.ActualDesc), "\n");
                        }
                        else if (((RangeConfigParam)baseParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            Invalid = true;
                            ParameterNames += string.Concat(GlobalHashTable.GetString(baseParam.ActualDesc), "\n");
                        }

                    }

                }

            }

            // True when at least one checked parameter was Invalid or OutOfRange.
            return Invalid;

        }


        public void ExportConfigData(string filename)
        {
            Byte[] ExportDebugData = null;
            System.Int64 timeTillNow = System.DateTime.Now.Ticks;
            Byte[] b = System.BitConverter.GetBytes(timeTillNow);
            int bundleDataLength = 0;
            string bundledData = null;

            ConfigData cData = (ConfigData)_AppDM.getAppObject("ConfigData");
            if (cData != null)
            {
                string InValidParameters = string.Empty;

                // Any List or Range parameter with an invalid or out-of-range value stops the
                // export before the file is opened, and the user sees the affected names.
                if (IsInValidForExport(cData, ref InValidParameters))
                {
                    string message = GlobalHashTable.GetString("MISC_Save_Parameter_Invalid_OutOFRange");
                    message += "\n\n" + InValidParameters;

                    DTMPrintMessage.ShowErrorFDTUserDialog(message, _MainDTMBase);

                    return;
                }

                // The whole bundle is written, not a subset. Its string length becomes the payload
                // byte count, one byte per character.
                bundledData = cData.BundleData(BundleDataCategory.All);
                bundleDataLength = bundledData.Length;


                Byte[] bundleDataLengthByte = System.BitConverter.GetBytes(bundleDataLength);


                // Layout of the file: bytes 0-3 are a fixed marker checked on import, bytes 4-11
                // hold DateTime.Now.Ticks, bytes 12-15 hold the payload length and bytes 16 onward
                // hold one byte per payload character. Example: a 100-character bundle gives a
                // 116-byte array.
                ExportDebugData = new Byte[bundleDataLength + 16];
                int elementCount = 0;
                ExportDebugData[elementCount] = (byte)0x43;
                ExportDebugData[elementCount + 1] = (byte)0xE4;
                ExportDebugData[elementCount + 2] = (byte)0xFF;
                ExportDebugData[elementCount + 3] = (byte)0xFF;

                elementCount = 4;

                // Bytes 4-11 take the 8 bytes of the tick count. Import never reads them, so they
                // play no part in validation.
                for (int j = 0; j < b.Length; j++)
                {
                    ExportDebugData[elementCount] = b[j];
                    elementCount++;
                }


                // BitConverter writes the Int32 in the machine's byte order, and import reads it
                // back with BitConverter.ToInt32, so both sides must share that byte order.
                ExportDebugData[12] = bundleDataLengthByte[0];
                ExportDebugData[13] = bundleDataLengthByte[1];
                ExportDebugData[14] = bundleDataLengthByte[2];
                ExportDebugData[15] = bundleDataLengthByte[3];

                elementCount = 16;
                for (int i = 0; i < bundledData.Length; i++)
                {
                    // Convert.ToByte throws OverflowException for a character above U+00FF. This
                    // runs before the try below, so that exception reaches the caller and no file
                    // is written.
                    ExportDebugData[elementCount] = Convert.ToByte(bundledData[i]);
                    elementCount++;
                }

            }


            // If no ConfigData object was registered, ExportDebugData is still null here.
            // FileMode.Create makes or truncates the file first, then Write throws, and the
            // exception is only logged.
            FileStream fs = null;
            try
            {
                fs = new FileStream(filename, System.IO.FileMode.Create);

                if (fs != null)
                {
                    fs.Write(ExportDebugData, 0, ExportDebugData.Length);
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                // Write and open failures are logged only, and the user gets no dialog.
                DTMPrintMessage.LogWarning("", e.Message);
                if (fs != null)
                {
                    fs.Close();
                }

            }
        }

        public void ImportConfigData(string filename)
        {
            FileStream fs = null;
            ConfigData config = null;

            try
            {

                fs = new FileStream(filename, System.IO.FileMode.Open);

                if (fs != null)
                {
                    // The whole file is read into memory at once, and its size sets the buffer
                    // length used by the length check.
                    byte[] buffer = new byte[fs.Length];

                    fs.Read(buffer, 0, buffer.Length);


                    byte B0 = Convert.ToByte(0x43);
                    if (buffer[0] != B0)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    byte B1 = Convert.ToByte(0xE4);
                    if (buffer[1] != B1)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    byte B2 = Convert.ToByte(0xFF);
                    if (buffer[2] != B2)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }


                    byte B3 = Convert.ToByte(0xFF);
                    if (buffer[3] != B3)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    // The length stored at offset 12 must equal the bytes after the 16-byte header
                    // exactly. A file shorter than 16 bytes makes ToInt32 or the marker checks
                    // throw, which the catch turns into the same format error.
                    int iDataLen = System.BitConverter.ToInt32(buffer, 12);

                    if (buffer.Length - 16 != iDataLen)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    // Each byte becomes one character, the inverse of the per-character
                    // Convert.ToByte used on export, so only characters up to U+00FF round-trip.
                    for (int i = 16; i < buffer.Length; i++)
                    {
                        sb.Append(Convert.ToChar(buffer[i]));
                    }

                    config = (ConfigData)_AppDM.getAppObject("ConfigData");

                    if (config != null)
                    {
                        // Values are cleared before unbundling and value types are recomputed
                        // after it. IsInValidForExport reads those value types, so SetValueType
                        // must follow UnBundleDataIntoGuiVal.
                        config.ClearOnlyValues();


                        string imPbuf = sb.ToString();

                        config.UnBundleDataIntoGuiVal(imPbuf);
                        config.SetValueType();

                        // Both import paths set the same value here after unbundling.
                        config.ConfigurationVersion_var.SetDeviceValFromDB("-1");
                    }


                    fs.Close();

                    //Set Data Source Global Data 
                    DTMGlobalData cGlobalData = (DTMGlobalData)_AppDM.getAppObject("DTMGlobalData");
                    // Marks the current data as coming from a stored source rather than from the
                    // device.
                    cGlobalData.DataSrcStrId = "MISC_Data_From_DB";

                    ((MainDTM)_MainDTMBase).ConfigDtCommunicator.UpdateOutput2Del();

                    // Both probe-type globals take the imported value and the change flag is
                    // reset. UpdateOutput2Del is called again after this.
                    GlobalVar.Current_ProbeType = config.SP_ProbeType_var.GuiVal;
                    GlobalVar.AppSetup_ProbeType = config.SP_ProbeType_var.GuiVal;
                    GlobalVar.IsProbeChanged = false;

                    ((MainDTM)_MainDTMBase).ConfigDtCommunicator.UpdateOutput2Del();
                    ((MainDTM)_MainDTMBase).ConfigDtCommunicator.IsDeviceFeaturesRead = false;

                    // Exact, case-sensitive comparison against the status string id. Any status
                    // other than "MISC_Offline" grants the manufacturer level.
                    if (((MainDTM)_MainDTMBase).GlobalData.ConnStatusStrId == "MISC_Offline")
                    {
                        ((MainDTM)_MainDTMBase).GlobalData.UserAccessLevel = ((byte)DTMConstants.evviRaLoginLevel.e_DTM_USER);
                    }
                    else
                    {
                        ((MainDTM)_MainDTMBase).GlobalData.UserAccessLevel = ((byte)DTMConstants.evviRaLoginLevel.e_DTM_MANUFACTURER);
                    }

                }
            }

            catch (Exception e)
            {
                // Any exception, including short or truncated files, is reported with the same
                // format message as a failed marker check.
                DTMPrintMessage.LogWarning("", e.Message);
                DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);

                if (fs != null)
                {
                    fs.Close();
                }

            }



        }


        public static void OnPrint(WinBase wb)
        {


            // The owner's MainDTMObject must be a MainDTM, or the cast throws. The dialog is
            // modal, so OnPrint returns only after it closes.
            Documentation dlg = new Documentation((MainDTM)wb.MainDTMObject);

            dlg.ShowDialog(wb);



        }


        /// <summary>
        /// This method is invoked prior to the InitNew event.
        /// </summary>
        /// <param name="deviceType">Device type</param>
        public bool PreInitNew(string deviceType)
        {
            // The Pre hooks here return true, and most Post hooks hand back returnVal unchanged.
            return true;
        }

        /// <summary>
        /// This method is Invoked after completion of the InitNew event.
        /// </summary>
        public bool PostInitNew(string deviceType, bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is invoked before the Environment event.
        /// </summary>
        public bool PreEnvironment(string system_tag, Jigfdt.Fdt100.IFdtContainer container)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after the Environment event.
        /// </summary>
        public bool PostEnvironment(string system_tag, Jigfdt.Fdt100.IFdtContainer container, bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is invoked before the Config event.
        /// </summary>

        public bool PreConfig(string userInfo)
        {
            return true;
        }

        /// <summary>
        /// This method is Invoked after completion of the Config event.
        /// </summary>
        public bool PostConfig(string userInfo, bool returnVal)
        {
            return returnVal;
        }


        /// <summary>
        /// This method is invoked before the SetCommunication event.
        /// </summary>
        /// <param name="communication"></param>
        public bool PreSetCommunication(Jigfdt.Fdt100.IFdtCommunication communication)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after the SetCommunication event.
        /// </summary>
        /// <param name="communication"></param>
        /// <param name="returnVal"></param>
        /// <returns></returns>
        public bool PostSetCommunication(Jigfdt.Fdt100.IFdtCommunication communication, bool returnVal)
        {
            return returnVal;
        }


        /// <summary>
        /// This method is invoked before of the ReleaseCommunication event.
        /// </summary>
        public bool PreReleaseCommunication()
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after of the ReleaseCommunication event.
        /// </summary>
        public bool PostReleaseCommunication(bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is invoked before of the PrepareToRelease event.
        /// </summary>
        public bool PrePrepareToRelease()
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after of the PrepareToRelease event.
        /// </summary>
        public bool PostPrepareToRelease(bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is invoked before of the PrepareToReleaseCommunication event.
        /// </summary>
        public bool PrePrepareToReleaseCommunication()
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after of the PrepareToReleaseCommunication event.
        /// </summary>
        public bool PostPrepareToReleaseCommunication(bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is invoked before of the PrepareToDelete event.
        /// </summary>
        public bool PrePrepareToDelete()
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after of the PrepareToDelete event.
        /// </summary>
        public bool PostPrepareToDelete(bool returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// This method is Invoked before the SetLanguage event. It returns
        /// true if the DTM can switch its UI to the language indicated by
        /// LanguageId and false if it cannot do so (for example, if it does not
        /// support that language).
        /// </summary>
        /// <param name="LanguageId">Language ID</param>
        public bool PreSetLanguage(int LanguageId)
        {

            // Values are Windows LCIDs whose low byte is the primary language (0x09 English, 0x07
            // German, 0x0C French, 0x19 Russian). Only the listed regional IDs are accepted:
            // French and Russian accept just 0x040C and 0x0419, so other regional variants of
            // those languages return false. Adding a language needs each accepted ID listed.
            switch (LanguageId)
            {
                // English
                case 0x0009:
                case 0x0409:
                case 0x0809:
                case 0x0C09:
                case 0x1009:
                case 0x1409:
                case 0x1809:
                case 0x1C09:
                case 0x2009:
                case 0x2409:
                case 0x2809:
                case 0x2C09:
                case 0x3009:
                case 0x3409:
                // German
                case 0x0007:
                case 0x0407:
                case 0x0807:
                case 0x0C07:
                case 0x1007:
                case 0x1407:
                // French
                case 0x040C:
                // Russian
                case 0x0419: return true;

                // Any ID not listed above, including neutral or regional IDs of other languages,
                // reports the language as unsupported.
                default: return false;

            }

        }

        /// <summary>
        /// This method is invoked after SetLanguage event.
        /// </summary>
        /// <param name="LanguageId">Language ID</param>
        public bool PostSetLanguage(int LanguageId)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked prior to the GetFunctions event.  
        /// </summary>
        /// <param name="OperationState"></param>
        public bool PreGetFunctions(string OperationState)
        {
            return true;
        }

        public string PostGetFunctions(string OperationState, string returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// Invocation of a function available in the DTM user interface.
        /// </summary>
        /// <param name="InvokeId">Id of the function call.</param>
        /// <param name="FunctionCall">Name of function to call.</param>
        public bool PreInvokeFunctionRequest(string InvokeId, string FunctionCall)
        {
            return true;
        }

        /// <summary>
        /// Invocation of a function available in the DTM user interface.
        /// </summary>
        /// <param name="InvokeId">Id of the function call.</param>
        /// <param name="FunctionCall">Name of function to call.</param>
        public bool PostInvokeFunctionRequest(string InvokeId, string FunctionCall)
        {
            return true;
        }


        /// <summary>
        /// Indicates that a DTM property dialog has been activated or deactivated.
        /// </summary>

        public bool PrePrivateDialogEnabled(bool enabled)
        {
            return true;
        }

        /// <summary>
        /// Indicates that a DTM property dialog has been activated or deactivated.
        /// </summary>

        public bool PostPrivateDialogEnabled(bool enabled)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked prior to the GetInformation event in the DTM.
        /// </summary>
        public bool PreGetInformation()
        {
            return true;
        }


        /// <summary>
        /// This method is invoked after the GetInformation event in the DTM.
        /// </summary>
        /// <param name="returnVal">Function return value</param>
        public string PostGetInformation(string returnVal)
        {
            return returnVal;
        }


        /// <summary>
        /// This method is invoked prior to the Get Function ProgID event and allows the user 
        /// to modify the default behavior in the GetActiveXProgID method.
        /// </summary>
        /// <param name="function_call"></param>
        public bool PreGetActiveXProgId(string function_call)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after the Get Function ProgID event and allows the user
        /// to modify the default behavior in the GetActiveXProgID method.
        /// </summary>
        /// <param name="function_call"></param>
        /// <param name="returnVal"></param>
        public string PostGetActiveXProgId(string function_call, string returnVal)
        {
            return returnVal;
        }


        /// <summary>
        /// This method is invoked prior to the GetActiveXGuid event.
        /// </summary>
        /// <param name="function_call"></param>
        /// <returns></returns>
        public bool PreGetActiveXGuid(string function_call)
        {
            return true;
        }

        /// <summary>
        /// This method is invoked after the GetActiveXGuid event.
        /// </summary>
        /// <param name="function_call"></param>

        public string PostGetActiveXGuid(string function_call)
        {
            // Returns an empty string for every function_call.
            return "";
        }

        /// <summary>
        /// This method is invoked prior to the GetDocumentation event.
        /// </summary>
        /// <param name="FunctionCall"></param>
        public bool PreGetDocumentation(string FunctionCall)
        {
            return true;
        }
        /// <summary>
        /// This method is invoked after the GetDocumentation event.
        /// </summary>
        /// <param name="FunctionCall"></param>
        public string PostGetDocumentation(string FunctionCall)
        {
            // Returns the FunctionCall string it was given.
            return FunctionCall;
        }
        /// <summary>
        /// This method is invoked prior to the GetParameters event.
        /// </summary>
        /// <param name="parameterPath"></param>
        public bool PreGetParameters(String parameterPath)
        {
            return true;
        }
        /// <summary>
        /// This method is invoked after the GetParameters event.
        /// </summary>
        /// <param name="parameterPath"></param>
        /// <param name="returnVal"></param>
        public string PostGetParameters(String parameterPath, string returnVal)
        {
            return returnVal;
        }



        public bool PreSetParameters(String parameterPath, String FdtXmlDocument)
        {
            return true;
        }

        public bool PostSetParameters(String parameterPath, String FdtXmlDocument)
        {

            return true;
        }



        public bool PreCancelAction(String InvokeId)
        {
            return true;

        }

        public bool PostCancelAction(String InvokeId)
        {
            return true;

        }

        public bool PreDownloadRequest(String InvokeId, String parameterPath)
        {
            return true;

        }

        public bool PostDownloadRequest(String InvokeId, String parameterPath)
        {
            return true;

        }

        public bool PreUploadRequest(String InvokeId, String parameterPath)
        {
            return true;

        }

        public bool PostUploadRequest(String InvokeId, String parameterPath)
        {
            return true;
        }





        public bool PreOnAbort(String CommunicationReference)
        {
            return true;

        }

        public void PostOnAbort(String CommunicationReference)
        {


        }




        public bool PreOnConnectResponse(String InvokeId, String Response)
        {
            return true;

        }

        public void PostOnConnectResponse(String InvokeId, String Response)
        {



        }

        public bool PreOnDisconnectResponse(String InvokeId, String Response)
        {
            return true;

        }

        public void PostOnDisconnectResponse(String InvokeId, String Response)
        {


        }

        public bool PreOnTransactionResponse(String InvokeId, String Response)
        {
            return true;

        }

        public void PostOnTransactionResponse(String InvokeId, String Response)
        {


        }







        public bool PreStartApplication(String invokeid, String functioncall, String windowtitle)
        {
            return true;
        }

        public bool PostStartApplication(String invokeid, String functioncall, String windowtitle)
        {

            return true;
        }


        public bool PreExitApplication(String invokeid)
        {

            return true;
        }


        public bool PostExitApplication(String invokeid)
        {

            return true;
        }











        /// <summary>
        /// UserFunction call for IPersistStreamInit InitNew method.
        /// </summary>
        public bool PreIPersistStreamInitNew()
        {
            return true;
        }
        /// <summary>
        /// UserFunction call for IPersistStreamInit InitNew method.
        /// </summary>
        public void PostIPersistStreamInitNew()
        {

        }


        /// <summary>
        /// UserFunction call for GetClassID( pclassid) method.
        /// </summary>
        public bool PreGetClassID(Guid pclassid)
        {
            return true;
        }
        /// <summary>
        /// UserFunction call for GetClassID(pclassid) method.
        /// </summary>
        /// <param name="pclassid"></param>
        public void PostGetClassID(Guid pclassid)
        {

        }

        /// <summary>
        /// UserFunction call for GetSizeMax Method.
        /// </summary>
        /// <param name="cbsize"></param>
        public bool PreGetSizeMax(long cbsize)
        {
            return true;
        }
        /// <summary>
        /// UserFunction call for GetSizeMax Method.
        /// </summary>
        public void PostGetSizeMax(long cbsize)
        {
            // just to avoid unused warning for cbsize .
            cbsize = 100000000;

        }
        /// <summary>
        /// UserFunction call for IsDirty Method
        /// </summary>
        public bool PreIsDirty()
        {
            return true;
        }
        /// <summary>
        /// UserFunction call for IsDirty Method
        /// </summary>
        public int PostIsDirty(int returnVal)
        {
            return returnVal;
        }

        /// <summary>
        /// UserFunction call for Load Method.
        /// </summary>
        public bool PreLoad(MainDTM maininst, UCOMIStream stm)
        {
            // Loads the stream before the framework's own load and returns true even when
            // ImportData rejected the data. ImportData shows its own error dialog.
            ImportData(stm);
            return true;
        }
        /// <summary>
        /// UserFunction call for Load Method.
        /// </summary>
        public void PostLoad(UCOMIStream stm)
        {
        }

        /// <summary>
        /// UserFunction call for Save Method.
        /// </summary>
        public bool PreSave(UCOMIStream stm, bool fit)
        {
            // Writes the export bytes into the COM stream through ComStream and reports success.
            // ExportData must not return null here, since bytes.Length is read directly.
            Stream ps = new ComStream(stm);

            byte[] bytes = ExportData();
            ps.Write(bytes, 0, bytes.Length);

            return true;
        }
        /// <summary>
        /// UserFunction call for Save Method.
        /// </summary>
        public void PostSave(UCOMIStream stm, bool fit)
        {
        }

        /// <summary>
        /// UserFunction call for IPersistGetClassID( pclassid) method.
        /// </summary>
        public bool PreIPersistGetClassID(Guid pclassid)
        {
            return true;
        }
        /// <summary>
        /// UserFunction call for IPersistGetClassID( pclassid) method.
        /// </summary>
        public void PostIPersistGetClassID(Guid pclassid)
        {

        }


        /// <summary>
        /// Builds the same layout as ExportConfigData, but runs no validity check and shows no
        /// dialog. It returns null when no ConfigData object is registered.
        /// </summary>
        private Byte[] ExportData()
        {
            Byte[] ExportDebugData = null;
            System.Int64 timeTillNow = System.DateTime.Now.Ticks;
            Byte[] b = System.BitConverter.GetBytes(timeTillNow);
            int bundleDataLength = 0;
            string bundledData = null;

            ConfigData cData = (ConfigData)_AppDM.getAppObject("ConfigData");
            if (cData != null)
            {
                // Same full bundle as the file export, so stream and file share one payload
                // format.
                bundledData = cData.BundleData(BundleDataCategory.All);
                bundleDataLength = bundledData.Length;


                Byte[] bundleDataLengthByte = System.BitConverter.GetBytes(bundleDataLength);


                ExportDebugData = new Byte[bundleDataLength + 16];
                int elementCount = 0;
                ExportDebugData[elementCount] = (byte)0x43;
                ExportDebugData[elementCount + 1] = (byte)0xE4;
                ExportDebugData[elementCount + 2] = (byte)0xFF;
                ExportDebugData[elementCount + 3] = (byte)0xFF;

                elementCount = 4;

                for (int j = 0; j < b.Length; j++)
                {
                    ExportDebugData[elementCount] = b[j];
                    elementCount++;
                }


                ExportDebugData[12] = bundleDataLengthByte[0];
                ExportDebugData[13] = bundleDataLengthByte[1];
                ExportDebugData[14] = bundleDataLengthByte[2];
                ExportDebugData[15] = bundleDataLengthByte[3];

                elementCount = 16;
                for (int i = 0; i < bundledData.Length; i++)
                {
                    ExportDebugData[elementCount] = Convert.ToByte(bundledData[i]);
                    elementCount++;
                }

            }

            // Null when no ConfigData object is registered, otherwise header plus payload.
            return ExportDebugData;


        }

        private void ImportData(UCOMIStream stm)
        {
            Stream s2 = new ComStream(stm);

            ConfigData config = null;

            try
            {
                if (s2 != null)
                {
                    byte[] buffer = RemoveNullDataAtEnd(s2);


                    byte B0 = Convert.ToByte(0x43);
                    if (buffer[0] != B0)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    byte B1 = Convert.ToByte(0xE4);
                    if (buffer[1] != B1)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    byte B2 = Convert.ToByte(0xFF);
                    if (buffer[2] != B2)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }


                    byte B3 = Convert.ToByte(0xFF);
                    if (buffer[3] != B3)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    // A buffer shorter than 16 bytes throws here or in the marker checks and ends
                    // in the catch with the format error.
                    int iDataLen = System.BitConverter.ToInt32(buffer, 12);

                    // Trailing zero bytes were stripped by RemoveNullDataAtEnd, so a payload whose
                    // last character is a zero byte comes back shorter than its stored length and
                    // is rejected here.
                    if (buffer.Length - 16 != iDataLen)
                    {
                        DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);
                        return;
                    }

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    for (int i = 16; i < buffer.Length; i++)
                    {
                        sb.Append(Convert.ToChar(buffer[i]));
                    }

                    config = (ConfigData)_AppDM.getAppObject("ConfigData");

                    if (config != null)
                    {
                        string imPbuf = sb.ToString();


                        config.UnBundleDataIntoGuiVal(imPbuf);

                        // Unlike ImportConfigData, this path neither clears values nor calls
                        // SetValueType, and it bumps NoOfParamsChanged instead.
                        config.NoOfParamsChanged++;

                        config.ConfigurationVersion_var.SetDeviceValFromDB("-1");
                    }


                    // Reached only when the stream passed every check. The rejection paths above
                    // return without closing it.
                    s2.Close();

                    //Set Data Source Global Data 
                    DTMGlobalData cGlobalData = (DTMGlobalData)_AppDM.getAppObject("DTMGlobalData");
                    // Same data-source marking as the file import.
                    cGlobalData.DataSrcStrId = "MISC_Data_From_DB";

                }
            }

            catch (Exception e)
            {
                DTMPrintMessage.LogWarning("", e.Message);
                DTMPrintMessage.ShowError("", GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMBase);

                if (s2 != null)
                {
                    s2.Close();
                }


            }

        }

        /// <summary>
        /// This function is used for removing Null data for the data 
        /// which is exported by the FDT 1.2
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private byte[] RemoveNullDataAtEnd(Stream s)
        {

            // Sizes the buffer from the whole stream length and reads it in a single call.
            byte[] buffer = new byte[s.Length];

            s.Read(buffer, 0, (int)s.Length);

            int index = 0;
            int length = 0;
            // Scans back from the end to the last non-zero byte, and length ends one past it.
            // Example: 120 bytes whose last 4 are zero give 116. An all-zero buffer still leaves
            // one byte, because the final pass sets length to 1. An empty stream gives an empty
            // array, so the buffer[0] check in ImportData throws into its catch.
            for (index = buffer.Length - 1; index >= 0; index--)
            {
                length = index + 1;
                if (buffer[index] != 0)
                {
                    break;
                }
            }

            // Copies only the bytes up to and including the last non-zero byte.
            byte[] buffer1 = new byte[length];

            for (int i = 0; i < length; i++)
                buffer1[i] = buffer[i];

            return buffer1;
        }

    }//Class End.



}//Namepace End
