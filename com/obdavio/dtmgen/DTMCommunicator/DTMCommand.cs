namespace com.obdavio.dtmgen.DTMCommunicator
{
	using System;


	public abstract class DTMCommand
	{		 
		/// <summary>
		/// Constructor
		/// </summary>
		public DTMCommand()
		{
		}

		//-- Response code of the last transaction of this command
		public int CurrentResponseCode;

		//-- Delegate declaration
		public delegate void CommandCompleteDelegate(string MethodCommandName);

		//-- Event declaration
		public event CommandCompleteDelegate CommandCompleted;
		
		/// <summary>
		/// CmdName is not used; each call adds another handler, so a listener registered twice is
		/// notified twice per completion.
		/// </summary>
		public virtual void RegisterCallBacks(string CmdName, DTMCommandListenerInterface c)
		{
			CommandCompleteDelegate _tempD = new CommandCompleteDelegate(c.NotifyRegisteredControls);
			this.CommandCompleted += _tempD;
		}

		public virtual void NotifyCommandCompleted(string CmdName)
		{
			if(this.CommandCompleted != null)
			{
				this.CommandCompleted(CmdName);
			}
		}
	}
}
