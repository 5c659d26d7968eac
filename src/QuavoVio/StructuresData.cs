/*
 * Holds the plug-in's settings. Each public field is bound by its StructuresField attribute to a
 * named attribute shared by the plug-in UI and the model. The fields form three groups: layout
 * values (counts, sizes and offsets for start, end and their Af elements), part values for the
 * plates, and assembly numbering.
 */
using System;
using System.Windows.Forms;


using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;

namespace QuavoVio
{
    /// <summary>
	/// Attribute mappings between the plug-in UI and the model. Each variable declared in this class
	/// will represent a single attribute in the Tekla Structures model.
	/// </summary>

	public class StructuresData
	{
	    #region Fields
		/// <summary>
		/// The attribute string is the key, not the C# field name, so it must match the UI
		/// attribute name exactly, including the spelling of CreatingMehtod. Renaming only the
		/// field keeps stored values, but changing the string does not.
		/// </summary>
		[StructuresField("ConfigurationFile")] public string ConfigurationFile;
	    [StructuresField("CreatingMehtod")] public int CreatingMehtod;
		[StructuresField("ElemEndAfCount")] public int ElemEndAfCount;
		[StructuresField("ElemEndAfSize")] public double ElemEndAfSize;
		[StructuresField("ElemEndCount")] public int ElemEndCount;
		[StructuresField("ElemEndSize")] public double ElemEndSize;
		[StructuresField("ElemOffset")] public double ElemOffset;
		[StructuresField("ElemStartAfCount")] public int ElemStartAfCount;
		[StructuresField("ElemStartAfSize")] public double ElemStartAfSize;
		[StructuresField("ElemStartCount")] public int ElemStartCount;
		[StructuresField("ElemStartSize")] public double ElemStartSize;
		[StructuresField("EndOffset")] public double EndOffset;
		[StructuresField("MirrorLayout")] public int MirrorLayout;
		[StructuresField("Offset")] public int Offset;
		[StructuresField("StartOffset")] public double StartOffset;
		[StructuresField("TypeOfLayout")] public int TypeOfLayout;
		[StructuresField("TypeOfRepre")] public int TypeOfRepre;
		[StructuresField("UseM059")] public int UseM059;
		
		/// <summary>
		/// Name, class and comment each come in three sets: unprefixed, End and Rest. Material,
		/// width, depth, join and numbering exist once and are shared.
		/// </summary>
		[StructuresField("PLClass")] public int PLClass;
		[StructuresField("PLComment")] public string PLComment;
		[StructuresField("PLDepth")] public int PLDepth;
		[StructuresField("PLDepthValue")] public double PLDepthValue;
		[StructuresField("PLEndClass")] public int PLEndClass;
		[StructuresField("PLEndComment")] public string PLEndComment;
		[StructuresField("PLEndName")] public string PLEndName;
		[StructuresField("PLJoin")] public int PLJoin;
		[StructuresField("PLMaterial")] public string PLMaterial;
		[StructuresField("PLName")] public string PLName;
		[StructuresField("PLPrefix")] public string PLPrefix;
		[StructuresField("PLRestClass")] public int PLRestClass;
		[StructuresField("PLRestComment")] public string PLRestComment;
		[StructuresField("PLRestName")] public string PLRestName;
		[StructuresField("PLStartNumber")] public int PLStartNumber;
		[StructuresField("PLWidth")] public double PLWidth;
		
		/// <summary>
		/// Assembly prefix, start number and name are kept apart from PLPrefix and PLStartNumber
		/// above, so each has its own numbering series.
		/// </summary>
		[StructuresField("AssPrefix")] public string AssPrefix;
		[StructuresField("AssStartNumber")] public int AssStartNumber;
		[StructuresField("AssName")] public string AssName;

		#endregion

	}

}
