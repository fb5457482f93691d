using System.Reflection;

/// <summary>Reads a form's private control fields, as the designer declares them.</summary>
static class Forms
{
	public static T Field<T>(object Owner, string Name)
	{
		return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
	}
}
