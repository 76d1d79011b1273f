namespace SELTEVAN
{
	/// <summary>
	/// Step of the complete setup that opens the current output setup.
	/// </summary>
	public class ctrl_CompleteSetup4 : ctrl_CompleteSetup1
	{
		public ctrl_CompleteSetup4()
		{
			// Part 4 shows as next and parts 1 to 3 as done.
			_Step = 4;
		}
	}
}
