namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
	/// <summary>
	/// What identifies a framing type: its name, family and unique id, with its section size.
	/// </summary>
	public class CommonTypeInfoBase
	{
		public string TypeName { get; set; }
		public string TypeFamilyName { get; set; }
		public string TypeUID { get; set; }
		public double Width { get; set; }
		public double Depth { get; set; }
	}
}
