// The library's example: a handler on one event of a COM object of the video-adapter server, run
// on the stand-in for that object (stubs/), which raises the event once with the given arguments.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Stubs;

namespace Example
{
    public static class Program
    {
        const string Usage = "usage: dotnet run --project example -- <type> <event> [argument ...]";

        public static int Main(string[] args)
        {
            // The ZenvaTro assembly is searched before READAPTERLib, and the first match wins;
            // fewer than two arguments leaves type null, which falls through to the usage line.
            var type = args.Length < 2 ? null : new[] { typeof(ZenvaTro.GenericPacket).Assembly, typeof(READAPTERLib.Adaptor).Assembly }
                .Select(assembly => assembly.GetType(args[0])).FirstOrDefault(found => found != null);
            // A coclass (ComSourceInterfaces) or an event interface (ComEventInterface) is
            // accepted; Prepend tries the type itself first, so an event interface supplies its
            // own events, and a type with neither attribute ends in usage.
            var eventInterface = type == null || !(type.IsDefined(typeof(ComSourceInterfacesAttribute)) || type.IsDefined(typeof(ComEventInterfaceAttribute))) ? null
                : type.GetInterfaces().Prepend(type).FirstOrDefault(candidate => candidate.IsDefined(typeof(ComEventInterfaceAttribute)));
            var e = eventInterface?.GetEvent(args[1]);
            var parameters = e?.EventHandlerType.GetMethod("Invoke").GetParameters();
            // Any null step (unknown type, no event interface, unknown event) or an argument count
            // unequal to the delegate's parameter count returns 1; for example,
            // OnDiscoveredStreamDevice with no third argument fails.
            if (parameters == null || parameters.Length != args.Length - 2)
            {
                Console.Error.WriteLine(Usage);
                return 1;
            }

            // What the COM runtime does on the first add: it creates the provider on the object.
            var server = new StandInComObject(type);
            // Connect<T> is generic, so reflection closes it over the interface found at run time.
            var events = typeof(StandInComObject).GetMethod(nameof(StandInComObject.Connect)).MakeGenericMethod(eventInterface).Invoke(server, null);
            // The handler goes on the returned provider, not on the server; Fire only reaches
            // sinks advised on the server.
            e.AddEventHandler(events, Printer(e));
            server.Fire(e.Name, parameters.Select((parameter, i) => Argument(parameter.ParameterType, args[i + 2])).ToArray());
            return 0;
        }

        /// <summary>
        /// Strings pass through; int and LOG_LEVEL are parsed and throw on bad text; a
        /// GenericPacket becomes a TEXT_PACKET of the UTF-8 bytes with timestamp 0; a by-ref Array
        /// gets the bytes, so "hello" gives 5 bytes.
        /// </summary>
        static object Argument(Type type, string text) =>
            type == typeof(int) ? int.Parse(text)
            : type == typeof(ZenvaTro.LOG_LEVEL) ? Enum.Parse<ZenvaTro.LOG_LEVEL>(text)
            : type == typeof(ZenvaTro.GenericPacket) ? new StandInPacket(Encoding.UTF8.GetBytes(text), 0, ZenvaTro.PACKET_TYPE.TEXT_PACKET)
            : type == typeof(Array).MakeByRefType() ? Encoding.UTF8.GetBytes(text)
            : (object)text;

        /// <summary>A handler of the event's delegate type that prints one line of what it received.</summary>
        static Delegate Printer(EventInfo e)
        {
            // AddEventHandler accepts only the event's own delegate type, so the lambda copies the
            // Invoke parameter types and names.
            var parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(parameter => Expression.Parameter(parameter.ParameterType, parameter.Name)).ToArray();
            // Boxing each parameter to object lets one Print method serve every signature.
            var print = Expression.Call(typeof(Program).GetMethod(nameof(Print), BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(e.Name),
                Expression.NewArrayInit(typeof(object), parameters.Select(parameter => Expression.Convert(parameter, typeof(object)))));
            return Expression.Lambda(e.EventHandlerType, print, parameters).Compile();
        }

        static void Print(string eventName, object[] values) =>
            Console.WriteLine(eventName + "(" + string.Join(", ", values.Select(Show)) + ")");

        /// <summary>
        /// A packet prints its PACKET_TYPE and size, any other array its length, and everything
        /// else ToString, for example "TEXT_PACKET packet of 5 bytes".
        /// </summary>
        static string Show(object value) =>
            value is ZenvaTro.IPacket packet ? packet.GetType() + " packet of " + packet.GetSize() + " bytes"
            : value is Array bytes ? bytes.Length + " bytes"
            : value.ToString();
    }
}
