/*
 * Builds the application objects for a MainDTM once, when the object is made. Config data,
 * variable data and wizard computations are created with the MainDTM and stored in its
 * GlobalAppDataMngr under string keys. After GenerateRelatedUnits runs, the methods object is
 * assigned to the manager, and a CommandsClass is built last from the manager and this object.
 */
using System.Windows.Forms;
namespace SELTEVAN
{
    public class MainDTMOm
    {
        private ConfigData _ConfigData = null;
        private DTMVariableData _DTMVariableData = null;
        private AllDTMMethods instMethods = null;
        public MainDTMOm(MainDTM instMain)
        {
            #region "Adding AllMethods to the App Data Manager"
            // This is created first but handed to the manager only once all registrations are
            // done.
            instMethods = new AllDTMMethods(instMain);
            #endregion
            #region "Config Data class object creation"
            _ConfigData = new ConfigData(instMain, false);
            // Any lookup on the manager must use these exact string keys.
            instMain.GlobalAppDataMngr.addAppObject("ConfigData", _ConfigData);
            #endregion
            #region "DTM Variable data class creation"
            _DTMVariableData = new DTMVariableData(instMain);
            instMain.GlobalAppDataMngr.addAppObject("DTMVariableData", _DTMVariableData);
            #endregion
            #region "Wizard Computation class creation"
            WizardComputations objWizard = new WizardComputations(instMain);
            instMain.GlobalAppDataMngr.addAppObject("WizardComputations", objWizard);
            #endregion
            GenerateRelatedUnits();
            instMain.GlobalAppDataMngr.GetSetAllDTMMethods = instMethods;
            // It is built after every registration and the methods assignment, and the instance is
            // not kept in a field.
            CommandsClass objComand = new CommandsClass(instMain.GlobalAppDataMngr, this);
        }
        /// <summary>
        /// These properties return the instances created in the constructor.
        /// </summary>
        public ConfigData ConfigData_Var
        {
            get
            {
                return _ConfigData;
            }
        }
        public DTMVariableData DTMVariableData_Var
        {
            get
            {
                return _DTMVariableData;
            }
        }
        public AllDTMMethods GetAllMethods
        {
            get
            {
                return instMethods;
            }
        }
        public void GenerateRelatedUnits()
        {

        }
    }
}
