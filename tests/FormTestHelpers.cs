using System.Windows.Forms;
using System.Reflection;

/// <summary>Reads a form's private control fields, as the designer declares them.</summary>
static class Forms
{
	public static T Field<T>(object Owner, string Name)
	{
		return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
	}
}

static class ListItems
{
	public static object[] Cast(this ListBox.ObjectCollection Items)
	{
		var result = new object[Items.Count];
		Items.CopyTo(result, 0);
		return result;
	}
}
