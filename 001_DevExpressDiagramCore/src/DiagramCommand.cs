/*
 * Named command tokens: the base stores a name and returns it from ToString, which gives null when
 * the default name is used; the generic form adds only a type argument.
 */
namespace DevExpress.Diagram.Core {
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Utils;

    public abstract class DiagramCommandBase {
        readonly string name;
        public DiagramCommandBase(string name) {
            this.name = name;
        }
        public override string ToString() {
            return name;
        }
    }
    public class DiagramCommand<T> : DiagramCommandBase {
        public DiagramCommand(string name = null) : base(name) {
        }
    }
    public class DiagramCommand : DiagramCommandBase {
        public DiagramCommand(string name = null) : base(name) {
        }
    }
}
