/*
 * Builds an event provider for a StClient the way the runtime would, wires three handlers through
 * it, then has the client raise those events on its sinks. The provider type comes from the
 * ComEventInterface attribute on _IStClient_Event and is constructed with the client. The printed
 * sink counts come from the client's sink dictionary, which its connection point's Advise fills
 * and Unadvise empties.
 */
namespace StClientLib.Example
{
    using System;
    using System.Runtime.InteropServices;
    using StClientLib.Stubs;

    /// <summary>
    /// Does the runtime's part for a client object: makes its event provider from the
    /// ComEventInterface registration on _IStClient_Event, then subscribes, raises and unsubscribes.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            StClient client = new StClient();
            ComEventInterfaceAttribute registration = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IStClient_Event), typeof(ComEventInterfaceAttribute));
            // Activator passes the client to the provider's constructor, and the cast to
            // _IStClient_Event is what lets the += and -= lines below compile.
            _IStClient_Event events = (_IStClient_Event)Activator.CreateInstance(registration.EventProvider, client);

            _IStClient_ConnectedEventHandler connected = () => Console.WriteLine("Connected");
            _IStClient_OrderFailedEventHandler orderFailed = (id, order, reason) => Console.WriteLine("OrderFailed: {0} {1} {2}", id, order, reason);
            _IStClient_SetPortfolioEventHandler portfolio = (name, a, b, c, d) => Console.WriteLine("SetPortfolio: {0} {1} {2} {3} {4}", name, a, b, c, d);
            events.Connected += connected;
            events.OrderFailed += orderFailed;
            events.SetPortfolio += portfolio;
            Console.WriteLine("Sinks advised: {0}", client.SinkCount);

            // Raise copies the advised sinks under the lock, then calls the lambda on each of them
            // outside the lock.
            client.Raise(sink => sink.Connected());
            client.Raise(sink => sink.OrderFailed(7, "ORD-7", "not enough funds"));
            client.Raise(sink => sink.SetPortfolio("MAIN", 1000.5, 250.25, 750.25, 12.5));

            // Only the OrderFailed handler is removed here, so the second count should be one
            // lower than the first.
            events.OrderFailed -= orderFailed;
            Console.WriteLine("Sinks advised after one remove: {0}", client.SinkCount);
            ((IDisposable)events).Dispose();
            Console.WriteLine("Sinks advised after dispose: {0}", client.SinkCount);
        }
    }
}
