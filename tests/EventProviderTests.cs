/*
 * These tests construct the event provider the way the runtime does, against a StClient, and read
 * the client's Lookups, SinkCount and References counters to check when the connection point is
 * looked up, how many sinks are advised and when references are released. xUnit creates a new
 * instance for each test, so client, events, received and calls all start fresh. Recorder and
 * Arguments build handlers and inputs by reflection, so every event is covered without being
 * named.
 */
namespace StClientLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using StClientLib.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        private readonly StClient client = new StClient();
        private readonly _IStClient_Event events;
        /// <summary>
        /// Keyed by event name; Receive looks lists up by method.Name, so event names must match
        /// the _IStClient method names.
        /// </summary>
        private readonly Dictionary<string, List<object[]>> received = AllEvents.ToDictionary(e => e.Name, e => new List<object[]>());
        private int calls;

        public EventProviderTests()
        {
            // This only constructs the provider, and the first test checks that the client has not
            // yet been asked for a connection point.
            this.events = Attach(this.client);
        }

        private static EventInfo[] AllEvents
        {
            get { return typeof(_IStClient_Event).GetEvents(); }
        }

        /// <summary>Makes the provider as the runtime does, from the registration on _IStClient_Event.</summary>
        private static _IStClient_Event Attach(object client)
        {
            ComEventInterfaceAttribute registration = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IStClient_Event), typeof(ComEventInterfaceAttribute));
            Assert.Equal(typeof(_IStClient), registration.SourceInterface);
            return (_IStClient_Event)Activator.CreateInstance(registration.EventProvider, client);
        }

        /// <summary>A handler of the event's type that records the arguments of every call.</summary>
        private static Delegate Recorder(EventInfo e, List<object[]> received)
        {
            // Parameters are taken from the delegate's Invoke signature, so the handler fits any
            // event type; OrderFailed, for example, gets its three parameters.
            ParameterExpression[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            // Each argument is boxed to object, so int and double values fit into a single
            // object[] per call.
            NewArrayExpression arguments = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            // The body calls received.Add(arguments) and is compiled to the event's own delegate
            // type, so AddEventHandler accepts it.
            return Expression.Lambda(e.EventHandlerType, Expression.Call(Expression.Constant(received), "Add", null, arguments), parameters).Compile();
        }

        /// <summary>Distinct values for every position, so that a lost or swapped argument shows.</summary>
        private static object[] Arguments(MethodInfo method)
        {
            // Position i gets the method name plus i for a string, i + 1 for an int, i + 0.5 for a
            // double, a day offset by i for a DateTime, and otherwise the enum value i + 1;
            // OrderFailed(int, string, string) therefore gets 1, "OrderFailed1", "OrderFailed2".
            return method.GetParameters().Select((p, i) =>
                p.ParameterType == typeof(string) ? method.Name + i :
                p.ParameterType == typeof(int) ? i + 1 :
                p.ParameterType == typeof(double) ? i + 0.5 :
                p.ParameterType == typeof(DateTime) ? new DateTime(2026, 1, 1).AddDays(i) :
                Enum.ToObject(p.ParameterType, i + 1)).ToArray();
        }

        /// <summary>Subscribes a recorder into received to every event, through _IStClient_Event.</summary>
        private Dictionary<EventInfo, Delegate> SubscribeAll()
        {
            // The exact delegates are returned, because only the same instance can be removed
            // later; a new recorder would match nothing.
            Dictionary<EventInfo, Delegate> handlers = AllEvents.ToDictionary(e => e, e => Recorder(e, this.received[e.Name]));
            foreach (KeyValuePair<EventInfo, Delegate> handler in handlers)
            {
                handler.Key.AddEventHandler(this.events, handler.Value);
            }

            return handlers;
        }

        private void OnConnected()
        {
            this.calls++;
        }

        private void Add(_IStClient_ConnectedEventHandler handler)
        {
            // This reaches the provider's add accessor through reflection as a second route
            // besides +=, and each route should advise its own sink.
            this.events.GetType().GetMethod("add_Connected").Invoke(this.events, new object[] { handler });
        }

        [Fact]
        public void Attach_LooksUpNothingUntilTheFirstSubscribe()
        {
            Assert.IsAssignableFrom<IDisposable>(this.events);
            Assert.Equal(0, this.client.Lookups);
            // An object without IConnectionPointContainer is refused at construction, and
            // Activator wraps the constructor's InvalidCastException in a
            // TargetInvocationException.
            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Attach(new object()));
            Assert.IsType<InvalidCastException>(refused.InnerException);
        }

        [Fact]
        public void Attach_ClientWithoutTheConnectionPoint_FailsAndTheNextSubscribeTriesAgain()
        {
            this.client.HasConnectionPoint = false;
            // With the connection point switched off, FindConnectionPoint throws
            // CONNECT_E_NOCONNECTION, and that COMException should reach the caller of +=.
            COMException failed = Assert.Throws<COMException>(() => this.events.Connected += this.OnConnected);
            Assert.Equal(unchecked((int)0x80040200), failed.ErrorCode);
            this.events.Connected -= this.OnConnected;

            this.client.HasConnectionPoint = true;
            this.events.Connected += this.OnConnected;
            // The failed attempt counted as a lookup but left nothing connected, so the next add
            // looks up again and gives 2.
            Assert.Equal(2, this.client.Lookups);
            Assert.Equal(1, this.client.SinkCount);
        }

        [Fact]
        public void Subscribe_AdvisesASinkForEveryAddOnOneLookup()
        {
            this.SubscribeAll();
            // Each event gets its own recorder and its own sink, so this count is the expected
            // number of events.
            Assert.Equal(23, this.client.SinkCount);
            this.events.Connected += this.OnConnected;
            this.Add(this.OnConnected);
            Assert.Equal(25, this.client.SinkCount);
            // All 25 adds share the single lookup made on the first add.
            Assert.Equal(1, this.client.Lookups);
            this.client.Raise(sink => sink.Connected());
            // Two sinks forward Connected to OnConnected, so one Raise adds 2.
            Assert.Equal(2, this.calls);
        }

        [Fact]
        public void Receive_EveryEventReachesItsOwnHandlersWithEveryArgument()
        {
            this.SubscribeAll();
            foreach (MethodInfo method in typeof(_IStClient).GetMethods())
            {
                object[] sent = Arguments(method);
                // Only the handler of the same name should record, exactly once, with the sent
                // values in the same order.
                this.client.Raise(sink => method.Invoke(sink, sent));
                Assert.Equal(sent, Assert.Single(this.received[method.Name]));
                this.received[method.Name].Clear();
                // After that list is cleared, every list must be empty, which shows that no other
                // event's handler fired.
                Assert.All(this.received.Values, Assert.Empty);
            }
        }

        [Fact]
        public void Unsubscribe_EveryEventTakesOutOnlyItsOwnSink()
        {
            Dictionary<EventInfo, Delegate> handlers = this.SubscribeAll();
            // Starts at the count SubscribeAll advised, and each removal must drop it by exactly
            // one.
            int left = 23;
            foreach (KeyValuePair<EventInfo, Delegate> handler in handlers)
            {
                handler.Key.RemoveEventHandler(this.events, handler.Value);
                Assert.Equal(--left, this.client.SinkCount);
            }

            // Once every sink is gone, the wrappers' AddRef and Release calls on the connection
            // point must have balanced to 0.
            Assert.Equal(0, this.client.References);
        }

        [Fact]
        public void Unsubscribe_FirstMatchOnly_UnknownOrNullChangesNothing_LastReleases()
        {
            _IStClient_DisconnectedEventHandler other = a => { };
            this.events.Connected += this.OnConnected;
            this.Add(this.OnConnected);
            this.events.Disconnected += other;

            // A new lambda, null, and a handler that was never added all match no sink, so the
            // count stays at 3.
            this.events.Connected -= () => { };
            this.events.Connected -= null;
            this.events.OrderFailed -= (a, b, c) => { };
            Assert.Equal(3, this.client.SinkCount);

            // Of the two OnConnected sinks only one is removed, so the Raise still calls
            // OnConnected once.
            this.events.Connected -= this.OnConnected;
            this.client.Raise(sink => sink.Connected());
            Assert.Equal(1, this.calls);
            this.events.Connected -= this.OnConnected;
            Assert.Equal(1, this.client.SinkCount);
            // The Disconnected sink is still advised, so the connection point is still referenced.
            Assert.NotEqual(0, this.client.References);

            this.events.Disconnected -= other;
            Assert.Equal(0, this.client.SinkCount);
            Assert.Equal(0, this.client.References);
            // Removing once nothing is advised must not throw.
            this.events.Disconnected -= other;

            this.events.Connected += this.OnConnected;
            // After the release, the next add looks the connection point up again, so Lookups
            // becomes 2.
            Assert.Equal(2, this.client.Lookups);
            Assert.Equal(1, this.client.SinkCount);
        }

        [Fact]
        public void Dispose_UnadvisesEverySinkAndReleases_ThenSubscribeFindsAgain()
        {
            ((IDisposable)this.events).Dispose();
            // Dispose before any subscribe must leave the provider usable, so this add makes the
            // first lookup.
            this.events.Connected += this.OnConnected;
            this.events.UpdateQuote += (a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w) => { };
            Assert.Equal(2, this.client.SinkCount);

            ((IDisposable)this.events).Dispose();
            // Dispose unadvises both sinks and drops every reference to the connection point.
            Assert.Equal(0, this.client.SinkCount);
            Assert.Equal(0, this.client.References);
            this.events.Connected -= this.OnConnected;

            this.events.Connected += this.OnConnected;
            // The second add after Dispose makes a second lookup instead of reusing the released
            // connection point.
            Assert.Equal(2, this.client.Lookups);
            Assert.Equal(1, this.client.SinkCount);
        }
    }
}
