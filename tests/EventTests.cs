/*
 * Checks, by reflection over every exported event interface in the two interop assemblies, that
 * each event fired on a StandInComObject reaches a handler added through its provider with the
 * exact values sent, and that each coclass names a single source interface, the one its event
 * interface connects. Events() turns each interface and event pair into a theory case, keyed by
 * assembly-qualified name. Each case builds a server, connects a provider, adds a recorder
 * compiled from an expression tree, fires sample values and compares. Recorder, Connect and
 * Samples are internal because SubscriptionTests reuses them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using Xunit;

namespace Interop.Tests
{
    public class EventTests
    {
        /// <summary>
        /// Adding an assembly here adds its event interfaces to both tests.
        /// </summary>
        static readonly Assembly[] Assemblies = { typeof(ZenvaTro.GenericPacket).Assembly, typeof(READAPTERLib.Adaptor).Assembly };

        static IEnumerable<Type> EventInterfaces() =>
            Assemblies.SelectMany(assembly => assembly.GetExportedTypes())
                .Where(type => type.IsInterface && type.IsDefined(typeof(ComEventInterfaceAttribute)));

        /// <summary>
        /// There may be no such coclass, in which case the theory builds the server on the event
        /// interface itself.
        /// </summary>
        static IEnumerable<Type> Coclasses(Type eventInterface) =>
            eventInterface.Assembly.GetExportedTypes()
                .Where(type => type.IsClass && type.IsDefined(typeof(ComSourceInterfacesAttribute)) && eventInterface.IsAssignableFrom(type));

        /// <summary>
        /// Each case carries only strings, so the type is resolved again inside the test.
        /// </summary>
        public static IEnumerable<object[]> Events() =>
            from eventInterface in EventInterfaces()
            from e in eventInterface.GetEvents()
            select new object[] { eventInterface.AssemblyQualifiedName, e.Name };

        /// <summary>One value of each parameter's type, a different one per position.</summary>
        static object Sample(Type type, int position) =>
            type == typeof(string) ? "value " + position
            : type == typeof(int) ? 40 + position
            : type == typeof(ZenvaTro.LOG_LEVEL) ? ZenvaTro.LOG_LEVEL.L_PARAM
            : type == typeof(ZenvaTro.GenericPacket) ? new StandInPacket(new byte[] { 1, 2, 3 }, 1000 + position, ZenvaTro.PACKET_TYPE.VIDEO_PACKET)
            : type == typeof(Array) ? new byte[] { 4, 5, (byte)position }
            : throw new NotSupportedException(type.ToString());

        /// <summary>A handler of the delegate type that records the values of each call.</summary>
        internal static Delegate Recorder(Type delegateType, List<object[]> calls)
        {
            var parameters = delegateType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            // The list is captured as a constant, so every call appends one object[] of the boxed
            // arguments in parameter order.
            var record = Expression.Call(Expression.Constant(calls), typeof(List<object[]>).GetMethod("Add"),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
            return Expression.Lambda(delegateType, record, parameters).Compile();
        }

        /// <summary>What the COM runtime does on the first add to an event of the interface on the server.</summary>
        internal static object Connect(StandInComObject server, Type eventInterface) =>
            typeof(StandInComObject).GetMethod(nameof(StandInComObject.Connect)).MakeGenericMethod(eventInterface).Invoke(server, null);

        /// <summary>One sample value for each parameter of the delegate type.</summary>
        internal static object[] Samples(Type delegateType) =>
            delegateType.GetMethod("Invoke").GetParameters()
                .Select((p, i) => Sample(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType, i)).ToArray();

        [Theory]
        [MemberData(nameof(Events))]
        public void EveryEventReachesItsHandlerWithTheValuesTheServerSent(string eventInterfaceName, string eventName)
        {
            var eventInterface = Type.GetType(eventInterfaceName, true);
            // With no coclass, the server gets its one connection point from the interface's
            // ComEventInterface source.
            var server = new StandInComObject(Coclasses(eventInterface).FirstOrDefault() ?? eventInterface);
            var provider = Connect(server, eventInterface);
            var e = eventInterface.GetEvent(eventName);
            var calls = new List<object[]>();
            // The recorder must have the event's handler type, or AddEventHandler rejects it.
            e.AddEventHandler(provider, Recorder(e.EventHandlerType, calls));

            // By-ref parameters get a sample of their element type, so a ref Array receives a
            // byte[]; values differ by position, for example two ints give 40 and 41, so swapped
            // arguments would not match.
            var args = Samples(e.EventHandlerType);
            server.Fire(eventName, args);

            // Assert.Single fails on zero or duplicate calls; the one recorded call must then
            // match the sent values in order.
            Assert.Equal(args, Assert.Single(calls));
        }

        [Fact]
        public void EachCoclassSourcesTheInterfaceThatItsEventInterfaceConnects()
        {
            // Each event interface is paired with every coclass that implements it; NotEmpty stops
            // the loop from passing with nothing checked.
            var pairs = EventInterfaces().SelectMany(eventInterface => Coclasses(eventInterface), (eventInterface, coclass) => (eventInterface, coclass)).ToList();
            Assert.NotEmpty(pairs);
            foreach (var (eventInterface, coclass) in pairs)
            {
                // The attribute lists names separated by NUL; a name containing a comma is
                // assembly-qualified, and any other is resolved in the coclass's assembly.
                var named = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0', StringSplitOptions.RemoveEmptyEntries)
                    .Select(name => name.Contains(',') ? Type.GetType(name, true) : coclass.Assembly.GetType(name, true));
                // A coclass that lists a second source interface fails at Assert.Single.
                Assert.Equal(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface, Assert.Single(named));
            }
        }
    }
}
