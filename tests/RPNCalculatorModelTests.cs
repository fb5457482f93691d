/*
 * Checks the calculator model through its command objects and observers. Commands act on a
 * TReceiver's four-level stack (T, Z, Y, X), and each change notifies every attached observer with
 * the receiver itself. Detaching stops the notifications, an empty X reads as zero, and division
 * by zero throws OverflowException.
 */
using System;
using System.Collections.Generic;
using RPNCalculatorModelUnit;
using Xunit;

public class RPNCalculatorModelTests
{
	class Recorder : IObserver
	{
		public readonly List<string> Seen = new List<string>();
		/// <summary>
		/// Records the stack as "T,Z,Y,X" at each notification, so empty levels show as empty
		/// fields.
		/// </summary>
		public void Update(TSubject ASubject)
		{
			var r = (TReceiver)ASubject;
			Seen.Add(string.Join(",", r.StackT, r.StackZ, r.StackY, r.StackX));
		}
	}

	static string Stack(TReceiver r) => string.Join(",", r.StackT, r.StackZ, r.StackY, r.StackX);

	[Fact]
	public void CommandsRunThroughTCommandAndNotifyEachChange()
	{
		var receiver = new TReceiver();
		var observer = new Recorder();
		receiver.Attach(observer);
		((TCommand)new TEnterConcreteCommand(receiver, "10")).Execute();
		Assert.Equal(",,10,10", Stack(receiver));
		((TCommand)new TSetXConcreteCommand(receiver, "4")).Execute();
		Assert.Equal(",,10,4", Stack(receiver));
		((TCommand)new TDivideConcreteCommand(receiver, "4")).Execute();
		Assert.Equal(",,,2.5", Stack(receiver));
		((TCommand)new TLiftConcreteCommand(receiver)).Execute();
		Assert.Equal(",,2.5,2.5", Stack(receiver));
		((TCommand)new TClearConcreteCommand(receiver)).Execute();
		Assert.Equal(",,,", Stack(receiver));
		// Enter and Divide each notify twice. Enter sets X to 10 and then lifts it into Y. Divide
		// first drops to ",,,10" and then writes 10 / 4 = 2.5.
		Assert.Equal(new[] { ",,,10", ",,10,10", ",,10,4", ",,,10", ",,,2.5", ",,2.5,2.5", ",,," }, observer.Seen);
		receiver.Detach(observer);
		// After Detach, this Lift changes the stack but the recorder stays at seven entries.
		receiver.Lift();
		Assert.Equal(7, observer.Seen.Count);
	}

	[Fact]
	public void AnEmptyXReadsAsZeroAndDivisionByZeroOverflows()
	{
		var receiver = new TReceiver();
		Assert.Equal(0, receiver.StackXValue);
		receiver.Enter("3");
		Assert.Throws<OverflowException>(() => ((TCommand)new TDivideConcreteCommand(receiver, "0")).Execute());
	}
}
