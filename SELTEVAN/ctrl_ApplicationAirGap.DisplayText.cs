/*
 * Refreshes seven controls in a group box, in a fixed order, by binding each to a configuration
 * parameter held by the parent window. Each section takes the next entry of two parallel tables: a
 * lookup key that Constants.resolve turns into a module and field name, and a literal used only
 * when that key does not resolve to two non-empty parts. A found parameter gets the control
 * registered for callbacks and supplies its long and short tooltips. The sections share the index
 * num and the resolved pair strArray3, so their order matters. UpdateForUserLevel runs last
 * whether or not a parent window exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_ApplicationAirGap : UdBase
	{
        /// <summary>
        /// When there is no parent window, this only calls UpdateForUserLevel, because every lookup
        /// below casts that parent to WinBase and queries it. Otherwise the seven regions run top
        /// to bottom, and each handles the entry at its index in strArray1 and strArray2.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // This null check guards every getWindowParent call in the block. The casts to WinBase
            // also assume the parent is of that type; if it is not, an InvalidCastException is
            // thrown.
            if (getWindowParent() != null)
            {
                // Runs once, before any section below registers a control with a parameter.
                UnRegisterCallBacks();
                // Index shared by the second to seventh sections. Each of them increments it
                // before use, so NumberOfProducts reads index 1 and Application Type reads index
                // 6. The first section uses num2 instead.
                int num = 0;
                // Lookup keys, one per section in region order: 0 Product Lable, 1
                // NumberOfProducts, 2 Buffer 1, 3 Product, 4 Buffer, 5 Measure, 6 Application
                // Type. Each key goes to Constants.resolve, whose result is indexed at [0]
                // (module) and [1] (field), so it needs at least two elements. Both arrays must
                // keep seven entries in this same order.
                string[] strArray1 = new String[] { "::", "ConfigData::NumberOfProducts", "::", "ConfigData::Product", "::", "::", "ConfigData::ApplicationType" };
                // Fallback literals parallel to strArray1. When a key does not resolve to two
                // non-empty parts, a non-empty literal here is written into the control with
                // SetControlValue, and an empty entry leaves the control untouched. An entry equal
                // to DefaultValue, Range, Min or Max would instead select that section's keyword
                // registration branches.
                string[] strArray2 = new String[] { "PL_Diff_Product", "", "", "", "", "PL_Measure", "" };
                // Index for the first section only; nothing assigns it after this line, so it
                // stays 0.
                int num2 = 0;
                // Carries the most recently resolved module/field pair from one section to the
                // next. It stays null until the first resolve call, which is why the keyword
                // branches test it before indexing.
                string[] strArray3 = null;
                // Parameter for the first control. If it is still null at the end of the section,
                // no tooltips are copied.
                BaseConfigParam parameter = null;

                #region Product Lable
                // The four keyword branches do not resolve this section's own key; they reuse
                // whatever strArray3 already holds. In the first section strArray3 is still null,
                // so a keyword here would register nothing. With the tables as written, index 0
                // holds PL_Diff_Product, so control goes to the final else.
                if (strArray2[num2] == "DefaultValue")
                {
                    if (strArray3 != null)
                    {
                        if (_IsWizardChild)
                        {
                          // In wizard mode the parameter is looked up in a module named after the
                          // resolved module plus _Setup. For a resolved pair [M, F], the lookup is
                          // (M_Setup, F).
                          string x2 = strArray3[0] + "_Setup";
                          // The cast assumes retrieveFieldFirstLevel returns a BaseConfigParam or
                          // null.
                          parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(x2, strArray3[1]);
                          if (parameter != null)
                            {
                          // Registration happens only when the lookup found a parameter. A missing
                          // field leaves parameter null and the control unregistered.
                          parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Different_Products);
                            }
                            
                        }
                        else
                        {
                          // Outside wizard mode, the module name from strArray3 is used unchanged.
                          parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                          if (parameter != null)
                            {
                          parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Different_Products);
                            }
                        }
                    }
                }
                else if (strArray2[num2] == "Range")
                {
                    // Same lookup as the DefaultValue branch; it differs only in calling
                    // RegisterCallBacksForRange.
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            // Same _Setup suffix rule as the DefaultValue branch.
                            string x2 = strArray3[0] + "_Setup";
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(x2, strArray3[1]);
                        if (parameter != null)
                            {
                          parameter.RegisterCallBacksForRange(udGroupBox0_wca_Different_Products);
                            }
                        }
                        else
                        {
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter != null)
                            {
                            parameter.RegisterCallBacksForRange(udGroupBox0_wca_Different_Products);
                            }
                        }
                    }
                }
                else if (strArray2[num2] == "Min")
                {
                    // Min variant; its lookup, suffix rule and null check match the branches
                    // above.
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            string x2 = strArray3[0] + "_Setup";
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(x2, strArray3[1]);
                        if (parameter != null)
                            {
                            parameter.RegisterCallBacksForMin(udGroupBox0_wca_Different_Products);
                            }
                        }
                        else
                        {
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter != null)
                            {
                            parameter.RegisterCallBacksForMin(udGroupBox0_wca_Different_Products);
                            }
                        }
                    }
                }
                else if (strArray2[num2] == "Max")
                {
                    // Max is the last keyword. Any other entry, including the empty string, falls
                    // through to the else below.
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            string x2 = strArray3[0] + "_Setup";
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(x2, strArray3[1]);
                        if (parameter != null)
                            {
                            parameter.RegisterCallBacksForMax(udGroupBox0_wca_Different_Products);
                            }
                        }
                        else
                        {
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter != null)
                            {
                            parameter.RegisterCallBacksForMax(udGroupBox0_wca_Different_Products);
                            }
                        }
                    }
                }
                else
                {
                    // The normal path resolves the section's own key, here strArray1[0]. The pair
                    // it produces also stays in strArray3, where the next section's keyword
                    // branches would pick it up.
                    strArray3 = Constants.resolve(strArray1[num2]);
                    // Both parts must be non-null and non-empty. For a result such as ["", F], the
                    // test fails, the control is not bound, and the fallback literal is considered
                    // instead.
                    if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty))
                    {
                 // Wizard and normal mode differ only in the module name used for the lookup and
                 // stored on the control.
                 if (_IsWizardChild)
                        {
                            // For a resolved pair [M, F], this produces M_Setup. The same suffixed
                            // name is stored as AppClassName two lines below.
                            string moduleName = strArray3[0] + "_Setup";
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                         // AppClassName and AppFieldName are set before the null check, so the
                         // control records the pair it was meant for even when no parameter exists
                         // under those names.
                         udGroupBox0_wca_Different_Products.AppClassName = moduleName;
                         udGroupBox0_wca_Different_Products.AppFieldName = strArray3[1];
                                if (parameter != null)
                                {
                           // This path uses plain RegisterCallBacks. The keyword branches above
                           // use the Default, Range, Min or Max variants instead.
                           parameter.RegisterCallBacks(udGroupBox0_wca_Different_Products);
                                }
                            
                        }
                        else
                        {
                            // Normal mode looks up (M, F) directly and stores M as AppClassName.
                            parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_Different_Products.AppClassName = strArray3[0];
                            udGroupBox0_wca_Different_Products.AppFieldName = strArray3[1];
                            // As in wizard mode, registration is skipped when no parameter was
                            // found, but the names set above remain on the control.
                            if (parameter != null)
                                {
                                parameter.RegisterCallBacks(udGroupBox0_wca_Different_Products);
                                }
                        }
                    }
                    else if ((strArray2[num2] != "") && ((strArray2[num2] != string.Empty) && (strArray2[num2] != null)))
                    {
                        // Reached only when the key did not resolve to two non-empty parts. For
                        // index 0, the control receives the literal PL_Diff_Product, and the first
                        // argument is passed as null.
                        udGroupBox0_wca_Different_Products.SetControlValue(null, strArray2[num2]);
                    }

                }
                // Tooltips are copied only from a found parameter. Otherwise this method leaves
                // the control's tooltips unchanged.
                if (parameter != null)
                {
                    // Long and short tips are set as a pair, both taken from the same parameter.
                    udGroupBox0_wca_Different_Products.SetLongToolTipText(parameter.LongTip);
                    udGroupBox0_wca_Different_Products.SetShortTipText(parameter.ShortTip);
                }
                #endregion
                #region NumberOfProducts
                // num becomes 1, which selects the key ConfigData::NumberOfProducts and an empty
                // fallback literal.
                num++;
                // The label beside the control gets its text from GlobalHashTable by its StringId.
                // The first section has no label step.
                udGroupBox0_st_wca_NumberOfProducts.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_NumberOfProducts.StringId);
                BaseConfigParam parameter2 = null;
                // strArray2[1] is empty, so no keyword matches and the else branch runs. Any
                // keyword branch here would reuse the pair that the first section resolved.
                if (strArray2[num] == "DefaultValue")
                {
                    // The first section always reaches its resolve call, so strArray3 here is
                    // whatever that call returned.
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            // Same _Setup suffix rule as the first section, applied to the reused
                            // pair.
                            string moduleName = strArray3[0] + "_Setup";
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForDefault(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                        else
                        {
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForDefault(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                    }
                }
                else if (strArray2[num] == "Range")
                {
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            string moduleName = strArray3[0] + "_Setup";
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForRange(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                        else
                        {
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForRange(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                    }
                }
                else if (strArray2[num] == "Min")
                {
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            string moduleName = strArray3[0] + "_Setup";
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForMin(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                        else
                        {
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForMin(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                    }
                }
                else if (strArray2[num] == "Max")
                {
                    if (strArray3 != null)
                    {
                    if (_IsWizardChild)
                        {
                            string moduleName = strArray3[0] + "_Setup";
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForMax(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                        else
                        {
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter2 != null)
                            {
                            parameter2.RegisterCallBacksForMax(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                    }
                }
                else
                {
                    // The parent window gets a help keyword, the GlobalHashTable string for
                    // _ScreenTitle, only when the control's thisType is one of the listed names.
                    // The check runs before the key is resolved, so it applies even if the lookup
                    // below fails. Only the labelled sections (NumberOfProducts, Product,
                    // Application Type) perform it.
                    if (((udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallSle") || (udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_NumberOfProducts.thisType == "DTMCombo") || (udGroupBox0_wca_NumberOfProducts.thisType == "DTMComboLong")) || ((udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle") || (udGroupBox0_wca_NumberOfProducts.thisType == "DTMComboWithUnit")) || ((udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_Density") || (udGroupBox0_wca_NumberOfProducts.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_NumberOfProducts.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallCombo")) || ((udGroupBox0_wca_NumberOfProducts.thisType == "DTMTallSle_LongUnit")))
                    {
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Overwrites strArray3, so from here on it holds the NumberOfProducts pair,
                    // and that is the pair the Buffer 1 keyword branches would see.
                    strArray3 = Constants.resolve(strArray1[num]);
                    // Same two-part check as the first section. Because the fallback at index 1 is
                    // empty, a failed lookup writes nothing to the control.
                    if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string moduleName = strArray3[0] + "_Setup";
                            // Wizard lookup in the _Setup module; the result may be null.
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                            // The names are stored on the control before the null check, as in the
                            // first section.
                            udGroupBox0_wca_NumberOfProducts.AppClassName = moduleName;
                            udGroupBox0_wca_NumberOfProducts.AppFieldName = strArray3[1];
                            if (parameter2 != null)
                            {
                                parameter2.RegisterCallBacks(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                        else
                        {
                            parameter2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_NumberOfProducts.AppClassName = strArray3[0];
                            udGroupBox0_wca_NumberOfProducts.AppFieldName = strArray3[1];
                            if (parameter2 != null)
                            {
                                parameter2.RegisterCallBacks(udGroupBox0_wca_NumberOfProducts);
                            }
                        }
                    }
                    else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null)))
                    {
                        // Runs only for a non-empty fallback. Index 1 is empty, so a failed lookup
                        // here leaves the control as it was.
                        udGroupBox0_wca_NumberOfProducts.SetControlValue(null, strArray2[num]);
                    }
                }
                // Tooltips come from parameter2 only; the first section's parameter is not reused.
                if (parameter2 != null)
                {
                    udGroupBox0_wca_NumberOfProducts.SetLongToolTipText(parameter2.LongTip);
                    udGroupBox0_wca_NumberOfProducts.SetShortTipText(parameter2.ShortTip);
                }
                #endregion
                #region Buffer 1
                // num becomes 2, giving the key :: and an empty fallback for
                // udGroupBox0_wca_Buffer1. This section has no label step and no help-keyword
                // check.
                num++;
                // Each section declares its own parameter variable, so a failed lookup here cannot
                // pick up the previous section's tooltips.
                BaseConfigParam parameter3 = null;

                // Same keyword cascade as above, written on fewer lines. Its keyword branches
                // would reuse the NumberOfProducts pair still held in strArray3.
                if (strArray2[num] == "DefaultValue"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer1);
                            }}else{parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer1);
                            }}}}else if (strArray2[num] == "Range"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer1);
                            }}else{parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForRange(udGroupBox0_wca_Buffer1);
                            }}}}else if (strArray2[num] == "Min"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer1);
                            }}else{parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForMin(udGroupBox0_wca_Buffer1);
                            }}}}else if (strArray2[num] == "Max"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer1);
                            }}else{parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter3 != null){parameter3.RegisterCallBacksForMax(udGroupBox0_wca_Buffer1);
                            }}}}else { strArray3 = Constants.resolve(strArray1[num]);if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty)){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            // Binding follows the earlier sections: the _Setup module in wizard
                            // mode, and the names stored on udGroupBox0_wca_Buffer1 before the
                            // null check.
                            parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        // Set even when parameter3 is null, so the control keeps the attempted
                        // module name.
                        udGroupBox0_wca_Buffer1.AppClassName = moduleName;
                        udGroupBox0_wca_Buffer1.AppFieldName = strArray3[1];
                                if (parameter3 != null){parameter3.RegisterCallBacks(udGroupBox0_wca_Buffer1);
                                }}else{parameter3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_Buffer1.AppClassName = strArray3[0];
                            udGroupBox0_wca_Buffer1.AppFieldName = strArray3[1];
                            if (parameter3 != null){parameter3.RegisterCallBacks(udGroupBox0_wca_Buffer1);
                                }}}else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null))){udGroupBox0_wca_Buffer1.SetControlValue(null, strArray2[num]);}}
                // Tooltips are copied only when parameter3 was found.
                if (parameter3 != null){udGroupBox0_wca_Buffer1.SetLongToolTipText(parameter3.LongTip);udGroupBox0_wca_Buffer1.SetShortTipText(parameter3.ShortTip);}
                #endregion

                #region Product
                // num becomes 3, giving the key ConfigData::Product and an empty fallback.
                num++;
                // Label text from GlobalHashTable by StringId, as for NumberOfProducts.
                udGroupBox0_st_wca_Product.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product.StringId);
                BaseConfigParam parameter4 = null;

                // The keyword branches here would reuse the pair that Buffer 1 resolved.
                if (strArray2[num] == "DefaultValue"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForDefault(udGroupBox0_wca_Product);
                            }}else{parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForDefault(udGroupBox0_wca_Product);
                            }}}}else if (strArray2[num] == "Range"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForRange(udGroupBox0_wca_Product);
                            }}else{parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForRange(udGroupBox0_wca_Product);
                            }}}}else if (strArray2[num] == "Min"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForMin(udGroupBox0_wca_Product);
                            }}else{parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForMin(udGroupBox0_wca_Product);
                            }}}}else if (strArray2[num] == "Max"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForMax(udGroupBox0_wca_Product);
                            }}else{parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter4 != null){parameter4.RegisterCallBacksForMax(udGroupBox0_wca_Product);
                            }}}}else {if (((udGroupBox0_wca_Product.thisType == "DTMTallSle") || (udGroupBox0_wca_Product.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_Product.thisType == "DTMCombo") || (udGroupBox0_wca_Product.thisType == "DTMComboLong")) || ((udGroupBox0_wca_Product.thisType == "DTMSle") || (udGroupBox0_wca_Product.thisType == "DTMComboWithUnit")) || ((udGroupBox0_wca_Product.thisType == "DTMSle_Density") || (udGroupBox0_wca_Product.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_Product.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Product.thisType == "DTMTallCombo")) || ((udGroupBox0_wca_Product.thisType == "DTMTallSle_LongUnit"))){((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));}
                 // Resolve runs after the help-keyword check. The pair it leaves in strArray3 is
                 // the one the Buffer section's keyword branches would see.
                 strArray3 = Constants.resolve(strArray1[num]);if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty)){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        // As before, the names go onto the control before parameter4 is checked
                        // for null.
                        udGroupBox0_wca_Product.AppClassName = moduleName;
                        udGroupBox0_wca_Product.AppFieldName = strArray3[1];
                                if (parameter4 != null){parameter4.RegisterCallBacks(udGroupBox0_wca_Product);
                                }}else{parameter4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_Product.AppClassName = strArray3[0];
                            udGroupBox0_wca_Product.AppFieldName = strArray3[1];
                            if (parameter4 != null){parameter4.RegisterCallBacks(udGroupBox0_wca_Product);
                                }}}else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null))){udGroupBox0_wca_Product.SetControlValue(null, strArray2[num]);}}
                // Tooltips are copied only when parameter4 was found.
                if (parameter4 != null){udGroupBox0_wca_Product.SetLongToolTipText(parameter4.LongTip);udGroupBox0_wca_Product.SetShortTipText(parameter4.ShortTip);}
                #endregion
                #region Buffer
                // num becomes 4, giving the key :: and an empty fallback for
                // udGroupBox0_wca_Buffer. There is no label and no help-keyword check.
                num++;
                BaseConfigParam parameter5 = null;

                // The keyword branches would reuse the Product pair left in strArray3.
                if (strArray2[num] == "DefaultValue"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer);
                            }}else{parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForDefault(udGroupBox0_wca_Buffer);
                            }}}}else if (strArray2[num] == "Range"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForRange(udGroupBox0_wca_Buffer);
                            }}else{parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForRange(udGroupBox0_wca_Buffer);
                            }}}}else if (strArray2[num] == "Min"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForMin(udGroupBox0_wca_Buffer);
                            }}else{parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForMin(udGroupBox0_wca_Buffer);
                            }}}}else if (strArray2[num] == "Max"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForMax(udGroupBox0_wca_Buffer);
                            }}else{parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter5 != null){parameter5.RegisterCallBacksForMax(udGroupBox0_wca_Buffer);
                            }}}}else { strArray3 = Constants.resolve(strArray1[num]);if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty)){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            // Wizard lookup with the _Setup suffix, and the same null handling as
                            // the other sections.
                            parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        udGroupBox0_wca_Buffer.AppClassName = moduleName;
                        udGroupBox0_wca_Buffer.AppFieldName = strArray3[1];
                                if (parameter5 != null){parameter5.RegisterCallBacks(udGroupBox0_wca_Buffer);
                                }}else{parameter5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_Buffer.AppClassName = strArray3[0];
                            udGroupBox0_wca_Buffer.AppFieldName = strArray3[1];
                            if (parameter5 != null){parameter5.RegisterCallBacks(udGroupBox0_wca_Buffer);
                                }}}else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null))){udGroupBox0_wca_Buffer.SetControlValue(null, strArray2[num]);}}
                // Tooltips are copied only when parameter5 was found.
                if (parameter5 != null){udGroupBox0_wca_Buffer.SetLongToolTipText(parameter5.LongTip);udGroupBox0_wca_Buffer.SetShortTipText(parameter5.ShortTip);}
                #endregion

                #region Measure
                // num becomes 5, giving the key :: with the fallback PL_Measure. Besides the first
                // section, this is the only one with a non-empty literal.
                num++;
                BaseConfigParam parameter6 = null;

                // PL_Measure matches no keyword, so the else branch resolves the key. If the
                // result is not a two-part pair, it writes PL_Measure into
                // udGroupBox0_wca_Measure.
                if (strArray2[num] == "DefaultValue"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForDefault(udGroupBox0_wca_Measure);
                            }}else{parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForDefault(udGroupBox0_wca_Measure);
                            }}}}else if (strArray2[num] == "Range"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForRange(udGroupBox0_wca_Measure);
                            }}else{parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForRange(udGroupBox0_wca_Measure);
                            }}}}else if (strArray2[num] == "Min"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForMin(udGroupBox0_wca_Measure);
                            }}else{parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForMin(udGroupBox0_wca_Measure);
                            }}}}else if (strArray2[num] == "Max"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForMax(udGroupBox0_wca_Measure);
                            }}else{parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter6 != null){parameter6.RegisterCallBacksForMax(udGroupBox0_wca_Measure);
                            }}}}else { strArray3 = Constants.resolve(strArray1[num]);if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty)){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            // Same wizard lookup; the names are stored on udGroupBox0_wca_Measure
                            // before the null check.
                            parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        udGroupBox0_wca_Measure.AppClassName = moduleName;
                        udGroupBox0_wca_Measure.AppFieldName = strArray3[1];
                                if (parameter6 != null){parameter6.RegisterCallBacks(udGroupBox0_wca_Measure);
                                }}else{parameter6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_Measure.AppClassName = strArray3[0];
                            udGroupBox0_wca_Measure.AppFieldName = strArray3[1];
                            if (parameter6 != null){parameter6.RegisterCallBacks(udGroupBox0_wca_Measure);
                                }}}else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null))){udGroupBox0_wca_Measure.SetControlValue(null, strArray2[num]);}}
                // Tooltips are copied only when parameter6 was found.
                if (parameter6 != null){udGroupBox0_wca_Measure.SetLongToolTipText(parameter6.LongTip);udGroupBox0_wca_Measure.SetShortTipText(parameter6.ShortTip);}
                #endregion

                #region Application Type
                // num becomes 6, the last valid index, giving the key ConfigData::ApplicationType
                // and an empty fallback.
                num++;
                // Label text from GlobalHashTable by StringId.
                udGroupBox0_st_wca_ApplicationType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ApplicationType.StringId);
                BaseConfigParam parameter7 = null;

                // The keyword branches would reuse the pair resolved for Measure.
                if (strArray2[num] == "DefaultValue"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationType);
                            }}else{parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForDefault(udGroupBox0_wca_ApplicationType);
                            }}}}else if (strArray2[num] == "Range"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationType);
                            }}else{parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForRange(udGroupBox0_wca_ApplicationType);
                            }}}}else if (strArray2[num] == "Min"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationType);
                            }}else{parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForMin(udGroupBox0_wca_ApplicationType);
                            }}}}else if (strArray2[num] == "Max"){if (strArray3 != null){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationType);
                            }}else{parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                        if (parameter7 != null){parameter7.RegisterCallBacksForMax(udGroupBox0_wca_ApplicationType);
                            }}}}else {if (((udGroupBox0_wca_ApplicationType.thisType == "DTMTallSle") || (udGroupBox0_wca_ApplicationType.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_ApplicationType.thisType == "DTMCombo") || (udGroupBox0_wca_ApplicationType.thisType == "DTMComboLong")) || ((udGroupBox0_wca_ApplicationType.thisType == "DTMSle") || (udGroupBox0_wca_ApplicationType.thisType == "DTMComboWithUnit")) || ((udGroupBox0_wca_ApplicationType.thisType == "DTMSle_Density") || (udGroupBox0_wca_ApplicationType.thisType == "DTMSle_LongUnit")) || ((udGroupBox0_wca_ApplicationType.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_ApplicationType.thisType == "DTMTallCombo")) || ((udGroupBox0_wca_ApplicationType.thisType == "DTMTallSle_LongUnit"))){((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));}
                 // Resolve runs after the help-keyword check, as in the other labelled sections.
                 strArray3 = Constants.resolve(strArray1[num]);if (((strArray3[0] != "") && (strArray3[0] != null)) && ((strArray3[0] != string.Empty) && ((strArray3[1] != "") && (strArray3[1] != null))) && (strArray3[1] != string.Empty)){if (_IsWizardChild){string moduleName = strArray3[0] + "_Setup";
                            parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(moduleName, strArray3[1]);
                        udGroupBox0_wca_ApplicationType.AppClassName = moduleName;
                        udGroupBox0_wca_ApplicationType.AppFieldName = strArray3[1];
                                if (parameter7 != null){parameter7.RegisterCallBacks(udGroupBox0_wca_ApplicationType);
                                }}else{parameter7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArray3[0], strArray3[1]);
                            udGroupBox0_wca_ApplicationType.AppClassName = strArray3[0];
                            udGroupBox0_wca_ApplicationType.AppFieldName = strArray3[1];
                            if (parameter7 != null){parameter7.RegisterCallBacks(udGroupBox0_wca_ApplicationType);
                                }}}else if ((strArray2[num] != "") && ((strArray2[num] != string.Empty) && (strArray2[num] != null))){udGroupBox0_wca_ApplicationType.SetControlValue(null, strArray2[num]);}}
                // Tooltips are copied only when parameter7 was found.
                if (parameter7 != null){udGroupBox0_wca_ApplicationType.SetLongToolTipText(parameter7.LongTip);udGroupBox0_wca_ApplicationType.SetShortTipText(parameter7.ShortTip);}
                #endregion



                // Leaves num at 7, one past the last table entry. A further section reading this
                // index would first need a matching entry added to both strArray1 and strArray2.
                num++;
            }
            // Runs on every call, including when there is no parent window and all sections were
            // skipped.
            this.UpdateForUserLevel();
        }
    }
}
