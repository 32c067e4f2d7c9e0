// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the device's soft keyboard (SIP).
// A desktop has a real keyboard, so it only keeps the shown/hidden state and reports changes.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel : Component
	{
		private bool enabled;

		public event EventHandler EnabledChanged;

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (enabled == value) return;
				enabled = value;
				if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
			}
		}
	}
}
