using System;
using System.Windows.Forms ;
using com.obdavio.dtmgen.DTMOm ;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;

namespace ExternalControls
{
	/// <summary>
	/// Label of the hand painted screens showing a value of a parameter : its minimum,
	/// its maximum, or the display string of a list value.
	/// </summary>
	public class DTMLabel : System.Windows.Forms.Label, ListenerInterface
	{
		#region CLASS_MEMBERS

		ListConfigParam.StringDelegate _GetStringDelegate ;
		McIntParent _WindowParent = null ;

		#endregion CLASS_MEMBERS

		#region	CONSTRUCTION

		public DTMLabel() : base()
		{
			this.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
		}

		#endregion CONSTRUCTION

		#region	PUBLIC_METHODS

		/// <summary>
		/// A null parent leaves any earlier parent in place.
		/// </summary>
		public void Init(McIntParent _Parent , ListConfigParam.StringDelegate d)
		{
			_GetStringDelegate = d ;
			if(_Parent != null)
			{
				_WindowParent = _Parent ;
			}
		}

		public void SetControlValue(BaseVar caller , string param_value)
		{
			// On the window's own thread, as the values read by the communication threads arrive
			if(InvokeRequired && IsHandleCreated)
			{
				// BeginInvoke returns at once and the text changes later on the UI thread. Before
				// the handle exists, the call runs on the caller's thread.
				BeginInvoke(new MethodInvoker(delegate { SetControlValue(caller, param_value); }));
				return;
			}
			// Needs Init first: list values go through the delegate, which is null until then.
			if(caller is ListConfigParam)
				param_value = _GetStringDelegate(((ListConfigParam)caller).Convert_from_code_to_display_string(param_value));
			this.Text = param_value ;
		}

		#endregion PUBLIC_METHODS
	}
}
