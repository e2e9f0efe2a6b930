/*
 * Contract that reports whether a mouse-down is currently allowed.
 */
namespace DevExpress.XtraCharts.Design {
    public interface IMouseValidator {
        bool CanMouseDown { get; }
    }
}
