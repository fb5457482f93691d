using System;
namespace Borland.Delphi
{
	/// <summary>
	/// Marks a one-parameter instance method as the handler for a message ID. TMsgMethodMapInfo
	/// indexes handlers by this ID and ignores methods with any other parameter count.
	/// </summary>
	[TUnitName("Borland.Delphi.System"), 
	AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public partial class MessageMethodAttribute : System.Attribute
	{

		/// <summary>Constructor MessageMethodAttribute. Creates a new message method and specifies message ID</summary>
		public MessageMethodAttribute(int AID)
		{this.FID = AID;}

		/// <returns>Returns message ID</returns>
		public int ID{get {return this.FID;}}
		
		[global::System.Runtime.InteropServices.ComVisibleAttribute(false), CLSCompliant(false)]
		public class k : Borland.Delphi.ClassReference
		{

			public k() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.MessageMethodAttribute).TypeHandle;
			}

			public static Borland.Delphi.MessageMethodAttribute.k au = new Borland.Delphi.MessageMethodAttribute.k();

			public virtual System.Object __n44d8890f883820620ec58307(System.Int32 AID)
			{
				return new Borland.Delphi.MessageMethodAttribute(AID);
			}


		}
	}

}
