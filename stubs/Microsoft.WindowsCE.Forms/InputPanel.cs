// Stand-in for the Windows CE soft keyboard (Microsoft.WindowsCE.Forms.InputPanel), which this
// machine lacks: it keeps the panel's Enabled state and raises EnabledChanged when it changes.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel : Component
	{
		private bool FEnabled;

		public event EventHandler EnabledChanged;

		public bool Enabled
		{
			get { return FEnabled; }
			set
			{
				if (FEnabled == value) return;
				FEnabled = value;
				if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
			}
		}
	}
}
