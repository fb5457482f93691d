/*
 * Marks a method as the handler for one integer message ID, at most once per method.
 * TMsgMethodMapInfo uses ID as the key of its handler map. The nested class-reference type records
 * this attribute's type handle and builds new instances through its virtual Create.
 */
using System;
namespace Borland.Delphi
{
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
		public class MessageMethodAttributeClass : Borland.Delphi.ClassReference
		{

			public MessageMethodAttributeClass() : base()
			{
				FInstanceTypeHandle = typeof(Borland.Delphi.MessageMethodAttribute).TypeHandle;
			}

			/// <summary>
			/// Built by the static field initializer when the nested type is initialized, so one
			/// shared class reference exists without callers constructing one.
			/// </summary>
			public static Borland.Delphi.MessageMethodAttribute.MessageMethodAttributeClass Instance = new Borland.Delphi.MessageMethodAttribute.MessageMethodAttributeClass();

			public virtual System.Object Create(System.Int32 AID)
			{
				return new Borland.Delphi.MessageMethodAttribute(AID);
			}


		}
	}

}
