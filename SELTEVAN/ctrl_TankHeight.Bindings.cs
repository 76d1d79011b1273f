/*
 * Binds the eleven value fields of ctrl_TankHeight to their parameters through
 * ScreenFieldBinding.Bind. Bind gets four parallel arrays that share one index: the controls,
 * their labels, the "Class::Field" names and the kind of valid value each field shows. The fields
 * come in groups, one for each of three parameters: the value, its Min, its Max and, for the first
 * two, a field with no label.
 */
using System;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    /// <summary>
    /// ctrl_TankHeight : binding of its parameters.
    /// </summary>
    public partial class ctrl_TankHeight : UdBase
    {
        private gu_singleud[] GetFieldControls()
        {
            // This order sets the index shared by the arrays in setComponentProp. The groups are
            // four, four and three long: value, from, to, and Buffer for the first two only.
            return new gu_singleud[] {udGroupBox0_wca_TankHeight, udGroupBox0_wca_TankHeigth_from, udGroupBox0_wca_TankHeight_to, udGroupBox0_wca_TankHeight_Buffer,
                udGroupBox0_wca_Probe_Length, udGroupBox0_wca_ProbeLenModified_from, udGroupBox0_wca_ProbeLenModified_to, udGroupBox0_wca_ProbeLenModified_Buffer,
                udGroupBox0_wca_Blocking_Distance, udGroupBox0_wca_Blocking_Distance_from, udGroupBox0_wca_Blocking_Distance_to };
        }

        public void setComponentProp()
        {
            String[] classAttribArray = {"ConfigData::TankHeight", "::", "::", "::", "ConfigData::Probe_Length", "::", "::", "::", "ConfigData::Blocking_Distance", "::", "::" };
            String[] validValueTypeArray = {"", "Min", "Max", "", "", "Min", "Max", "", "", "Min", "Max" };
            // The entries of the Buffer fields are null because they have no label. Their class
            // attribute "::" and valid-value type "" name no parameter or bound.
            gu_text[] titles = {udGroupBox0_st_wca_TankHeight, udGroupBox0_st_wca_TankHeigth_from, udGroupBox0_st_wca_TankHeight_to, null,
                udGroupBox0_st_wca_Probe_Length, udGroupBox0_st_wca_ProbeLenModified_from, udGroupBox0_st_wca_ProbeLenModified_to, null,
                udGroupBox0_st_wca_Blocking_Distance, udGroupBox0_st_wca_Blocking_Distance_from, udGroupBox0_st_wca_Blocking_Distance_to };
            ScreenFieldBinding.Bind(this, udGroupBox0, GetFieldControls(), titles, classAttribArray, validValueTypeArray, _IsWizardChild, _ScreenTitle, true, path);
        }
    }
}
