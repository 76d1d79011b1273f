/*
 * Reports whether any of six area fields holds an invalid or out-of-range value, and lays out the
 * labels of those fields. DetectInvalidParams works only for a wizard child. For each control it
 * maps the control's index to an McFieldProp in vFieldProp, asks the parent window for the
 * matching config parameter, and tells panelParent through HandleInvalidValue. It passes true at
 * the first bad field and false once all six pass. setVisualProp walks the same six controls in
 * the same order: the parent window sets each label's visibility, and the labels whose slot in a
 * fixed type list reads Min or Max are moved and widened.
 */
namespace SELTEVAN
{
    using System;
    using System.Windows.Forms;


    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

    public partial class ctrl_Full_Empty_Area : UdBase
    {
        /// <summary>
        /// Checks the six fields in a fixed order (FullArea, its _from and _to, then EmptyArea, its
        /// _from and _to) and stops at the first whose parameter is Invalid or OutOfRange.
        /// panelParent hears true on that stop and false only when all six pass. When the control
        /// is not a wizard child, neither call is made, so panelParent keeps whatever state it had
        /// before.
        /// </summary>
        public void DetectInvalidParams()
        {
            // One index variable is reused by all six blocks, each overwriting it with its own
            // control's position.
            int index;
            // Declared once and shared by every block; starting null makes the first block skip
            // the parameter lookup when no McFieldProp was picked.
            McFieldProp fieldProp = null;

            // The whole check runs only inside a wizard; otherwise the method ends without calling
            // HandleInvalidValue.
            if ( _IsWizardChild )
            {
                // udGroupBox0_wca_FullArea
                index = udGroupBox0_wca_FullArea.getIndex();
                // getIndex gives a position into vFieldProp; a negative result, or one at or past
                // Count, is not used, so the indexer cannot throw here.
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                // Without a field description there is no class and field name to resolve, so this
                // field is not checked.
                if ( fieldProp != null )
                {
                    // The class and field names of the McFieldProp are resolved by the parent
                    // window, cast to WinBase, into the config parameter behind the control; the
                    // casts assume that parent type and a BaseConfigParam result.
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    // A field the parent cannot resolve returns null and counts as passing.
                    if ( param != null )
                    {
                        // Only range and list parameters are examined; a parameter of any other
                        // type counts as passing, whatever state it holds.
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            // Invalid and OutOfRange are the two failing states; any other
                            // eValueType lets this field pass.
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                // panelParent may be null; the method still returns below, so
                                // later fields are skipped even when nobody is told.
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                // Returning at the first failure gives at most one true call per
                                // run, and the parameters of later fields are never fetched.
                                return;
                            }
                        }
                        // A range parameter that passed falls through to this test too, but it
                        // only proceeds when GetParamType reports a list parameter.
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            // List parameters fail on the same two states as range parameters.
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }



                // udGroupBox0_wca_FullArea_from
                index = udGroupBox0_wca_FullArea_from.getIndex();
                // Reached only when the first field passed; lookup, casts and tests repeat the
                // first block, so a change to the rule must be made in all six blocks alike.
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                if ( fieldProp != null )
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    if ( param != null )
                    {
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }


                // udGroupBox0_wca_FullArea_to
                index = udGroupBox0_wca_FullArea_to.getIndex();
                // Third field, checked only after the two before it passed.
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                if ( fieldProp != null )
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    if ( param != null )
                    {
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }


                // udGroupBox0_wca_EmptyArea
                index = udGroupBox0_wca_EmptyArea.getIndex();
                // The three EmptyArea fields come after the three FullArea ones, and this order
                // decides which field fires. For example, if FullArea_to and EmptyArea are both
                // OutOfRange, the return in the FullArea_to block means EmptyArea is never
                // fetched.
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                if ( fieldProp != null )
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    if ( param != null )
                    {
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }


                // udGroupBox0_wca_EmptyArea_from
                index = udGroupBox0_wca_EmptyArea_from.getIndex();
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                // Same null guard as above: with no McFieldProp there is no parameter to fetch for
                // this field.
                if ( fieldProp != null )
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    if ( param != null )
                    {
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }


                // udGroupBox0_wca_EmptyArea_to
                index = udGroupBox0_wca_EmptyArea_to.getIndex();
                // Last of the six checks; passing it leads straight to the false call below.
                if ( index >= 0 && index < vFieldProp.Count )
                    fieldProp = (McFieldProp)vFieldProp[index];
                if ( fieldProp != null )
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)
                                            getWindowParent()).retrieveFieldFirstLevel(
                                             fieldProp.sAppClassName,
                                             fieldProp.sAppClassFieldName );
                    if ( param != null )
                    {
                        if ( param.GetParamType() == BaseVar.ParamType.RangeConfigParam )                        
                        {
                            if ( ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((RangeConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if ( param.GetParamType() == BaseVar.ParamType.ListConfigParam )                        
                        {
                            if ( ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.Invalid || 
                                ((ListConfigParam)param).ValueType == 
                                BaseConfigParam.eValueType.OutOfRange )
                            {
                                if ( panelParent != null )
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }



                // Reached only when none of the six fields failed, which clears the invalid state
                // on panelParent if one is attached.
                if ( panelParent != null )
                    panelParent.HandleInvalidValue(false);
            }

        }

        /// <summary>
        /// Walks the six label and control pairs in the same order as DetectInvalidParams. i is a
        /// cursor into typeList and must advance once per pair so that each entry stays aligned
        /// with its label.
        /// </summary>
        public override void setVisualProp()
        {
            // One entry per label, in walk order. Entries 1, 2, 4 and 5 read Min or Max, so those
            // four labels are repositioned. The labels at entries 0 and 3 keep their existing Left
            // and Width.
            String[] typeList = new String[] { "",
                                               "Min",
                                               "Max",
                                               "",
                                               "Min",
                                               "Max" };
            // Starts at entry 0 and reaches 6 after the six increments.
            int i = 0;

            // udGroupBox0_st_wca_FullArea
            getWindowParent().setVisibility(this, udGroupBox0_wca_FullArea, udGroupBox0_st_wca_FullArea);
            // setVisibility on the line above runs before this test, so the layout change applies
            // whatever visibility was set. Entry 0 is empty, so this label is neither moved nor
            // resized.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                // Only Min or Max entries get here: the label's left edge goes to 38 and its width
                // to 100 pixels, whatever its earlier bounds.
                udGroupBox0_st_wca_FullArea.Left = 38;
                udGroupBox0_st_wca_FullArea.Width = 100;            
            }
            // Advance after every pair, matched or not, so the next label reads its own entry.
            i++;

            // udGroupBox0_st_wca_FullArea_from
            getWindowParent().setVisibility(this, udGroupBox0_wca_FullArea_from, udGroupBox0_st_wca_FullArea_from);
            // Entry 1 is Min, so this label takes the branch and ends with Left 38 and Width 100.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                udGroupBox0_st_wca_FullArea_from.Left = 38;
                udGroupBox0_st_wca_FullArea_from.Width = 100;            
            }
            i++;

            // udGroupBox0_st_wca_FullArea_to
            getWindowParent().setVisibility(this, udGroupBox0_wca_FullArea_to, udGroupBox0_st_wca_FullArea_to);
            // Entry 2 is Max, which takes the same branch as Min; the two strings differ only in
            // text, not in the layout they give.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                udGroupBox0_st_wca_FullArea_to.Left = 38;
                udGroupBox0_st_wca_FullArea_to.Width = 100;            
            }
            i++;

            // udGroupBox0_st_wca_EmptyArea
            getWindowParent().setVisibility(this, udGroupBox0_wca_EmptyArea, udGroupBox0_st_wca_EmptyArea);
            // Entry 3 is empty, like entry 0, so this label stays where it was placed.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                udGroupBox0_st_wca_EmptyArea.Left = 38;
                udGroupBox0_st_wca_EmptyArea.Width = 100;            
            }
            i++;

            // udGroupBox0_st_wca_EmptyArea_from
            getWindowParent().setVisibility(this, udGroupBox0_wca_EmptyArea_from, udGroupBox0_st_wca_EmptyArea_from);
            // Entry 4 is Min, matching entry 1, so this label gets the same Left 38 and Width 100
            // as its FullArea counterpart.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                udGroupBox0_st_wca_EmptyArea_from.Left = 38;
                udGroupBox0_st_wca_EmptyArea_from.Width = 100;            
            }
            i++;

            // udGroupBox0_st_wca_EmptyArea_to
            getWindowParent().setVisibility(this, udGroupBox0_wca_EmptyArea_to, udGroupBox0_st_wca_EmptyArea_to);
            // Entry 5 is Max, matching entry 2, and gets the same change.
            if ( typeList[i] == "Min" ||
                 typeList[i] == "Max" )
            {
                udGroupBox0_st_wca_EmptyArea_to.Left = 38;
                udGroupBox0_st_wca_EmptyArea_to.Width = 100;            
            }
            // Leaves i at 6. A seventh pair added after this point would need a seventh typeList
            // entry, or typeList[6] throws IndexOutOfRangeException.
            i++;
        }
    }
}
