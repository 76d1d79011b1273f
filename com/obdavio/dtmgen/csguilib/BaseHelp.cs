namespace com.obdavio.dtmgen.csguilib
{
	/// <summary> This class interfaces with the help system.
	/// </summary>
	public class BaseHelp
	{
		public BaseHelp()
		{
		}

		public void showHelp(string winName, System.ComponentModel.Component jcomp)
		{
		}
	}
}
