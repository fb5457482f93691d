/*
 * Supplies a constructor-style helper for Windows Forms timers that registers the given timer with
 * a container and hands back that same timer as the constructed result.
 */
namespace Garvezo.WindowsCE
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Borland.Delphi;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using System.Runtime.InteropServices;


	[ComVisible(false), CLSCompliant(false), TUnitName("Garvezo.WindowsCE.ClassHelpers"), TClassHelper(typeof(System.Windows.Forms.Timer))]
	public class TimerHelper : TClassHelperBase
	{
		[TMethod(TMethodKind.mkConstructor)]
		static public System.Windows.Forms.Timer Create(System.Windows.Forms.Timer Self, System.ComponentModel.IContainer container)
		{
			// The timer is added to the container only when it implements IComponent.
			if (Self is System.ComponentModel.IComponent)
			{
				container.Add(Self);
			}
			// No new timer is created.
			System.Windows.Forms.Timer Result = Self;
			return Result;
		}
	}

}
