/*
 * Exposes static Start and Stop methods; Stop takes an optional message.
 */
namespace DevExpress.Diagram.Core.Native {
    public static class StopwatchHelper {
        public static void Start() {
        }
        public static void Stop(string message = null) {
        }
    }
}
