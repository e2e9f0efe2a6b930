// Plain stand-in: namespaces of the vendor suite that the diagram core's files import without using a type of them
// (they only need to exist).
namespace DevExpress.Data.Utils.ServiceModel { }
namespace DevExpress.Xpf.Serialization { }
namespace DevExpress.Utils.Extensions { }
namespace DevExpress.Utils.Design.DataAccess { }
namespace DevExpress.XtraPrinting { }
