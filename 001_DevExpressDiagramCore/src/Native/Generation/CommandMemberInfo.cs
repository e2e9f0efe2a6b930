/*
 * Holds a name, a reflected member and a flag marking whether that member is a command. All three
 * are set once in the constructor and are read-only outside the class.
 */
using System.Reflection;
namespace DevExpress.Diagram.Core.Native.Generation {
    public class CommandMemberInfo {
        public CommandMemberInfo(string name, MemberInfo member, bool isCommand) {
            Name = name;
            Member = member;
            IsCommand = isCommand;
        }
        public string Name { get; private set; }
        public MemberInfo Member { get; private set; }
        public bool IsCommand { get; private set; }
    }
}
