/*
 * Defines four static catalogs (arrows, SDL diagram symbols, software icons and decorative
 * shapes), each tied to one stencil id. A catalog's static constructor registers a factory for its
 * default stencil with DiagramToolboxRegistrator, passing the display name, an outline-path
 * function and the list of shape names. The public Stencil property and the typed shape properties
 * then read back through the registrator. The shape properties use the default stencil, looked up
 * by the same string literals that were passed at registration. Because C# inlines the StencilId
 * constants, reading StencilId alone does not run a static constructor; touching Stencil or any
 * shape property does.
 */
using System.Resources;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Groups seventeen arrow shapes under the "ArrowShapes" stencil id, and uses
	/// BasicShapes.GetArrowPath for the outline.
	/// </summary>
	public static class ArrowShapes {
		/// <summary>
		/// Callers can use this id with DiagramToolboxRegistrator directly. Being const, reading it
		/// does not trigger the static constructor below, so registration has not necessarily
		/// happened yet.
		/// </summary>
		public const string StencilId = "ArrowShapes";
		static ArrowShapes() {
			// Passes a lambda rather than a built stencil, so the registrator decides when
			// CreateOutlineStencil runs. Each name in this list must match the string used by the
			// corresponding property below; a name missing here would leave that property's
			// GetShape lookup without a registered shape.
			DiagramToolboxRegistrator.RegisterDefaultStencil(StencilId, () => BasicShapes.CreateOutlineStencil(StencilId, "Arrow Shapes", BasicShapes.GetArrowPath,
				"SimpleArrow", "SimpleDoubleArrow", "ModernArrow", "FlexibleArrow", "BentArrow", "UTurnArrow", "SharpBentArrow", "CurvedRightArrow", "CurvedLeftArrow", "NotchedArrow", "StripedArrow", "BlockArrow", "CircularArrow", "QuadArrow", "LeftRightUpArrow", "LeftRightArrowBlock", "QuadArrowBlock"));
		}
		/// <summary>
		/// Returns whatever the registrator currently holds for this id. The shape properties in
		/// this class do not read it.
		/// </summary>
		public static DiagramStencil Stencil {
			get { return DiagramToolboxRegistrator.GetStencil(StencilId); }
		}
		/// <summary>
		/// The typed shape properties read from here rather than from Stencil, so their results
		/// depend only on GetDefaultStencil for this id.
		/// </summary>
		static DiagramStencil DefaultStencil {
			get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); }
		}
		/// <summary>
		/// GetShape is called on every access and nothing is cached in this class, so each read
		/// goes to the registrator again.
		/// </summary>
		public static ShapeDescription SimpleArrow { get { return DefaultStencil.GetShape("SimpleArrow"); } }
		public static ShapeDescription SimpleDoubleArrow { get { return DefaultStencil.GetShape("SimpleDoubleArrow"); } }
		public static ShapeDescription ModernArrow { get { return DefaultStencil.GetShape("ModernArrow"); } }
		public static ShapeDescription FlexibleArrow { get { return DefaultStencil.GetShape("FlexibleArrow"); } }
		public static ShapeDescription BentArrow { get { return DefaultStencil.GetShape("BentArrow"); } }
		public static ShapeDescription UTurnArrow { get { return DefaultStencil.GetShape("UTurnArrow"); } }
		public static ShapeDescription SharpBentArrow { get { return DefaultStencil.GetShape("SharpBentArrow"); } }
		public static ShapeDescription CurvedRightArrow { get { return DefaultStencil.GetShape("CurvedRightArrow"); } }
		public static ShapeDescription CurvedLeftArrow { get { return DefaultStencil.GetShape("CurvedLeftArrow"); } }
		public static ShapeDescription NotchedArrow { get { return DefaultStencil.GetShape("NotchedArrow"); } }
		public static ShapeDescription StripedArrow { get { return DefaultStencil.GetShape("StripedArrow"); } }
		public static ShapeDescription BlockArrow { get { return DefaultStencil.GetShape("BlockArrow"); } }
		public static ShapeDescription CircularArrow { get { return DefaultStencil.GetShape("CircularArrow"); } }
		public static ShapeDescription QuadArrow { get { return DefaultStencil.GetShape("QuadArrow"); } }
		public static ShapeDescription LeftRightUpArrow { get { return DefaultStencil.GetShape("LeftRightUpArrow"); } }
		public static ShapeDescription LeftRightArrowBlock { get { return DefaultStencil.GetShape("LeftRightArrowBlock"); } }
		public static ShapeDescription QuadArrowBlock { get { return DefaultStencil.GetShape("QuadArrowBlock"); } }
	}
	/// <summary>
	/// Catalog of twenty-one SDL diagram symbols, with outlines built by
	/// BasicShapes.GetRectanglePath. The registration and lookup pattern matches ArrowShapes.
	/// </summary>
	public static class SDLDiagramShapes {
		public const string StencilId = "SDLDiagramShapes";
		static SDLDiagramShapes() {
			// The list includes two decision shapes, Decision1 and Decision2, which are separate
			// entries. Each must keep the exact spelling used by its property.
			DiagramToolboxRegistrator.RegisterDefaultStencil(StencilId, () => BasicShapes.CreateOutlineStencil(StencilId, "SDL Diagram Shapes", BasicShapes.GetRectanglePath,
				"Start", "VariableStart", "Procedure", "VariableProcedure", "CreateRequest", "Alternative", "Document", "Return", "Decision1", "MessageFromUser", "PrimitiveFromCallControl", "Decision2", "MessageToUser", "PrimitiveToCallControl", "Save", "OnPageReference", "OffPageReference", "DiskStorage", "DividedProcess", "DividedEvent", "Terminator"));
		}
		public static DiagramStencil Stencil {
			get { return DiagramToolboxRegistrator.GetStencil(StencilId); }
		}
		static DiagramStencil DefaultStencil {
			get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); }
		}
		public static ShapeDescription Start { get { return DefaultStencil.GetShape("Start"); } }
		public static ShapeDescription VariableStart { get { return DefaultStencil.GetShape("VariableStart"); } }
		public static ShapeDescription Procedure { get { return DefaultStencil.GetShape("Procedure"); } }
		public static ShapeDescription VariableProcedure { get { return DefaultStencil.GetShape("VariableProcedure"); } }
		public static ShapeDescription CreateRequest { get { return DefaultStencil.GetShape("CreateRequest"); } }
		public static ShapeDescription Alternative { get { return DefaultStencil.GetShape("Alternative"); } }
		/// <summary>
		/// "Document" is also a shape name in SoftwareIcons. The two do not clash because each
		/// GetShape runs against the default stencil of its own StencilId.
		/// </summary>
		public static ShapeDescription Document { get { return DefaultStencil.GetShape("Document"); } }
		public static ShapeDescription Return { get { return DefaultStencil.GetShape("Return"); } }
		public static ShapeDescription Decision1 { get { return DefaultStencil.GetShape("Decision1"); } }
		public static ShapeDescription MessageFromUser { get { return DefaultStencil.GetShape("MessageFromUser"); } }
		public static ShapeDescription PrimitiveFromCallControl { get { return DefaultStencil.GetShape("PrimitiveFromCallControl"); } }
		public static ShapeDescription Decision2 { get { return DefaultStencil.GetShape("Decision2"); } }
		public static ShapeDescription MessageToUser { get { return DefaultStencil.GetShape("MessageToUser"); } }
		public static ShapeDescription PrimitiveToCallControl { get { return DefaultStencil.GetShape("PrimitiveToCallControl"); } }
		public static ShapeDescription Save { get { return DefaultStencil.GetShape("Save"); } }
		public static ShapeDescription OnPageReference { get { return DefaultStencil.GetShape("OnPageReference"); } }
		public static ShapeDescription OffPageReference { get { return DefaultStencil.GetShape("OffPageReference"); } }
		public static ShapeDescription DiskStorage { get { return DefaultStencil.GetShape("DiskStorage"); } }
		public static ShapeDescription DividedProcess { get { return DefaultStencil.GetShape("DividedProcess"); } }
		public static ShapeDescription DividedEvent { get { return DefaultStencil.GetShape("DividedEvent"); } }
		/// <summary>
		/// Last entry of the registration list. Adding a shape to this catalog takes both a new
		/// name in the constructor's list and a matching property.
		/// </summary>
		public static ShapeDescription Terminator { get { return DefaultStencil.GetShape("Terminator"); } }
	}
	/// <summary>
	/// Catalog of nineteen software icons under the "SoftwareIcons" id. It uses rectangle outlines
	/// like the SDL catalog but is registered separately.
	/// </summary>
	public static class SoftwareIcons {
		public const string StencilId = "SoftwareIcons";
		static SoftwareIcons() {
			// The display name "Software Icons" is passed separately from the id, so renaming one
			// does not change the other. Lookups in this class use only StencilId.
			DiagramToolboxRegistrator.RegisterDefaultStencil(StencilId, () => BasicShapes.CreateOutlineStencil(StencilId, "Software Icons", BasicShapes.GetRectanglePath,
				"Back", "Forward", "Expand", "Collapse", "Add", "Remove", "ZoomIn", "ZoomOut", "Lock", "Permission", "Sort", "Filter", "Tools", "Properties", "Calendar", "Document", "Database", "HardDrive", "Network"));
		}
		public static DiagramStencil Stencil {
			get { return DiagramToolboxRegistrator.GetStencil(StencilId); }
		}
		static DiagramStencil DefaultStencil {
			get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); }
		}
		public static ShapeDescription Back { get { return DefaultStencil.GetShape("Back"); } }
		public static ShapeDescription Forward { get { return DefaultStencil.GetShape("Forward"); } }
		public static ShapeDescription Expand { get { return DefaultStencil.GetShape("Expand"); } }
		public static ShapeDescription Collapse { get { return DefaultStencil.GetShape("Collapse"); } }
		public static ShapeDescription Add { get { return DefaultStencil.GetShape("Add"); } }
		public static ShapeDescription Remove { get { return DefaultStencil.GetShape("Remove"); } }
		public static ShapeDescription ZoomIn { get { return DefaultStencil.GetShape("ZoomIn"); } }
		public static ShapeDescription ZoomOut { get { return DefaultStencil.GetShape("ZoomOut"); } }
		public static ShapeDescription Lock { get { return DefaultStencil.GetShape("Lock"); } }
		public static ShapeDescription Permission { get { return DefaultStencil.GetShape("Permission"); } }
		public static ShapeDescription Sort { get { return DefaultStencil.GetShape("Sort"); } }
		public static ShapeDescription Filter { get { return DefaultStencil.GetShape("Filter"); } }
		public static ShapeDescription Tools { get { return DefaultStencil.GetShape("Tools"); } }
		public static ShapeDescription Properties { get { return DefaultStencil.GetShape("Properties"); } }
		public static ShapeDescription Calendar { get { return DefaultStencil.GetShape("Calendar"); } }
		/// <summary>
		/// Resolves against this catalog's own default stencil, not the SDL one, even though the
		/// shape name is the same.
		/// </summary>
		public static ShapeDescription Document { get { return DefaultStencil.GetShape("Document"); } }
		public static ShapeDescription Database { get { return DefaultStencil.GetShape("Database"); } }
		public static ShapeDescription HardDrive { get { return DefaultStencil.GetShape("HardDrive"); } }
		public static ShapeDescription Network { get { return DefaultStencil.GetShape("Network"); } }
	}
	/// <summary>
	/// Catalog of ten decorative shapes, the only one here that uses BasicShapes.GetEllipsePath as
	/// its outline function.
	/// </summary>
	public static class DecorativeShapes {
		public const string StencilId = "DecorativeShapes";
		static DecorativeShapes() {
			// Registration follows the same factory pattern. The static constructor runs once per
			// application domain, so this registration call is made a single time for the
			// "DecorativeShapes" id.
			DiagramToolboxRegistrator.RegisterDefaultStencil(StencilId, () => BasicShapes.CreateOutlineStencil(StencilId, "Decorative Shapes", BasicShapes.GetEllipsePath,
				"LightningBolt", "Moon", "Wave", "DoubleWave", "VerticalScroll", "HorizontalScroll", "Heart", "DownRibbon", "UpRibbon", "Cloud"));
		}
		/// <summary>
		/// Like the other catalogs, this returns the registrator's current stencil for the id. The
		/// typed properties below bypass it in favor of DefaultStencil.
		/// </summary>
		public static DiagramStencil Stencil {
			get { return DiagramToolboxRegistrator.GetStencil(StencilId); }
		}
		static DiagramStencil DefaultStencil {
			get { return DiagramToolboxRegistrator.GetDefaultStencil(StencilId); }
		}
		public static ShapeDescription LightningBolt { get { return DefaultStencil.GetShape("LightningBolt"); } }
		public static ShapeDescription Moon { get { return DefaultStencil.GetShape("Moon"); } }
		public static ShapeDescription Wave { get { return DefaultStencil.GetShape("Wave"); } }
		public static ShapeDescription DoubleWave { get { return DefaultStencil.GetShape("DoubleWave"); } }
		public static ShapeDescription VerticalScroll { get { return DefaultStencil.GetShape("VerticalScroll"); } }
		public static ShapeDescription HorizontalScroll { get { return DefaultStencil.GetShape("HorizontalScroll"); } }
		public static ShapeDescription Heart { get { return DefaultStencil.GetShape("Heart"); } }
		public static ShapeDescription DownRibbon { get { return DefaultStencil.GetShape("DownRibbon"); } }
		public static ShapeDescription UpRibbon { get { return DefaultStencil.GetShape("UpRibbon"); } }
		/// <summary>
		/// Like every property here, this passes a literal that must stay identical to the string
		/// in the constructor's registration list.
		/// </summary>
		public static ShapeDescription Cloud { get { return DefaultStencil.GetShape("Cloud"); } }
	}
}
