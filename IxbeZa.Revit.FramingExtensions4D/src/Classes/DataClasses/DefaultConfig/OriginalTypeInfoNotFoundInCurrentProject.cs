/*
 * Holds a copy of a type's family name, type name, UID, width and depth. The copy comes from
 * either of two type-info sources or from plain values. It can later be matched against those
 * sources.
 */
namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
	public class OriginalTypeInfoNotFoundInCurrentProject
	{
		public string TypeName { get; set; }
		/// <summary>
		/// Has no setter, so only the constructors assign it.
		/// </summary>
		public string TypeFamilyName { get; }
		public string TypeUID { get; set; }
		public double Width { get; set; }
		public double Depth { get; set; }

		public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
		{
			this.TypeName = commonTypeInfo.TypeName;
			this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
			this.TypeUID = commonTypeInfo.TypeUID;
			this.Width = commonTypeInfo.Width;
			this.Depth = commonTypeInfo.Depth;
		}
		public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
		{
			this.TypeName = commonTypeInfo.TypeName;
			this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
			this.TypeUID = commonTypeInfo.TypeUID;
			this.Width = commonTypeInfo.Width;
			this.Depth = commonTypeInfo.Depth;
		}
		/// <summary>
		/// The family name comes first here, ahead of the type name.
		/// </summary>
		public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
		{
			this.TypeFamilyName = typeFamilyName;
			this.TypeName = typeName;
			this.TypeUID = typeUid;
			this.Width = width;
			this.Depth = depth;
		}

		/// <summary>
		/// Matches on type name, family name and UID only. Width and Depth are ignored, so the same
		/// type at another size still counts as equal. A null argument gives false.
		/// </summary>
		public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
		{
			if (commonTypeInfo == null) return false;
			return commonTypeInfo.TypeName == this.TypeName
				&& commonTypeInfo.TypeFamilyName == this.TypeFamilyName
				&& commonTypeInfo.TypeUID == this.TypeUID;
		}

		/// <summary>
		/// Uses the same matching rule as the overload above, for the serialized type form.
		/// </summary>
		public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
		{
			if (commonTypeInfo is null) return false;
			return commonTypeInfo.TypeName == this.TypeName
				&& commonTypeInfo.TypeFamilyName == this.TypeFamilyName
				&& commonTypeInfo.TypeUID == this.TypeUID;
		}

	}


}
