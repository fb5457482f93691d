// Runs a few commands of the RPN calculator model on a receiver and prints its stack each time
// the receiver tells its observer that it changed.
using System;
using RPNCalculatorModelUnit;

class StackPrinter : IObserver
{
	public void Update(TSubject ASubject)
	{
		var stack = (TReceiver)ASubject;
		Console.WriteLine("T={0,-6} Z={1,-6} Y={2,-6} X={3}", stack.StackT, stack.StackZ, stack.StackY, stack.StackX);
	}
}

class Program
{
	static void Main()
	{
		var receiver = new TReceiver();
		receiver.Attach(new StackPrinter());
		TCommand[] commands =
		{
			new TEnterConcreteCommand(receiver, "10"),
			new TSetXConcreteCommand(receiver, "4"),
			new TDivideConcreteCommand(receiver, "4"),
			new TLiftConcreteCommand(receiver),
			new TClearConcreteCommand(receiver),
		};
		foreach (TCommand command in commands)
		{
			Console.WriteLine(command.GetType().Name + ":");
			command.Execute();
		}
	}
}
