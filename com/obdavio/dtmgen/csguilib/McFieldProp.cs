using System;

namespace com.obdavio.dtmgen.csguilib
{
  /// <summary>
  /// Summary description for MCFieldProps.
  /// </summary>
  public class McFieldProp
  {
    public string sAppClassName;
    public string sAppClassFieldName;
    //Flags to determine the nature of the udMethod
    public bool bMandatory;
    public bool bEnabled;
    public bool bVisible;
    //The field obj which has the original info about the field
    public DTMOm.BaseVar fieldObj;
    //Default value of the field
    public string sDefaultValue;
    public int nPoolId;

    //The first parameter should be the probe obj name
    //The second parameter should be the probe obj field name
    //the bMandatoryFlag,bEnabledFlag, bVisibleFlag determine the properties of the parameter
    //sFldObj is used to reference the original field
    public McFieldProp(string sAppClass, string sAppField,bool bMandatoryFlag ,bool bEnabledFlag, bool bVisibleFlag, DTMOm.BaseVar sFldObj)
    {
      // This overload leaves nPoolId at 0, so it cannot be told apart from an explicit pool id of
      // 0. Neither constructor sets sDefaultValue, which stays null until assigned.
      sAppClassName = sAppClass;
      sAppClassFieldName = sAppField;
      bMandatory = bMandatoryFlag;
      bEnabled = bEnabledFlag;
      bVisible = bVisibleFlag;
      fieldObj = sFldObj;
    }

    //The first parameter should be the PoolId
    //The second parameter should be the probe obj name
    //The third parameter should be the probe obj field name
    //the bMandatoryFlag,bEnabledFlag, bVisibleFlag determine the properties of the parameter
    //sFldObj is used to reference the original field
    public McFieldProp(int nPId, string sAppClass,string sAppField, bool bMandatoryFlag ,bool bEnabledFlag, bool bVisibleFlag, DTMOm.BaseVar sFldObj)
    {
      // Only this overload sets nPoolId. Both constructors keep fieldObj as the reference passed
      // in.
      nPoolId = nPId;
      sAppClassName = sAppClass;
      sAppClassFieldName = sAppField;
      bMandatory = bMandatoryFlag;
      bEnabled = bEnabledFlag;
      bVisible = bVisibleFlag;
      fieldObj = sFldObj;
    }

    public void setbVisible(bool val)
    {
      bVisible = val;
    }
  }
}
