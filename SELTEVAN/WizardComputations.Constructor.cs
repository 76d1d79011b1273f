namespace SELTEVAN
{
    public partial class WizardComputations
    {
        public WizardComputations(MainDTM instMain)
        {
            _InstMain = instMain;

            //Levels of the steps in ctrl_CompleteSetup; ctrl_CompleteSetup1..5 sit at 0, 5, 13, 24 and 37.
            //A level minus START is the level of the same step in the stand-alone wizard.
            APPLICATION = new SetupInfo(1, 4, 4);
            // GetNextWizardLevel compares the level with the literal 12, so PROCESS.END cannot
            // change unless that number changes too.
            PROCESS = new SetupInfo(6, 12, 7);
            CONVERSION = new SetupInfo(14, 23, 10);
            // When output 2 is absent, levels 31..35 of this range are skipped.
            CURRENT_OUTPUT = new SetupInfo(25, 36, 12);

            //Stand-alone only
            SNAPSHOT = new SetupInfo(0, 3, 4);
            AUTO_PROBE_LENGTH = new SetupInfo(0, 2, 3);
        }
    }
}
