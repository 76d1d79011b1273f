namespace SELTEVAN
{
	/// <summary>
	/// Step of the complete setup that opens the process setup.
	/// </summary>
	public class ctrl_CompleteSetup2 : ctrl_CompleteSetup1
	{
		public ctrl_CompleteSetup2()
		{
			// Part 2 shows as next and part 1 as done.
			_Step = 2;
		}
	}
}
