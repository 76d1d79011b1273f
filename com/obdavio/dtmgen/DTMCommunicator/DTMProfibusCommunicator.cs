/*
 * A Profibus communicator whose SendCommand returns false for every command passed in.
 */
namespace com.obdavio.dtmgen.DTMCommunicator
{
	public class DTMProfibusCommunicator : DTMBaseCommunicator
	{
		public DTMProfibusCommunicator() {
		}

		public override bool SendCommand(DTMCommand Command)
		{
			return false;
		}

	}
}
