/*
 * Holds one internal compile-time string constant with an absolute project directory path.
 */
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Native {
	class ProjectConstants {
		internal const string ProjectDirectory = @"c:\projects\17.1\BuildLabel\Temp\NetStudio.v17.1.2005\Win\DevExpress.XtraDiagram\DevExpress.Diagram.Core";
	}
}
