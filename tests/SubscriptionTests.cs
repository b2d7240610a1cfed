/*
 * Checks how event providers subscribe handlers to the connection points of a StandInComObject,
 * running each rule over every row of Shapes. A Subscription builds the server, connects one
 * provider through EventTests.Connect, and adds, removes and fires by event name. Each test then
 * reads Server.Advised, the number of advised sinks, and the calls its recorders logged. The rules
 * cover duplicate adds, removes of handlers never added, unadvising on the last remove, sinks that
 * ignore other events, missing connection points, sources that are not containers, and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Stubs;
using Xunit;

namespace Interop.Tests
{
    /// <summary>
    /// The rules that subscription rests on, each run over one provider of each shape: READAPTERLib
    /// with add_X/remove_X methods, READAPTERLib with event accessors, and ZenvaTro.
    /// </summary>
    public class SubscriptionTests
    {
        /// <summary>
        /// Each row holds the type the server is built from, the event interface, the event under
        /// test, and a second event of that interface; the ZenvaTro row builds the server from the
        /// interface itself.
        /// </summary>
        public static TheoryData<Type, Type, string, string> Shapes => new TheoryData<Type, Type, string, string>
        {
            { typeof(READAPTERLib.AdaptorClass), typeof(READAPTERLib._IAdaptorEvents_Event), "OnDiscoveredStreamDevice", "OnLogMessage" },
            { typeof(READAPTERLib.CameraHeadClass), typeof(READAPTERLib._ICameraHeadEvents_Event), "OnError", "OnAlarmStatusChange" },
            { typeof(ZenvaTro._ILiveStreamEvents_Event), typeof(ZenvaTro._ILiveStreamEvents_Event), "OnError", "OnStreamHeaderReceived" },
        };

        /// <summary>The READAPTERLib shapes, and a ZenvaTro provider whose two events share its sinks' list.</summary>
        public static IEnumerable<object[]> DisposeShapes => Shapes.Where(shape => ((Type)shape[1]).Namespace == "READAPTERLib")
            .Append(new object[] { typeof(ZenvaTro._ICameraHeadComsEvents_Event), typeof(ZenvaTro._ICameraHeadComsEvents_Event), "OnError", "OnLogMessage" });

        /// <summary>A provider of the event interface made on a stand-in, and handlers that count their calls.</summary>
        sealed class Subscription
        {
            internal readonly StandInComObject Server;
            internal readonly object Provider;
            readonly Type eventInterface;

            internal Subscription(Type standIn, Type eventInterface)
            {
                this.eventInterface = eventInterface;
                Server = new StandInComObject(standIn);
                // One provider per Subscription, kept by the server, so every add and remove goes
                // through the same provider.
                Provider = EventTests.Connect(Server, eventInterface);
            }

            /// <summary>
            /// Each call compiles a new recorder, so two Handler calls yield unequal delegates even
            /// when they share a list.
            /// </summary>
            internal Delegate Handler(string eventName, List<object[]> calls) =>
                EventTests.Recorder(eventInterface.GetEvent(eventName).EventHandlerType, calls);

            internal void Add(string eventName, Delegate handler) => eventInterface.GetEvent(eventName).AddEventHandler(Provider, handler);

            internal void Remove(string eventName, Delegate handler) => eventInterface.GetEvent(eventName).RemoveEventHandler(Provider, handler);

            /// <summary>
            /// Fresh sample values are sent on each fire; these tests only count the calls.
            /// </summary>
            internal void Fire(string eventName) => Server.Fire(eventName, EventTests.Samples(eventInterface.GetEvent(eventName).EventHandlerType));
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var subscription = new Subscription(standIn, eventInterface);
            var calls = new List<object[]>();
            var handler = subscription.Handler(eventName, calls);
            // The handler on the other event keeps one sink advised throughout, which is why
            // Advised ends at 1 rather than 0.
            subscription.Add(otherEvent, subscription.Handler(otherEvent, new List<object[]>()));
            subscription.Add(eventName, handler);
            subscription.Add(eventName, handler);

            // Two adds of one delegate give two calls per fire, and each remove takes away one, so
            // the count runs 2, 3, 3.
            subscription.Fire(eventName);
            Assert.Equal(2, calls.Count);

            subscription.Remove(eventName, handler);
            subscription.Fire(eventName);
            Assert.Equal(3, calls.Count);

            subscription.Remove(eventName, handler);
            subscription.Fire(eventName);
            Assert.Equal(3, calls.Count);
            Assert.Equal(1, subscription.Server.Advised);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var subscription = new Subscription(standIn, eventInterface);
            var calls = new List<object[]>();
            // A remove before any add must not throw.
            subscription.Remove(eventName, subscription.Handler(eventName, calls));

            subscription.Add(eventName, subscription.Handler(eventName, calls));
            // A different delegate of the same type does not match the added one, and a remove on
            // the other event touches neither, so the single sink stays.
            subscription.Remove(eventName, subscription.Handler(eventName, new List<object[]>()));
            subscription.Remove(otherEvent, subscription.Handler(otherEvent, calls));

            Assert.Equal(1, subscription.Server.Advised);
            subscription.Fire(eventName);
            Assert.Single(calls);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void RemovingTheLastHandlerUnadvisesItsSink(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var subscription = new Subscription(standIn, eventInterface);
            var calls = new List<object[]>();
            var handler = subscription.Handler(eventName, calls);
            subscription.Add(eventName, handler);

            // The release of the connection point that follows the unadvise needs Windows COM.
            Record.Exception(() => subscription.Remove(eventName, handler));

            // Any exception from the remove was swallowed, so this checks that the unadvise had
            // already happened.
            Assert.Equal(0, subscription.Server.Advised);
            subscription.Fire(eventName);
            Assert.Empty(calls);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void ASinkMadeForOneEventIgnoresTheOthers(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var subscription = new Subscription(standIn, eventInterface);
            var calls = new List<object[]>();
            subscription.Add(eventName, subscription.Handler(eventName, calls));

            // Only the other event fires, on the same server, and the handler must see no call.
            subscription.Fire(otherEvent);

            Assert.Empty(calls);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void AddingAHandlerOnAnObjectThatLacksTheConnectionPointFailsAndAdvisesNothing(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            // The server is built from a class whose connection points do not include this row's
            // source interface, so the add is expected to fail at FindConnectionPoint.
            var server = new StandInComObject(typeof(READAPTERLib.RapidEyeSearchClass));
            var provider = EventTests.Connect(server, eventInterface);
            var e = eventInterface.GetEvent(eventName);

            // AddEventHandler calls the add accessor by reflection, so the COMException arrives
            // wrapped in TargetInvocationException.
            var error = Assert.Throws<TargetInvocationException>(() => e.AddEventHandler(provider, EventTests.Recorder(e.EventHandlerType, new List<object[]>())));

            Assert.Equal(StandInComObject.CONNECT_E_NOCONNECTION, Assert.IsType<COMException>(error.InnerException).HResult);
            // A failed add must leave no sink behind.
            Assert.Equal(0, server.Advised);
        }

        [Theory]
        [MemberData(nameof(Shapes))]
        public void AProviderMadeOnAnObjectThatIsNotAConnectionPointContainerThrowsInvalidCastException(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var provider = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;

            // A plain object is not an IConnectionPointContainer; the constructor's
            // InvalidCastException arrives wrapped by Activator.
            var error = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));

            Assert.IsType<InvalidCastException>(error.InnerException);
        }

        /// <summary>
        /// This rule uses DisposeShapes instead: the READAPTERLib rows and a _ICameraHeadComsEvents
        /// provider.
        /// </summary>
        [Theory]
        [MemberData(nameof(DisposeShapes))]
        public void DisposeUnadvisesEverySinkAndAHandlerAddedAfterwardsIsConnectedAgain(Type standIn, Type eventInterface, string eventName, string otherEvent)
        {
            var subscription = new Subscription(standIn, eventInterface);
            var calls = new List<object[]>();
            subscription.Add(eventName, subscription.Handler(eventName, calls));
            subscription.Add(otherEvent, subscription.Handler(otherEvent, calls));

            ((IDisposable)subscription.Provider).Dispose();

            // Dispose must unadvise the sinks of both events, including the row where they share
            // one list.
            Assert.Equal(0, subscription.Server.Advised);
            subscription.Fire(eventName);
            Assert.Empty(calls);

            // After Dispose, the same provider must advise again on the next add, giving one sink
            // and one call.
            subscription.Add(eventName, subscription.Handler(eventName, calls));
            Assert.Equal(1, subscription.Server.Advised);
            subscription.Fire(eventName);
            Assert.Single(calls);
        }
    }
}
