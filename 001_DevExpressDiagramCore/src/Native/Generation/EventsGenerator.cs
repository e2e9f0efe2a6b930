/*
 * Turns reflected Raise methods into C# source text for diagram events, for either the WPF or the
 * Win platform. Each EventInfo wraps one such method; GenerateCore walks the array and, per event,
 * emits an event-args class from the method's parameters, the event member with its On method and
 * an explicit interface Raise implementation, and, for item events, an empty hook on DiagramItem.
 * The method's return type picks the args base class, the Raise return type and the result
 * statement. Output is all args classes first, then one partial class holding every member, then
 * the optional DiagramItem part.
 */
using DevExpress.Diagram.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native.Generation {
    /// <summary>
    /// Placed on a Raise method parameter to set the access modifier of its generated args
    /// property, Private unless given; an attributed parameter also gets a public setter, as a
    /// by-ref one does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    sealed class EventArgsMemberAttribute : Attribute {
        public Modifier Modifier { get; private set; }
        public EventArgsMemberAttribute(Modifier modifier = Modifier.Private) {
            Modifier = modifier;
        }
    }

    /// <summary>
    /// Describes one event by its Raise method plus generation options; the event name is the
    /// method name without the Raise prefix, so RaiseSelectionChanged gives SelectionChanged.
    /// </summary>
    public class EventInfo {
        const string Prefix = "Raise";
        public string Name { get { return Method.Name.Remove(0, Prefix.Length); } }
        public readonly bool isInternal;
        public readonly MethodInfo Method;
        public readonly string Category;
        public readonly string OnSubscribeUnsubscribe;
        public readonly string EventArgsMixin;
        public readonly bool GenerateInterfaceSupport;
        public readonly bool IsItemEvent;
        public readonly string CustomVirtualMethod;
        public EventInfo(MethodInfo method, bool isInternal = false, DiagramCategory? category = null, string onSubscribeUnsubscribe = null, string eventArgsMixin = null, bool generateInterfaceSupport = false, bool isItemEvent = false, string customVirtualMethod = null) {
            this.CustomVirtualMethod = customVirtualMethod;
            this.isInternal = isInternal;
            this.IsItemEvent = isItemEvent;
            this.Method = method;
            // The prefix check keeps Name from stripping the wrong characters; any other method
            // name is rejected at construction.
            if(!Method.Name.StartsWith(Prefix))
                throw new InvalidOperationException();
            // The category becomes ready-to-emit attribute text, or an empty string so templates
            // can insert it unconditionally.
            if(category.HasValue)
                this.Category = string.Format("[DiagramCategory(DiagramCategory.{0})]", category.ToString());
            else
                this.Category = string.Empty;
            this.OnSubscribeUnsubscribe = onSubscribeUnsubscribe;
            this.EventArgsMixin = eventArgsMixin;
            this.GenerateInterfaceSupport = generateInterfaceSupport;
        }
    }
    public static class EventsGenerator {
        /// <summary>
        /// DX output targets the WPF platform and Xtra output the Win platform; both share
        /// GenerateCore.
        /// </summary>
        public static string GenerateDX(EventInfo[] events, string className, string interfaceName = null) {
            return GenerateCore(events, className, interfaceName, Platform.WPF);
        }
        public static string GenerateXtra(EventInfo[] events, string className, string interfaceName = null) {
            return GenerateCore(events, className, interfaceName, Platform.Win);
        }
        static string GenerateCore(EventInfo[] events, string className, string interfaceName, Platform platform) {
            var membersBuilder = new StringBuilder();
            var argsBuilder = new StringBuilder();
            var itemsMethodsBuilder = new StringBuilder();
            foreach(var @event in events) {
                GenerateMembers(membersBuilder, className, interfaceName ?? "I" + className, platform, @event);
                GenerateArgs(argsBuilder, className, platform, @event);
                if(@event.IsItemEvent)
                    GenerateItemMethod(itemsMethodsBuilder, className, @event);
            }
            string itemsMethods = itemsMethodsBuilder.ToString();
            // The DiagramItem partial class is only emitted when at least one item event produced
            // a hook; otherwise an empty string is appended.
            string diagramItem = !string.IsNullOrEmpty(itemsMethods) ? "partial class DiagramItem {\r\n" + itemsMethods + "}" : "";
            return argsBuilder.ToString() +
                string.Format("partial class {0} {{\r\n{1}\r\n}}\r\n{2}\r\n", className, membersBuilder.ToString(), diagramItem);
        }
        /// <summary>
        /// Emits an empty internal virtual hook on DiagramItem named from the event, which item
        /// types can override; the control's On method calls it through GenerateItemMethodCall.
        /// </summary>
        static void GenerateItemMethod(StringBuilder builder, string className, EventInfo @event) {
            string accessModifier = "internal"; 
            builder.AppendLine("    " + accessModifier + " virtual void " + GetItemMethodName(@event) + string.Format("({0} args)", GetEventArgsName(@event)) + " { }");
        }
        static string GenerateItemMethodCall(EventInfo @event) {
            // Non-item events get no call; item events call the hook on e.Item before the handlers
            // run, so their args must expose an Item.
            if(!@event.IsItemEvent) return "";
            return "\r\n        e.Item." + GetItemMethodName(@event) + "(e);";
        }
        static void GenerateArgs(StringBuilder builder, string className, Platform platform, EventInfo @event) {
            string modifier = @event.isInternal ? "internal" : "public";
            builder.AppendLine("#region " + @event.Name);
            var eventArgsName = GetEventArgsName(@event);
            var constructorParameters = GetImplementationParameters(@event, false, platform);
            // One property per Raise parameter: a lazy parameter becomes a LazyArg field plus a
            // getter that invokes it and converts to the platform type; any other becomes an
            // auto-property.
            var coreProperties = @event.Method.GetParameters().Select(x => {
                var accessAttributes = x.GetCustomAttributes(typeof(EventArgsMemberAttribute), false).Cast<EventArgsMemberAttribute>();
                var accessModifier = accessAttributes.Any() ? accessAttributes.Single().Modifier.GetModifier() : modifier;
                var lazyParameterType = x.AsLazyParameterType();
                if(lazyParameterType != null)
                    return "    LazyArg<" + lazyParameterType.CoreParameterTypeName() + "> " + x.Name + ";\r\n" +
                        "    " + accessModifier + " " + lazyParameterType.ParameterTypeName(platform) + " " + ToPropertyName(x) + " { get { return " + x.Name + "()" + lazyParameterType.ToPlatformConversion(platform) + "; } }";
                // The setter stays public for by-ref parameters, whose value is read back after
                // handlers run, and for attributed parameters; otherwise it is private and set
                // only in the constructor.
                string propertyAccessModifier = (x.ParameterType.IsByRef || accessAttributes.Any()) ? string.Empty : "private ";
                return "    " + accessModifier + " " + x.ParameterType.ParameterTypeName(platform) + " " + ToPropertyName(x) + " { get; " + propertyAccessModifier + "set; }";
            }).ConcatStringsWithDelimiter(Environment.NewLine);
            string implementInterface = string.Empty;
            if(@event.GenerateInterfaceSupport) {
                var coreParameters = @event.Method.GetParameters();
                implementInterface = coreParameters.Select(x => {
                    string setter = x.ParameterType.IsByRef ? ("set { this." + ToPropertyName(x) + " = value" + x.ParameterType.ToPlatformConversion(platform) + "; }") : null;
                    return x.ParameterType.CoreParameterTypeName() + " I" + eventArgsName + "." + ToPropertyName(x) + " { get { return this." + ToPropertyName(x) + x.ToCoreConversion(platform) + "; }" + setter + " }";
                }).ConcatStringsWithDelimiter(Environment.NewLine);
            }
            // Constructor body: lazy parameters are assigned to their field, which keeps the
            // parameter name, the rest to their PascalCase property.
            string storeParameters = @event.Method.GetParameters().Select(x => "        this." + ToPropertyOrFieldName(x) + " = " + x.Name + ";").ConcatStringsWithDelimiter(Environment.NewLine);
            string args = @event.GenerateInterfaceSupport ? ", I" + eventArgsName : string.Empty;
            // On WPF the constructor also takes the owner instance as source and passes the
            // registered routed event to the base, except for events with a custom virtual method,
            // whose base is plain EventArgs and gets no base call; the Win constructor takes only
            // the parameters.
            if(platform == Platform.WPF)
                builder.AppendLine(
                    string.Format(modifier + @" partial class {0} : {6} {8} {{
{4}
    public {0}({1} source{3})
        " + (@event.CustomVirtualMethod == null ? ": base({1}.{2}Event, source) {{" : "{{")  + @"
{5}
    }}
{7}
{9}
}}", eventArgsName, className, @event.Name, constructorParameters.WithString(x => ", " + x), coreProperties, storeParameters, @event.GetWpfBaseType(), @event.EventArgsMixin, args, implementInterface));
            else
                builder.AppendLine(
                    string.Format(modifier + @" partial class {0} : {4} {6} {{
{2}
    public {0}({1}) {{
{3}
    }}
{5}
{7}
}}", eventArgsName, constructorParameters, coreProperties, storeParameters, @event.GetWinBaseType(), @event.EventArgsMixin, args, implementInterface));
            builder.AppendLine("#endregion");
            // The subscription wraps the core handler in one EventHandler instance and keeps it,
            // so disposing the Subscription removes exactly the delegate that was added.
            if(@event.GenerateInterfaceSupport)
                builder.AppendFormat(@"    partial class DiagramEvents : IDiagramEvents {{
        Subscription IDiagramEvents.Subscribe{0}(Action<IDiagram{0}EventArgs> handler) {{
            EventHandler<Diagram{0}EventArgs> actualHandler = (o, e) => handler(e);
            diagram.{0} += actualHandler;
            return new Subscription(() => diagram.{0} -= actualHandler);
        }}
    }}
", @event.Name);
            builder.AppendLine();
        }
        enum EventArgsType { Void, Cancel, Handled, Drag, DragHandled };
        /// <summary>
        /// The return type of the Raise method selects the kind of event; any type other than the
        /// four result types counts as Void.
        /// </summary>
        static EventArgsType GetEventArgsType(this EventInfo @event) {
            if(@event.Method.ReturnType == typeof(CancelEventResult)) return EventArgsType.Cancel;
            if(@event.Method.ReturnType == typeof(HandledEventResult)) return EventArgsType.Handled;
            if(@event.Method.ReturnType == typeof(DragEventResult)) return EventArgsType.Drag;
            if(@event.Method.ReturnType == typeof(DragHandledEventResult)) return EventArgsType.DragHandled;
            return EventArgsType.Void;
        }
        static string GetReturnStatement(this EventInfo @event) {
            switch(@event.GetEventArgsType()) {
                case EventArgsType.Void:
                    // Void events write no return statement; the null is inserted into the
                    // template as empty text.
                    return null;
                case EventArgsType.Cancel:
                    return "        return e.Cancel ? CancelEventResult.Cancel : CancelEventResult.Proceed;";
                case EventArgsType.Handled:
                    return "        return e.Handled ? HandledEventResult.Handled : HandledEventResult.Proceed;";
                case EventArgsType.Drag:
                    // Drag events report Handled unconditionally, without reading the args.
                    return "        return DragEventResult.Handled;";
                case EventArgsType.DragHandled:
                    return "        return e.Handled ? DragHandledEventResult.Handled : DragHandledEventResult.Proceed;";
            }
            throw new InvalidOperationException();
        }
        static string GetWpfBaseType(this EventInfo @event) {
            // Events with a custom virtual method derive from plain EventArgs on WPF regardless of
            // their return type.
            if(@event.CustomVirtualMethod != null)
                return "EventArgs";
            switch(@event.GetEventArgsType()) {
                case EventArgsType.Void:
                // Handled events reuse RoutedEventArgs, whose Handled flag the return statement
                // reads.
                case EventArgsType.Handled:
                    return "RoutedEventArgs";
                case EventArgsType.Cancel:
                    return "CancelRoutedEventArgs";
                case EventArgsType.Drag:
                case EventArgsType.DragHandled:
                    return "DiagramItemDragEventArgs";
            }
            throw new InvalidOperationException();
        }
        static string GetWinBaseType(this EventInfo @event) {
            switch(@event.GetEventArgsType()) {
                case EventArgsType.Void:
                    return "EventArgs";
                case EventArgsType.Handled:
                    return "HandleEventArgs";
                case EventArgsType.Cancel:
                    return "CancelEventArgs";
                case EventArgsType.Drag:
                    return "DiagramItemDragEventArgs";
                case EventArgsType.DragHandled:
                    return "DiagramItemDragHandleEventArgs";
            }
            throw new InvalidOperationException();
        }
        static string GetReturnType(this EventInfo @event) {
            switch(@event.GetEventArgsType()) {
                case EventArgsType.Void:
                    return "void";
                case EventArgsType.Cancel:
                    return "CancelEventResult";
                case EventArgsType.Handled:
                    return "HandledEventResult";
                case EventArgsType.Drag:
                    return "DragEventResult";
                case EventArgsType.DragHandled:
                    return "DragHandledEventResult";
            }
            throw new InvalidOperationException();
        }
        static string ToPropertyOrFieldName(ParameterInfo x) {
            // Lazy parameters are stored in a field named like the parameter and read through the
            // property; others go straight to the property.
            if(x.AsLazyParameterType() != null) 
                return x.Name;
            return ToPropertyName(x);
        }
        static string ToPropertyName(ParameterInfo x) {
            // Upper-cases only the first character, so cancel becomes Cancel and itemsCount
            // becomes ItemsCount.
            return x.Name.Substring(0, 1).ToUpperInvariant() + x.Name.Substring(1);
        }
        /// <summary>
        /// useByRef adds ref only where the Raise signature itself takes the parameter by
        /// reference, as the explicit implementation needs; args constructors pass false and take
        /// the plain type.
        /// </summary>
        static string GetImplementationParameters(EventInfo @event, bool useByRef, Platform? platform) {
            return @event.Method.GetParameters()
                 .Select(x => (useByRef && x.ParameterType.IsByRef ? "ref " : string.Empty) + x.ParameterType.ParameterTypeName(platform) + " " + x.Name)
                 .ConcatStringsWithDelimiter(", ");
        }
        static string GetEventArgsName(EventInfo @event) {
            return "Diagram" + @event.Name + "EventArgs";
        }
        static string GetItemMethodName(EventInfo @event) {
            string name = @event.Name;
            // Removes the first occurrence of Items, or failing that Item, before adding On:
            // ItemsMoving gives OnMoving. Items is listed first because matching Item first would
            // leave a stray s, giving OnsMoving.
            name = new[] { "Items", "Item" }
                .Select(x => new { s = x, i = name.IndexOf(x) })
                .FirstOrDefault(x => x.i >= 0)
                .Return(x => name.Remove(x.i, x.s.Length), () => name);
            return "On" + name;
        }
        static string GetModifier(this Modifier modifier) {
            // Lower-cases the enum member name, so Private becomes private.
            return modifier.ToString().ToLowerInvariant();
        }
        static void GenerateMembers(StringBuilder builder, string className, string interfaceName, Platform platform, EventInfo @event) {
            // The event is public and its On method protected, unless the event is internal, in
            // which case both are internal.
            string accessModifier = @event.isInternal ? "internal" : "public";
            string callModifier = @event.isInternal ? "internal" : "protected";
            builder.AppendLine("    #region " + @event.Name);
            string eventArgsType = GetEventArgsName(@event);
            // CustomItemDragAsync is handled apart: its CustomVirtualMethod text is used as a
            // format string, where {0} receives the WPF source argument and {1} a line setting the
            // routed event, both empty on Win.
            if(@event.Name != "CustomItemDragAsync") {
                if(platform == Platform.WPF) {
                    // Subscribe/unsubscribe tracking is only supported on Win, so a WPF event
                    // carrying it is rejected.
                    if(!string.IsNullOrEmpty(@event.OnSubscribeUnsubscribe))
                        throw new InvalidOperationException("Only xtra events allow to track subscribe/unsubscribe");
                    // WPF registers a direct routed event owned by the class, routes add and
                    // remove through AddHandler/RemoveHandler and raises through RaiseEvent after
                    // the item hook.
                    builder.AppendLine(string.Format(@"    {0} static readonly RoutedEvent {1}Event 
         = EventManager.RegisterRoutedEvent(""{1}"", System.Windows.RoutingStrategy.Direct, typeof(EventHandler<{2}>), typeof({3}));
{6}
    {0} event EventHandler<{2}> {1} {{
        add {{ AddHandler({1}Event, value); }}
        remove {{ RemoveHandler({1}Event, value); }}
    }}
    {5} virtual void On{1}({2} e) {{{7}
        RaiseEvent(e);
    }}", accessModifier, @event.Name, eventArgsType, className, accessModifier, callModifier, @event.Category, GenerateItemMethodCall(@event)));
                } else {
                    // Win keeps handlers in the Events list under a static key object, runs the
                    // OnSubscribeUnsubscribe text after every add and remove, and invokes the
                    // handler only when one is attached.
                    builder.AppendLine(string.Format(@"    static readonly object {0}Event = new object();
    {2}
    {4} event EventHandler<{1}> {0} {{
        add {{ Events.AddHandler({0}Event, value); {3}}}
        remove {{ Events.RemoveHandler({0}Event, value); {3}}}
    }}
    {5} virtual void On{0}({1} e) {{{6}
        var handler = (EventHandler<{1}>)Events[{0}Event];
        if(handler != null) handler(this, e);
    }}", @event.Name, eventArgsType, @event.Category, @event.OnSubscribeUnsubscribe, accessModifier, callModifier, GenerateItemMethodCall(@event)));
                }
            } else {
                builder.AppendFormat(@event.CustomVirtualMethod, platform == Platform.WPF ? "this, " : "", platform == Platform.WPF ? @"
            args.RoutedEvent = CustomItemDragEvent;" : "");
            }

            // The interface Raise signature keeps ref on by-ref parameters and is built with no
            // platform passed.
            string implementationParameters = GetImplementationParameters(@event, true, null);
            // Arguments for the args constructor: on WPF the control itself comes first as source,
            // on Win the list starts empty; for a WPF event with parameters a and b this gives
            // this, a, b, each followed by its platform conversion.
            string runParameters = platform == Platform.WPF ? "this" : null;
            if(@event.Method.GetParameters().Any()) {
                var coreArguments = @event.Method.GetParameters()
                    .Select(x => x.Name + x.ParameterType.ToPlatformConversion(platform))
                    .ConcatStringsWithDelimiter(", ");
                runParameters += runParameters.WithString(x => ", ") + coreArguments;
            }
            // After handlers run, each by-ref parameter is assigned back from its args property,
            // converted to the core type, so changes made by a handler reach the Raise caller.
            string loadParameters = @event.Method.GetParameters()
                .Where(x => x.ParameterType.IsByRef)
                .Select(x => "        " + x.Name + " = e." + ToPropertyName(x) + x.ToCoreConversion(platform) + ";")
                .ConcatStringsWithDelimiter(Environment.NewLine);
            // Raise builds the args, runs On (item hook and handlers), copies back by-ref values
            // and then returns the result chosen by the return type.
            builder.AppendLine(
                string.Format(@"    {6} {0}.Raise{1}({4}) {{
        var e = new {2}({3});
        On{1}(e);
{5}
{7}
    }}", interfaceName, @event.Name, eventArgsType, runParameters, implementationParameters, loadParameters, @event.GetReturnType(), @event.GetReturnStatement()));
            builder.AppendLine("    #endregion");
            builder.AppendLine();
        }
    }
}
