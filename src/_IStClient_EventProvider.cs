/*
 * Turns .NET event subscriptions into COM connection-point advises for the client's _IStClient
 * source interface. The constructor only stores the container, and the first add_ method to run
 * calls Init to find the connection point and create the helper list. Each add_ advises a new sink
 * helper holding one delegate and records it. Each remove_ unadvises the first helper whose
 * delegate for that event equals the handler, and if that was the last helper it releases the
 * point so a later add_ starts over. All 23 event pairs share one connection point and one helper
 * list, and every add_ and remove_ method takes lock(this), which Finalize also takes.
 */
namespace StClientLib
{
    internal sealed partial class _IStClient_EventProvider : global::StClientLib._IStClient_Event, global::System.IDisposable
    {
        /// <summary>
        /// The client COM object, cast in the constructor. Init asks it for the _IStClient
        /// connection point. It is kept after a release or Dispose, so a later add_ can look the
        /// point up again.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one _IStClient_SinkHelper per successful add_, across all events, in the order
        /// they were added. It is null before Init and after the last helper is removed or Finalize
        /// runs. It is empty but non-null only when Init succeeded and the Advise that followed
        /// threw.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for _IStClient. The add_ methods and Finalize treat null as not
        /// connected. It is set and cleared together with m_aEventSinkHelpers, so the remove_
        /// methods test the list instead and reach this field only when the list is non-null.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Explicit interface implementations: += on an _IStClient_Event reference lands here and
        /// goes straight to the matching public add_ method, and -= goes to its remove_ method. The
        /// provider itself stores no delegate outside the helpers.
        /// </summary>
        event global::StClientLib._IStClient_ConnectedEventHandler _IStClient_Event.Connected
        {
            add { this.add_Connected(value); }
            remove { this.remove_Connected(value); }
        }

        /// <summary>
        /// Like every accessor here, this one neither checks value for null nor merges it with
        /// earlier handlers. Each += becomes its own helper and its own COM advise.
        /// </summary>
        event global::StClientLib._IStClient_DisconnectedEventHandler _IStClient_Event.Disconnected
        {
            add { this.add_Disconnected(value); }
            remove { this.remove_Disconnected(value); }
        }

        event global::StClientLib._IStClient_UpdateQuoteEventHandler _IStClient_Event.UpdateQuote
        {
            add { this.add_UpdateQuote(value); }
            remove { this.remove_UpdateQuote(value); }
        }

        event global::StClientLib._IStClient_UpdateBidAskEventHandler _IStClient_Event.UpdateBidAsk
        {
            add { this.add_UpdateBidAsk(value); }
            remove { this.remove_UpdateBidAsk(value); }
        }

        event global::StClientLib._IStClient_AddTickEventHandler _IStClient_Event.AddTick
        {
            add { this.add_AddTick(value); }
            remove { this.remove_AddTick(value); }
        }

        event global::StClientLib._IStClient_AddTickHistoryEventHandler _IStClient_Event.AddTickHistory
        {
            add { this.add_AddTickHistory(value); }
            remove { this.remove_AddTickHistory(value); }
        }

        event global::StClientLib._IStClient_AddBarEventHandler _IStClient_Event.AddBar
        {
            add { this.add_AddBar(value); }
            remove { this.remove_AddBar(value); }
        }

        event global::StClientLib._IStClient_SetPortfolioEventHandler _IStClient_Event.SetPortfolio
        {
            add { this.add_SetPortfolio(value); }
            remove { this.remove_SetPortfolio(value); }
        }

        event global::StClientLib._IStClient_AddTradeEventHandler _IStClient_Event.AddTrade
        {
            add { this.add_AddTrade(value); }
            remove { this.remove_AddTrade(value); }
        }

        event global::StClientLib._IStClient_UpdateOrderEventHandler _IStClient_Event.UpdateOrder
        {
            add { this.add_UpdateOrder(value); }
            remove { this.remove_UpdateOrder(value); }
        }

        event global::StClientLib._IStClient_UpdatePositionEventHandler _IStClient_Event.UpdatePosition
        {
            add { this.add_UpdatePosition(value); }
            remove { this.remove_UpdatePosition(value); }
        }

