namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// An enum to seperate the varios parts of bundle data. (generic data and specrum values) 
	/// </summary>
	public enum BundleDataCategory
	{
		/// <summary>
		/// Passed to BundleData to choose which part of the data gets bundled.
		/// </summary>
		All,
		General,
		EmptySpectrum,
		LinearisationTable,
		ConversionTable,
		AllButTable,
		VARIABLES,
		ACT_OUTPUT,
		MISC_DATA,
		PROCESS_DATA
	}
}
