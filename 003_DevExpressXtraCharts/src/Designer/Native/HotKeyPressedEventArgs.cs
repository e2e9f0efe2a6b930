/*
 * Handler delegates for executed commands, which receive only the event arguments, and for pressed
 * hot keys, which also receive the sender.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
    public delegate void CommandExecutedEventHandler(CommandExecutedEventArgs e);
    public delegate void HotKeyPressedEventHandler(object sender, HotKeyPressedEventArgs e);
}
