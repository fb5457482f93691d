namespace Garvezo.WindowsCE
{
	using System;
	using System.Windows.Forms;

	using Borland.Delphi;
	using Microsoft.Win32;
	using Microsoft.WindowsCE.Forms;

	using System.Runtime.InteropServices;

	[ComVisible(false), CLSCompliant(false), TUnitName("Garvezo.WindowsCE.ClassHelpersEx"), TClassHelper(typeof(System.Windows.Forms.ProgressBar))]
	/// <summary>
	/// The helper class for .NET framework's <see cref="System.Windows.Forms.ProgressBar"/> class for the Compact framework.
	/// Adds the Increment(), Step, PerformStep() and StepControlInstance() instance methods for ProgressBar.
	/// </summary>
	public class ProgressBarHelper : TClassHelperBase
	{
		/// <summary>
		/// Finds or creates the hidden StepControl that holds the step for this bar; the bar must
		/// already have a Parent, or this throws.
		/// </summary>
		[TMethod(TMethodKind.mkFunction)]
		public static StepControl StepControlInstance(System.Windows.Forms.ProgressBar Self)
		{
			StepControl Result = null;

			foreach (var item in Self.Parent.Controls)
			{
				Control itemCtrl = item as Control;

				if (itemCtrl is StepControl)
				{
					StepControl sc = (itemCtrl as StepControl);
					// Matching is by the ProgressBar reference, so each bar in the same parent
					// gets its own StepControl.
					if (TObjectHelper.Equals(sc.ProgressBar, Self))
					{
						Result = sc;
						break;
					}
				}
			}

			//if we didn't find a StepControl then create one
			if (Result == null)
			{
				// The first lookup adds a control to the parent's Controls, so reading Step has
				// this side effect; the default step is 10.
				Result = new StepControl();
				Result.ProgressBar = Self;
				Result.Step = 10; //default
				Self.Parent.Controls.Add(Result);
			}

			return Result;
		}

		/// <summary>
		/// Increments the current position of the ProgressBar by the step amount.
		/// </summary>
		[TMethod(TMethodKind.mkProcedure)]
		public static void PerformStep(System.Windows.Forms.ProgressBar Self)
		{
			Increment(Self, get_Step(Self));
		}

		/// <summary>
		/// Increments the current position of the ProgressBar by the given amount,
		/// wrapping around when the position leaves the Minimum..Maximum range.
		/// </summary>
		[TMethod(TMethodKind.mkProcedure)]
		public static void Increment(System.Windows.Forms.ProgressBar Self, int Value)
		{
			// Wrap-around rather than clamping: with Minimum 0, Maximum 100, Value 95 and Value
			// 10, the bar goes to 0, not 100; stepping below Minimum jumps to Maximum.
			int NewValue = Self.Value + Value;
			if (NewValue > Self.Maximum)
			{
				NewValue = Self.Minimum;
			}
			else if (NewValue < Self.Minimum)
			{
				NewValue = Self.Maximum;
			}
			// No overflow check on the sum; a very large Value can wrap int and land on the wrong
			// side.
			Self.Value = NewValue;
		}

		/// <remarks>
		/// Adds the Step instance property for ProgressBar.
		/// </remarks>
		[TMethod(TMethodKind.mkProcedure)]
		public static void SetStep(System.Windows.Forms.ProgressBar Self, int Value)
		{
			StepControlInstance(Self).Step = Value;
		}

		/// <remarks>
		/// Adds the Step instance property for ProgressBar.
		/// </remarks>
		[TMethod(TMethodKind.mkFunction)]
		public static int GetStep(System.Windows.Forms.ProgressBar Self)
		{
			int Result = StepControlInstance(Self).Step;
			return Result;
		}

		/// <summary>
		/// Property-style accessor pair used by PerformStep; it goes through GetStep and so may
		/// create a StepControl.
		/// </summary>
		public static int get_Step(ProgressBar Self)
		{
			int Result = GetStep(Self);
			return Result;
		}

		public static void set_Step(ProgressBar Self, int Value)
		{
			SetStep(Self, Value);
		}

		/// <summary>
		/// The instance methods below forward to the static helpers with FInstance; FInstance that
		/// is not a ProgressBar is passed as null.
		/// </summary>
		[TMethod(TMethodKind.mkFunction)]
		public StepControl InstanceStepControl()
		{
			StepControl Result = StepControlInstance(FInstance as System.Windows.Forms.ProgressBar);
			return Result;
		}

		[TMethod(TMethodKind.mkProcedure)]
		public void IncrementInstance(int Value)
		{
			Increment(FInstance as System.Windows.Forms.ProgressBar, Value);
		}

		[TMethod(TMethodKind.mkProcedure)]
		/// <value>
		/// Instance method forwarding to <see cref="PerformStep"/>.
		/// </value>
		public void PerformInstanceStep()
		{
			PerformStep(FInstance as System.Windows.Forms.ProgressBar);
		}

		[TMethod(TMethodKind.mkProcedure)]
		public void SetInstanceStep(int Value)
		{
			SetStep(FInstance as System.Windows.Forms.ProgressBar, Value);
		}

		[TMethod(TMethodKind.mkFunction)]
		public int GetInstanceStep()
		{
			int Result = GetStep(FInstance as System.Windows.Forms.ProgressBar);
			return Result;
		}
	}
}
