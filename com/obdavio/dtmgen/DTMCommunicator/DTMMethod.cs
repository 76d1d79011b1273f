using System.Collections;

namespace com.obdavio.dtmgen.DTMCommunicator
{
	public class DTMMethod: DTMCommand
	{
		/// <summary>
		/// Maps a method name to an ArrayList of listeners, kept in registration order.
		/// </summary>
		public Hashtable _RegisteredControls;
		
		public DTMMethod() {
			this._RegisteredControls = new Hashtable(5);
		}

		// function to register the controls residing on a form monitoring the progress of this method
		// the parameters represent the name of the control and the control's reference
		public void RegisterControls(string MethodName, DTMCommandListenerInterface c) {
			// A listener registered twice under one name is kept twice and gets notified twice. A
			// null name makes the Hashtable throw ArgumentNullException.
			if (this._RegisteredControls.ContainsKey(MethodName))
			{
				// a list of references exist
				ArrayList ControllerList = (ArrayList)this._RegisteredControls[MethodName];
				ControllerList.Add(c);
			}
			else
			{
				ArrayList ControllerList = new ArrayList(5);
				ControllerList.Add(c);
				this._RegisteredControls[MethodName] = ControllerList;
			}
		}

		// function to notify all the controls which requested progress notification of the progress of the method
		public override void NotifyCommandCompleted(string MethodName) {
			// The Hashtable indexer returns null for an unknown name, so a method nobody
			// registered for completes without notifying anyone.
			ArrayList ControllerList = (ArrayList)this._RegisteredControls[MethodName];
			if(ControllerList == null)
				return;

			foreach(DTMCommandListenerInterface control in ControllerList) {
				control.NotifyRegisteredControls(MethodName);
			}
		}
	}
}