        event global::StClientLib._IStClient_AddSymbolEventHandler _IStClient_Event.AddSymbol
        {
            add { this.add_AddSymbol(value); }
            remove { this.remove_AddSymbol(value); }
        }

        event global::StClientLib._IStClient_OrderSucceededEventHandler _IStClient_Event.OrderSucceeded
        {
            add { this.add_OrderSucceeded(value); }
            remove { this.remove_OrderSucceeded(value); }
        }

        event global::StClientLib._IStClient_OrderFailedEventHandler _IStClient_Event.OrderFailed
        {
            add { this.add_OrderFailed(value); }
            remove { this.remove_OrderFailed(value); }
        }

        event global::StClientLib._IStClient_AddPortfolioEventHandler _IStClient_Event.AddPortfolio
        {
            add { this.add_AddPortfolio(value); }
            remove { this.remove_AddPortfolio(value); }
        }

        event global::StClientLib._IStClient_SetSubscribtionCheckReultEventHandler _IStClient_Event.SetSubscribtionCheckReult
        {
            add { this.add_SetSubscribtionCheckReult(value); }
            remove { this.remove_SetSubscribtionCheckReult(value); }
        }

        event global::StClientLib._IStClient_SetMyTradeEventHandler _IStClient_Event.SetMyTrade
        {
            add { this.add_SetMyTrade(value); }
            remove { this.remove_SetMyTrade(value); }
        }

        event global::StClientLib._IStClient_SetMyOrderEventHandler _IStClient_Event.SetMyOrder
        {
            add { this.add_SetMyOrder(value); }
            remove { this.remove_SetMyOrder(value); }
        }

        event global::StClientLib._IStClient_SetMyClosePosEventHandler _IStClient_Event.SetMyClosePos
        {
            add { this.add_SetMyClosePos(value); }
            remove { this.remove_SetMyClosePos(value); }
        }

        event global::StClientLib._IStClient_OrderCancelSucceededEventHandler _IStClient_Event.OrderCancelSucceeded
        {
            add { this.add_OrderCancelSucceeded(value); }
            remove { this.remove_OrderCancelSucceeded(value); }
        }

        event global::StClientLib._IStClient_OrderCancelFailedEventHandler _IStClient_Event.OrderCancelFailed
        {
            add { this.add_OrderCancelFailed(value); }
            remove { this.remove_OrderCancelFailed(value); }
        }

        event global::StClientLib._IStClient_OrderMoveSucceededEventHandler _IStClient_Event.OrderMoveSucceeded
        {
            add { this.add_OrderMoveSucceeded(value); }
            remove { this.remove_OrderMoveSucceeded(value); }
        }

        event global::StClientLib._IStClient_OrderMoveFailedEventHandler _IStClient_Event.OrderMoveFailed
        {
            add { this.add_OrderMoveFailed(value); }
            remove { this.remove_OrderMoveFailed(value); }
        }

