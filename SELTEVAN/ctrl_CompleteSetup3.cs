namespace SELTEVAN
{
	/// <summary>
	/// Step of the complete setup that opens the conversion setup.
	/// </summary>
	public class ctrl_CompleteSetup3 : ctrl_CompleteSetup1
	{
		public ctrl_CompleteSetup3()
		{
			// Part 3 shows as next and parts 1 and 2 as done.
			_Step = 3;
		}
	}
}
