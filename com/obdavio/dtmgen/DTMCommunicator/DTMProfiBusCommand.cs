/*
 * An empty Profibus command type deriving from DTMCommand.
 */
namespace com.obdavio.dtmgen.DTMCommunicator
{
	public class DTMProfiBusCommand: DTMCommand
	{
		public DTMProfiBusCommand() {
		}
	}
}