        /// <summary>
        /// Looks up the connection point for the event interface _IStClient by its Guid, then
        /// starts an empty helper list. It runs only while m_ConnectionPoint is null and always
        /// under the caller's lock. FindConnectionPoint reports failure as an exception. In that
        /// case m_ConnectionPoint stays null and the next add tries again.
        /// </summary>
        private void Init()
        {
            // The Guid attribute on _IStClient supplies the interface id, so the point found is
            // the one for the interface the helpers implement.
            System.Guid sourceInterfaceId = typeof(global::StClientLib._IStClient).GUID;
            // FindConnectionPoint takes the id by ref, which is why the id is first copied into a
            // local.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            // Init runs only while m_ConnectionPoint is null, and the list is then null as well,
            // so replacing it here drops no advised helper.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by giving it its own sink helper and COM advise. Example: two
        /// Connected handlers added in turn produce two helpers and two cookies. The first call
        /// also runs Init, and the second reuses the connection point.
        /// </summary>
        public void add_Connected(global::StClientLib._IStClient_ConnectedEventHandler handler)
        {
            lock (this)
            {
                // Null means no subscription is live: either nothing was ever added or the last
                // remove_ released the point. The connection is set up again in that case.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // A new helper is made even if the same handler was added before. Adding it twice
                // advises two sinks, and undoing that takes two remove_ calls.
                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                // Advise writes the cookie straight into the helper's m_dwCookie, and remove_ and
                // Finalize need exactly that value for Unadvise. If Advise throws, the helper
                // never reaches the list below.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this event's delegate field is assigned here. It is the one field
                // remove_Connected compares.
                helper.m_ConnectedDelegate = handler;
                // The helper is listed last, after a successful Advise, so every entry in the list
                // holds a cookie that was actually advised.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one earlier add_Connected of an equal handler. It unadvises the first matching
        /// helper in list order and, if that helper was the only entry, also releases the
        /// connection point. A handler that was never added, or was already removed, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_Connected(global::StClientLib._IStClient_ConnectedEventHandler handler)
        {
            lock (this)
            {
                // A null list means Init never succeeded, the last helper was removed, or Finalize
                // ran. Nothing is advised, so there is nothing to undo.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Count is read once before the scan. After RemoveAt it still holds the old size,
                // which the count <= 1 test below relies on.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                // The do-while body indexes before it tests, so an empty list would throw
                // ArgumentOutOfRangeException at index 0. A non-null empty list occurs when Init
                // succeeded but the first Advise threw.
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same instance method on the same object matches. A null handler never
                    // matches, and a helper whose Connected field is null is skipped.
                    if ((helper.m_ConnectedDelegate != null) && (helper.m_ConnectedDelegate.Equals(handler)))
                    {
                        // The helper is removed before Unadvise. If Unadvise then throws, the
                        // helper is already gone from the list and the release below does not run
                        // for this call.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before removal. Example: with helpers [A, B, C] count
                        // is 3, so removing any one keeps the connection. With just [A] count is 1
                        // and the list is now empty, so the point is released and both fields
                        // reset, which is the state add_ checks before calling Init.
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        // The loop stops at the first match, so the indexes shifted by RemoveAt
                        // are never read, and one call removes only one helper.
                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Same steps as add_Connected, using m_DisconnectedDelegate. The connection point is
        /// shared: if a Connected handler is already subscribed, this call skips Init and advises a
        /// second helper on the same point.
        /// </summary>
        public void add_Disconnected(global::StClientLib._IStClient_DisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks only at m_DisconnectedDelegate. Helpers added for other events are passed over
        /// unless that field on them equals the handler.
        /// </summary>
        public void remove_Disconnected(global::StClientLib._IStClient_DisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Example: helpers [h1, h2], both from add_Disconnected, and
                    // remove_Disconnected(h2) is called. count is 2, index 0 fails Equals and
                    // index 1 matches, so RemoveAt(1) runs and h2's cookie is unadvised. Since
                    // count 2 > 1, the point stays and the list keeps h1.
                    if ((helper.m_DisconnectedDelegate != null) && (helper.m_DisconnectedDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes a handler taking all 23 UpdateQuote arguments. The lock is held across Init
        /// and Advise, so two threads adding at once cannot both find the point null and run Init
        /// twice.
        /// </summary>
        public void add_UpdateQuote(global::StClientLib._IStClient_UpdateQuoteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_UpdateQuoteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// If the same handler was added twice, two helpers hold equal delegates. Each
        /// remove_UpdateQuote call unadvises only the earlier one, so a second call is needed
        /// before neither helper remains advised.
        /// </summary>
        public void remove_UpdateQuote(global::StClientLib._IStClient_UpdateQuoteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_UpdateQuoteDelegate != null) && (helper.m_UpdateQuoteDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: after add_UpdateQuote(h) alone, count is 1, so this remove
                        // releases the point. A later add of any event then calls Init again and
                        // gets a new point and list.
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Advises a helper carrying the UpdateBidAsk handler. This still works after Dispose:
        /// Finalize clears m_ConnectionPoint but keeps the container, so Init looks the point up
        /// again.
        /// </summary>
        public void add_UpdateBidAsk(global::StClientLib._IStClient_UpdateBidAskEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_UpdateBidAskDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// After Dispose both fields are null, so this returns at the first test without touching
        /// COM.
        /// </summary>
        public void remove_UpdateBidAsk(global::StClientLib._IStClient_UpdateBidAskEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_UpdateBidAskDelegate != null) && (helper.m_UpdateBidAskDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes an AddTick handler. A null handler is still advised, but remove_AddTick
        /// requires a non-null field, so such a helper stays advised until Finalize unadvises every
        /// helper.
        /// </summary>
        public void add_AddTick(global::StClientLib._IStClient_AddTickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddTickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans helpers in the order they were added. Example: four helpers with the matching
        /// AddTick one at index 2. Indexes 0 and 1 fail the test, index 2 matches, and count 4
        /// keeps the connection open for the remaining three.
        /// </summary>
        public void remove_AddTick(global::StClientLib._IStClient_AddTickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddTickDelegate != null) && (helper.m_AddTickDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Same as the other add_ methods, using m_AddTickHistoryDelegate. The cookie from Advise
        /// is kept only on the helper, so the helper has to stay in the list as long as it is
        /// advised, or it could not be unadvised later.
        /// </summary>
        public void add_AddTickHistory(global::StClientLib._IStClient_AddTickHistoryEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddTickHistoryDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// When no helper matches, index runs from 0 up to count and the loop exits without calling
        /// Unadvise or touching the connection point.
        /// </summary>
        public void remove_AddTickHistory(global::StClientLib._IStClient_AddTickHistoryEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddTickHistoryDelegate != null) && (helper.m_AddTickHistoryDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Advises a helper for AddBar. If Advise throws after a successful Init, m_ConnectionPoint
        /// stays set with an empty list, and the next add_ skips Init and advises on the existing
        /// point.
        /// </summary>
        public void add_AddBar(global::StClientLib._IStClient_AddBarEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddBarDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvise receives the cookie of the matched helper only. Other helpers keep their
        /// advise, so handlers for other events stay subscribed.
        /// </summary>
        public void remove_AddBar(global::StClientLib._IStClient_AddBarEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddBarDelegate != null) && (helper.m_AddBarDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Each call adds one list entry. Example: n handlers across any events mean n helpers, n
        /// cookies and n sinks on the client's connection point.
        /// </summary>
        public void add_SetPortfolio(global::StClientLib._IStClient_SetPortfolioEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetPortfolioDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// ReleaseComObject runs only in the count &lt;= 1 branch, just after the single listed
        /// helper was removed. While other helpers remain, the point stays referenced because their
        /// cookies belong to it.
        /// </summary>
        public void remove_SetPortfolio(global::StClientLib._IStClient_SetPortfolioEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_SetPortfolioDelegate != null) && (helper.m_SetPortfolioDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Holds the lock while calling into COM for Advise. A remove_ or Finalize on another
        /// thread waits until this helper is advised and listed.
        /// </summary>
        public void add_AddTrade(global::StClientLib._IStClient_AddTradeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddTradeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Compares with Equals, not reference identity. A delegate made again from the same method
        /// on the same object counts as the registered handler; one for a different method or a
        /// different object does not.
        /// </summary>
        public void remove_AddTrade(global::StClientLib._IStClient_AddTradeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddTradeDelegate != null) && (helper.m_AddTradeDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes an UpdateOrder handler. Its 15 arguments include four typed with the StOrder_
        /// enums, and the helper passes them on to the handler.
        /// </summary>
        public void add_UpdateOrder(global::StClientLib._IStClient_UpdateOrderEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_UpdateOrderDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The index only grows. The loop ends at the first match via break, or when index equals
        /// the count read at the start, so it runs at most count times.
        /// </summary>
        public void remove_UpdateOrder(global::StClientLib._IStClient_UpdateOrderEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_UpdateOrderDelegate != null) && (helper.m_UpdateOrderDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Only add_ methods reach Init, and remove_ methods never create the connection point.
        /// Removing before any add is therefore a no-op.
        /// </summary>
        public void add_UpdatePosition(global::StClientLib._IStClient_UpdatePositionEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_UpdatePositionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: helpers [P1, P2] for UpdatePosition. Removing P1 reads count 2, runs
        /// RemoveAt(0) and unadvises P1's cookie, leaving [P2]. Removing P2 next reads count 1 and
        /// releases the point.
        /// </summary>
        public void remove_UpdatePosition(global::StClientLib._IStClient_UpdatePositionEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_UpdatePositionDelegate != null) && (helper.m_UpdatePositionDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Adds one AddSymbol subscription. Entries appear in the list in the order of add_ calls,
        /// and that order decides which of several equal handlers a remove_ takes out first.
        /// </summary>
        public void add_AddSymbol(global::StClientLib._IStClient_AddSymbolEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddSymbolDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Once this removes the last helper and resets both fields, any later remove_ for any
        /// event returns at the null-list test until an add_ sets things up again.
        /// </summary>
        public void remove_AddSymbol(global::StClientLib._IStClient_AddSymbolEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddSymbolDelegate != null) && (helper.m_AddSymbolDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// The helper is created before Advise because Advise takes the sink object itself. COM
        /// then calls that object, not the handler, when the client raises OrderSucceeded.
        /// </summary>
        public void add_OrderSucceeded(global::StClientLib._IStClient_OrderSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderSucceededDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The cast to _IStClient_SinkHelper holds because only the add_ methods add to this
        /// private list, and each adds that type.
        /// </summary>
        public void remove_OrderSucceeded(global::StClientLib._IStClient_OrderSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderSucceededDelegate != null) && (helper.m_OrderSucceededDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes an OrderFailed handler. If FindConnectionPoint throws inside Init, the
        /// exception leaves the lock and this method, and no helper is created or advised.
        /// </summary>
        public void add_OrderFailed(global::StClientLib._IStClient_OrderFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The null test comes before Equals because calling Equals on a null field would throw
        /// NullReferenceException for helpers whose OrderFailed field is unset.
        /// </summary>
        public void remove_OrderFailed(global::StClientLib._IStClient_OrderFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderFailedDelegate != null) && (helper.m_OrderFailedDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Same sequence as add_Connected: ensure the point, make a helper, Advise for a cookie,
        /// store the delegate, then list the helper. Only the delegate field differs, here
        /// m_AddPortfolioDelegate.
        /// </summary>
        public void add_AddPortfolio(global::StClientLib._IStClient_AddPortfolioEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_AddPortfolioDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Holds the lock for the whole scan, so no add_ can append an entry between reading count
        /// and indexing. This keeps index below the real list size.
        /// </summary>
        public void remove_AddPortfolio(global::StClientLib._IStClient_AddPortfolioEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_AddPortfolioDelegate != null) && (helper.m_AddPortfolioDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes a SetSubscribtionCheckReult handler, whose delegate takes one int. Nothing
        /// here checks that value.
        /// </summary>
        public void add_SetSubscribtionCheckReult(global::StClientLib._IStClient_SetSubscribtionCheckReultEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetSubscribtionCheckReultDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The matching helper is unadvised while the point is still held. The release, when it
        /// happens, comes after Unadvise, so the point is not released before the last cookie on it
        /// is unadvised.
        /// </summary>
        public void remove_SetSubscribtionCheckReult(global::StClientLib._IStClient_SetSubscribtionCheckReultEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_SetSubscribtionCheckReultDelegate != null) && (helper.m_SetSubscribtionCheckReultDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Returns nothing, so a caller learns that Init or Advise failed only from the exception
        /// either one throws.
        /// </summary>
        public void add_SetMyTrade(global::StClientLib._IStClient_SetMyTradeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetMyTradeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Returns nothing and does not throw for an unknown handler, so the caller cannot tell
        /// from the call whether a helper was removed.
        /// </summary>
        public void remove_SetMyTrade(global::StClientLib._IStClient_SetMyTradeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_SetMyTradeDelegate != null) && (helper.m_SetMyTradeDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes a SetMyOrder handler taking 16 arguments. Each such add keeps one more helper
        /// and COM advise alive until the matching remove_ or Finalize.
        /// </summary>
        public void add_SetMyOrder(global::StClientLib._IStClient_SetMyOrderEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetMyOrderDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: helpers [h, g, h], all for SetMyOrder, and remove_SetMyOrder(h) is called. The
        /// first call reads count 3, matches index 0 and leaves [g, h]. A second call reads count
        /// 2, matches index 1, leaves [g] and keeps the point.
        /// </summary>
        public void remove_SetMyOrder(global::StClientLib._IStClient_SetMyOrderEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_SetMyOrderDelegate != null) && (helper.m_SetMyOrderDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Adds a SetMyClosePos subscription. The point and list from Init are shared with every
        /// other event, so after the first add this call costs one Advise.
        /// </summary>
        public void add_SetMyClosePos(global::StClientLib._IStClient_SetMyClosePosEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetMyClosePosDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The release branch sets m_ConnectionPoint to null after ReleaseComObject, so no later
        /// call can reach the released wrapper through this field.
        /// </summary>
        public void remove_SetMyClosePos(global::StClientLib._IStClient_SetMyClosePosEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_SetMyClosePosDelegate != null) && (helper.m_SetMyClosePosDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Subscribes an OrderCancelSucceeded handler taking one string. Handlers for
        /// OrderCancelFailed need their own add_OrderCancelFailed call and their own helper.
        /// </summary>
        public void add_OrderCancelSucceeded(global::StClientLib._IStClient_OrderCancelSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderCancelSucceededDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: list [S, F], where S holds this handler for OrderCancelSucceeded and F was
        /// added for another event. Removing the handler reads count 2, removes index 0 and keeps
        /// the point for F.
        /// </summary>
        public void remove_OrderCancelSucceeded(global::StClientLib._IStClient_OrderCancelSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderCancelSucceededDelegate != null) && (helper.m_OrderCancelSucceededDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Same as add_OrderCancelSucceeded, but stores the delegate in
        /// m_OrderCancelFailedDelegate, the field remove_OrderCancelFailed later compares.
        /// </summary>
        public void add_OrderCancelFailed(global::StClientLib._IStClient_OrderCancelFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderCancelFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// m_aEventSinkHelpers[index] is read only while index &lt; count. count is fixed for the
        /// scan and nothing is removed before the break, so every read is in range.
        /// </summary>
        public void remove_OrderCancelFailed(global::StClientLib._IStClient_OrderCancelFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderCancelFailedDelegate != null) && (helper.m_OrderCancelFailedDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Advises an OrderMoveSucceeded helper. The list keeps the helper referenced until it is
        /// removed or Finalize drops the list.
        /// </summary>
        public void add_OrderMoveSucceeded(global::StClientLib._IStClient_OrderMoveSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderMoveSucceededDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvise ends the advise behind this helper's cookie. The helper is already out of the
        /// list and is held only by the local until the method returns.
        /// </summary>
        public void remove_OrderMoveSucceeded(global::StClientLib._IStClient_OrderMoveSucceededEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderMoveSucceededDelegate != null) && (helper.m_OrderMoveSucceededDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Like every add_ method, this can be called any number of times, and each call adds one
        /// helper and one advise.
        /// </summary>
        public void add_OrderMoveFailed(global::StClientLib._IStClient_OrderMoveFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                global::StClientLib._IStClient_SinkHelper helper = new global::StClientLib._IStClient_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OrderMoveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// As with every remove_ method, a match leaves one of two states: a shorter list on the
        /// same point, or, for the last helper, both fields null and the point released.
        /// </summary>
        public void remove_OrderMoveFailed(global::StClientLib._IStClient_OrderMoveFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                {
                    return;
                }

                do
                {
                    global::StClientLib._IStClient_SinkHelper helper = ((global::StClientLib._IStClient_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if ((helper.m_OrderMoveFailedDelegate != null) && (helper.m_OrderMoveFailedDelegate.Equals(handler)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                    index += 1;
                }
                while (index < count) ;
            }
        }

        /// <summary>
        /// Stores only the container and looks up no connection point until the first add_, so a
        /// provider that never gets a handler makes no Advise call.
        /// </summary>
        public _IStClient_EventProvider(object container)
        {
            // The cast throws InvalidCastException if container does not implement
            // IConnectionPointContainer, so an unsuitable container fails here rather than at the
            // first add_.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises all helpers and releases the point through Finalize. A second Dispose finds
        /// m_ConnectionPoint null, and Finalize does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // SuppressFinalize asks the runtime not to finalize this object later, since cleanup
            // has already run here.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
