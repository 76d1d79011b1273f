namespace SELTEVAN
{
	/// <summary>
	/// Last step of the complete setup : all parts are done, Finish takes the values over.
	/// </summary>
	public class ctrl_CompleteSetup5 : ctrl_CompleteSetup1
	{
		public ctrl_CompleteSetup5()
		{
			// Past the four parts, so all show as done and the finish message appears.
			_Step = 5;
		}
	}
}
