// Stand-in for the third-party control library that src/Form1.cs imports, which can't be had:
// the arguments of the list's and the label's object events.
using System;

namespace LidorSystems.IntegralUI
{
	public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

	public delegate void ObjectClickEventHandler(object sender, ObjectClickEventArgs e);

	/// <summary>
	/// Carries the object that an event is about, such as the subitem that was selected.
	/// </summary>
	public class ObjectEventArgs : EventArgs
	{
		public ObjectEventArgs(object obj)
		{
			this.Object = obj;
		}

		public object Object { get; private set; }
	}

	/// <summary>
	/// Carries the object that was clicked, such as a link of a label's content.
	/// </summary>
	public class ObjectClickEventArgs : ObjectEventArgs
	{
		public ObjectClickEventArgs(object obj) : base(obj)
		{
		}
	}
}
