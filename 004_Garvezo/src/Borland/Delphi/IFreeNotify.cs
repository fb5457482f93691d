namespace Borland.Delphi
{
	/// <summary>
	/// Callback hook invoked before an object is freed.
	/// </summary>
	public interface IFreeNotify
	{
		void BeforeFree();
	}
}
