// The platform control (stubs/DiagramControl) sets the items' internal state, as the vendor's control does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevExpress.XtraDiagram")]
// Namespaces of this part that its files import, though none of the types they held is in this part's files.
namespace DevExpress.Diagram.Core.Commands { }
namespace DevExpress.Diagram.Core.Design { }
namespace DevExpress.Diagram.Core.Serializing { }
namespace DevExpress.Diagram.Core.Services { }
namespace DevExpress.Diagram.Core.Maps { }
namespace DevExpress.Diagram.Core.Interactions { }
namespace DevExpress.Diagram.Core.Native.Tools { }
namespace DevExpress.Diagram.Core.Native.Adorners { }
namespace DevExpress.Diagram.Core.Native.Input { }
namespace DevExpress.Diagram.Core.Native.Search { }
namespace DevExpress.Diagram.Core.Native.DesignTimeProperties { }
namespace DevExpress.Diagram.Core.Shapes.Implementation { }
namespace DevExpress.Diagram.Core.Shapes.Internal { }
namespace DevExpress.Diagram.Native { }
namespace DevExpress.Diagram.Core.Model { }
namespace DevExpress.Diagram.Core.Localization.Internal { }
namespace DevExpress.Diagram.Core.Native.Customization { }
namespace DevExpress.Diagram.Core.Native.ConnectorRouters { }
// Namespaces of the vendor suite that its files import without using a type of them.
namespace DevExpress.Data.Utils.ServiceModel { }
namespace DevExpress.Xpf.Serialization { }
namespace DevExpress.Utils.Extensions { }
