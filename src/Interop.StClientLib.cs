/*
 * Declares the managed contract for the client's COM events. _IStClient lists the 23 callbacks the
 * client calls on advised sinks, and _IStClient_Event exposes the same 23 as .NET events. One
 * delegate type per callback repeats that callback's parameter list, and the six enums serve as
 * parameter types in those signatures. The Finalize part of _IStClient_EventProvider tears the
 * connection down: it takes the same lock as the provider's add_ and remove_ methods, unadvises
 * each listed helper by its cookie and releases the connection point.
 */
namespace StClientLib
{
    [global::System.Runtime.InteropServices.ComConversionLossAttribute]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x8)]
    [global::System.Runtime.InteropServices.Guid("35854F4D-7BC4-4DB0-BFA0-AAE2E8E50F12")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(StClientLib._IStClient), typeof(StClientLib._IStClient_EventProvider))]
    public interface _IStClient_Event
    {
        /// <summary>
        /// Each event has a delegate type and an _IStClient method of the same name. A += on one of
        /// these events subscribes through the provider's add_ method for that event, not on the
        /// client object directly.
        /// </summary>
        event StClientLib._IStClient_ConnectedEventHandler Connected;
        event StClientLib._IStClient_DisconnectedEventHandler Disconnected;
        event StClientLib._IStClient_UpdateQuoteEventHandler UpdateQuote;
        event StClientLib._IStClient_UpdateBidAskEventHandler UpdateBidAsk;
        event StClientLib._IStClient_AddTickEventHandler AddTick;
        event StClientLib._IStClient_AddTickHistoryEventHandler AddTickHistory;
        event StClientLib._IStClient_AddBarEventHandler AddBar;
        event StClientLib._IStClient_SetPortfolioEventHandler SetPortfolio;
        event StClientLib._IStClient_AddTradeEventHandler AddTrade;
        event StClientLib._IStClient_UpdateOrderEventHandler UpdateOrder;
        event StClientLib._IStClient_UpdatePositionEventHandler UpdatePosition;
        event StClientLib._IStClient_AddSymbolEventHandler AddSymbol;
        event StClientLib._IStClient_OrderSucceededEventHandler OrderSucceeded;
        event StClientLib._IStClient_OrderFailedEventHandler OrderFailed;
        event StClientLib._IStClient_AddPortfolioEventHandler AddPortfolio;
        event StClientLib._IStClient_SetSubscribtionCheckReultEventHandler SetSubscribtionCheckReult;
        event StClientLib._IStClient_SetMyTradeEventHandler SetMyTrade;
        event StClientLib._IStClient_SetMyOrderEventHandler SetMyOrder;
        event StClientLib._IStClient_SetMyClosePosEventHandler SetMyClosePos;
        event StClientLib._IStClient_OrderCancelSucceededEventHandler OrderCancelSucceeded;
        event StClientLib._IStClient_OrderCancelFailedEventHandler OrderCancelFailed;
        event StClientLib._IStClient_OrderMoveSucceededEventHandler OrderMoveSucceeded;
        event StClientLib._IStClient_OrderMoveFailedEventHandler OrderMoveFailed;
    }

    /// <summary>
    /// Source interface of the client: it calls these methods on every sink advised on its
    /// connection point. _IStClient_SinkHelper implements it and forwards each call to its handler.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("858553D8-9BBB-4183-BB13-7805A12FEC9C")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IStClient
    {
        /// <summary>
        /// Every method returns void and takes only strings, numbers, DateTime values and the enums
        /// below. Each call therefore carries its data in its arguments, and nothing is passed back
        /// to the client.
        /// </summary>
        void Connected();
        void Disconnected(string a);
        /// <summary>
        /// UpdateQuote carries 23 arguments in a fixed order: a string, a DateTime, 18 doubles, one
        /// int and two more doubles. Its delegate below must list them identically.
        /// </summary>
        void UpdateQuote(string a, global::System.DateTime b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p, double q, double r, double s, double t, int u, double v, double w);
        void UpdateBidAsk(string a, int b, int c, double d, double e, double f, double g);
        void AddTick(string a, global::System.DateTime b, double c, double d, string e, StClientLib.StOrder_Action f);
        void AddTickHistory(int a, int b, string c, global::System.DateTime d, double e, double f, string g, StClientLib.StOrder_Action h);
        void AddBar(int a, int b, string c, StClientLib.StBarInterval d, global::System.DateTime e, double f, double g, double h, double i, double j, double k);
        void SetPortfolio(string a, double b, double c, double d, double e);
        void AddTrade(string a, string b, string c, double d, double e, global::System.DateTime f, string g);
        void UpdateOrder(string a, string b, StClientLib.StOrder_State c, StClientLib.StOrder_Action d, StClientLib.StOrder_Type e, StClientLib.StOrder_Validity f, double g, double h, double i, double j, global::System.DateTime k, string l, string m, int n, int o);
        void UpdatePosition(string a, string b, double c, double d, double e);
        void AddSymbol(int a, int b, string c, string d, string e, string f, int g, int h, double i, double j, string k, string l, global::System.DateTime m, double n, double o);
        void OrderSucceeded(int a, string b);
        void OrderFailed(int a, string b, string c);
        void AddPortfolio(int a, int b, string c, string d, StClientLib.StPortfolioStatus e);
        void SetSubscribtionCheckReult(int a);
        void SetMyTrade(int a, int b, string c, string d, global::System.DateTime e, double f, double g, string h, StClientLib.StOrder_Action i, string j);
        void SetMyOrder(int a, int b, string c, string d, StClientLib.StOrder_State e, StClientLib.StOrder_Action f, StClientLib.StOrder_Type g, StClientLib.StOrder_Validity h, double i, double j, double k, double l, global::System.DateTime m, string n, string o, int p);
        void SetMyClosePos(int a, int b, string c, string d, double e, double f, double g, global::System.DateTime h, string i, string j);
        /// <summary>
        /// The four callbacks from here down each take a single string, and their delegates below
        /// match.
        /// </summary>
        void OrderCancelSucceeded(string a);
        void OrderCancelFailed(string a);
        void OrderMoveSucceeded(string a);
        void OrderMoveFailed(string a);
    }

    /// <summary>
    /// Each parameter list matches the _IStClient method of the same name, type for type, so a sink
    /// helper can hand its arguments to the stored delegate unchanged.
    /// </summary>
    public delegate void _IStClient_ConnectedEventHandler();
    public delegate void _IStClient_DisconnectedEventHandler(string a);
    public delegate void _IStClient_UpdateQuoteEventHandler(string a, global::System.DateTime b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p, double q, double r, double s, double t, int u, double v, double w);
    public delegate void _IStClient_UpdateBidAskEventHandler(string a, int b, int c, double d, double e, double f, double g);
    public delegate void _IStClient_AddTickEventHandler(string a, global::System.DateTime b, double c, double d, string e, StClientLib.StOrder_Action f);
    public delegate void _IStClient_AddTickHistoryEventHandler(int a, int b, string c, global::System.DateTime d, double e, double f, string g, StClientLib.StOrder_Action h);
    public delegate void _IStClient_AddBarEventHandler(int a, int b, string c, StClientLib.StBarInterval d, global::System.DateTime e, double f, double g, double h, double i, double j, double k);
    public delegate void _IStClient_SetPortfolioEventHandler(string a, double b, double c, double d, double e);
    public delegate void _IStClient_AddTradeEventHandler(string a, string b, string c, double d, double e, global::System.DateTime f, string g);
    public delegate void _IStClient_UpdateOrderEventHandler(string a, string b, StClientLib.StOrder_State c, StClientLib.StOrder_Action d, StClientLib.StOrder_Type e, StClientLib.StOrder_Validity f, double g, double h, double i, double j, global::System.DateTime k, string l, string m, int n, int o);
    public delegate void _IStClient_UpdatePositionEventHandler(string a, string b, double c, double d, double e);
    public delegate void _IStClient_AddSymbolEventHandler(int a, int b, string c, string d, string e, string f, int g, int h, double i, double j, string k, string l, global::System.DateTime m, double n, double o);
    public delegate void _IStClient_OrderSucceededEventHandler(int a, string b);
    public delegate void _IStClient_OrderFailedEventHandler(int a, string b, string c);
    public delegate void _IStClient_AddPortfolioEventHandler(int a, int b, string c, string d, StClientLib.StPortfolioStatus e);
    public delegate void _IStClient_SetSubscribtionCheckReultEventHandler(int a);
    public delegate void _IStClient_SetMyTradeEventHandler(int a, int b, string c, string d, global::System.DateTime e, double f, double g, string h, StClientLib.StOrder_Action i, string j);
    public delegate void _IStClient_SetMyOrderEventHandler(int a, int b, string c, string d, StClientLib.StOrder_State e, StClientLib.StOrder_Action f, StClientLib.StOrder_Type g, StClientLib.StOrder_Validity h, double i, double j, double k, double l, global::System.DateTime m, string n, string o, int p);
    public delegate void _IStClient_SetMyClosePosEventHandler(int a, int b, string c, string d, double e, double f, double g, global::System.DateTime h, string i, string j);
    public delegate void _IStClient_OrderCancelSucceededEventHandler(string a);
    public delegate void _IStClient_OrderCancelFailedEventHandler(string a);
    public delegate void _IStClient_OrderMoveSucceededEventHandler(string a);
    public delegate void _IStClient_OrderMoveFailedEventHandler(string a);

    /// <summary>
    /// These enums declare no named members, so a handler receives only the underlying numeric
    /// value, and ToString on it prints that number.
    /// </summary>
    public enum StOrder_Action { }
    public enum StOrder_State { }
    public enum StOrder_Type { }
    public enum StOrder_Validity { }
    public enum StBarInterval { }
    public enum StPortfolioStatus { }

    internal sealed partial class _IStClient_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every helper still listed and releases the connection
        /// point, leaving both fields null as the remove of the last helper does.
        /// </summary>
        public void Finalize()
        {
            // This is the same monitor every add_ and remove_ method takes, so none of them can
            // change the list while the foreach below enumerates it. An ArrayList enumerator would
            // throw if the list changed during enumeration.
            lock (this)
            {
                // A null point covers three cases: no successful Init yet, removal of the last
                // helper, and an earlier Dispose. The list is null in each case, so going on would
                // fail at the foreach.
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }

                // Entries are unadvised but not removed one by one, because the whole list is
                // dropped below. If any Unadvise throws, the loop stops and the remaining lines do
                // not run, so both fields stay set.
                foreach (global::StClientLib._IStClient_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }

                // ReleaseComObject decrements the reference count of the runtime wrapper for the
                // point obtained in Init. It runs only after every listed cookie has been
                // unadvised on that point.
                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                // With both fields null, a later add_ runs Init again on the stored container, and
                // every remove_ returns at its null-list test until then.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
