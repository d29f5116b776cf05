/*
 * Receives calls through the _IStClient interface and hands each one to a matching public delegate
 * field. Each of the twenty-three interface methods checks its own field and, when a handler is
 * stored there, invokes it with the same arguments in the same order; when the field is null the
 * call is dropped without any effect. All fields start null, so nothing is forwarded until code
 * holding this object assigns them, and they can be replaced or cleared between calls.
 */
namespace StClientLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, such as _IStClient; FHidden
    /// marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IStClient_SinkHelper : _IStClient
    {
        /// <summary>
        /// Every delegate field is public and matches one interface method by name; assigning a
        /// field attaches a handler, and setting it back to null detaches it. A field may hold a
        /// combined delegate, in which case every handler in it runs in the order it was combined.
        /// </summary>
        public _IStClient_ConnectedEventHandler m_ConnectedDelegate;
        public _IStClient_DisconnectedEventHandler m_DisconnectedDelegate;
        public _IStClient_UpdateQuoteEventHandler m_UpdateQuoteDelegate;
        public _IStClient_UpdateBidAskEventHandler m_UpdateBidAskDelegate;
        public _IStClient_AddTickEventHandler m_AddTickDelegate;
        public _IStClient_AddTickHistoryEventHandler m_AddTickHistoryDelegate;
        public _IStClient_AddBarEventHandler m_AddBarDelegate;
        public _IStClient_SetPortfolioEventHandler m_SetPortfolioDelegate;
        public _IStClient_AddTradeEventHandler m_AddTradeDelegate;
        public _IStClient_UpdateOrderEventHandler m_UpdateOrderDelegate;
        public _IStClient_UpdatePositionEventHandler m_UpdatePositionDelegate;
        public _IStClient_AddSymbolEventHandler m_AddSymbolDelegate;
        public _IStClient_OrderSucceededEventHandler m_OrderSucceededDelegate;
        public _IStClient_OrderFailedEventHandler m_OrderFailedDelegate;
        public _IStClient_AddPortfolioEventHandler m_AddPortfolioDelegate;
        public _IStClient_SetSubscribtionCheckReultEventHandler m_SetSubscribtionCheckReultDelegate;
        public _IStClient_SetMyTradeEventHandler m_SetMyTradeDelegate;
        public _IStClient_SetMyOrderEventHandler m_SetMyOrderDelegate;
        public _IStClient_SetMyClosePosEventHandler m_SetMyClosePosDelegate;
        public _IStClient_OrderCancelSucceededEventHandler m_OrderCancelSucceededDelegate;
        public _IStClient_OrderCancelFailedEventHandler m_OrderCancelFailedDelegate;
        public _IStClient_OrderMoveSucceededEventHandler m_OrderMoveSucceededDelegate;
        public _IStClient_OrderMoveFailedEventHandler m_OrderMoveFailedDelegate;
        /// <summary>
        /// Integer kept with the sink; the constructor sets it to zero and no method in this class
        /// reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in the same assembly can create the sink.
        /// </summary>
        internal _IStClient_SinkHelper()
        {
            // These assignments restate the values C# already gives new fields, zero and null, so
            // every event is ignored until a handler is attached.
            this.m_dwCookie = 0;
            this.m_ConnectedDelegate = null;
            this.m_DisconnectedDelegate = null;
            this.m_UpdateQuoteDelegate = null;
            this.m_UpdateBidAskDelegate = null;
            this.m_AddTickDelegate = null;
            this.m_AddTickHistoryDelegate = null;
            this.m_AddBarDelegate = null;
            this.m_SetPortfolioDelegate = null;
            this.m_AddTradeDelegate = null;
            this.m_UpdateOrderDelegate = null;
            this.m_UpdatePositionDelegate = null;
            this.m_AddSymbolDelegate = null;
            this.m_OrderSucceededDelegate = null;
            this.m_OrderFailedDelegate = null;
            this.m_AddPortfolioDelegate = null;
            this.m_SetSubscribtionCheckReultDelegate = null;
            this.m_SetMyTradeDelegate = null;
            this.m_SetMyOrderDelegate = null;
            this.m_SetMyClosePosDelegate = null;
            this.m_OrderCancelSucceededDelegate = null;
            this.m_OrderCancelFailedDelegate = null;
            this.m_OrderMoveSucceededDelegate = null;
            this.m_OrderMoveFailedDelegate = null;
        }

        /// <summary>
        /// The null check is the only guard: with no handler the call returns at once, and with a
        /// handler any exception it throws leaves this method and reaches the caller.
        /// </summary>
        public void Connected()
        {
            if (this.m_ConnectedDelegate != null)
            {
                this.m_ConnectedDelegate();
            }
        }

        /// <summary>
        /// Passes the single string through unchanged; a null string is forwarded as null.
        /// </summary>
        public void Disconnected(string a)
        {
            if (this.m_DisconnectedDelegate != null)
            {
                this.m_DisconnectedDelegate(a);
            }
        }

        /// <summary>
        /// All twenty-three arguments go to the handler in their declared order, the one int at
        /// position twenty-one included, so a handler whose signature differs in order would
        /// receive the wrong values.
        /// </summary>
        public void UpdateQuote(string a, DateTime b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p, double q, double r, double s, double t, int u, double v, double w)
        {
            if (this.m_UpdateQuoteDelegate != null)
            {
                this.m_UpdateQuoteDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, u, v, w);
            }
        }

        /// <summary>
        /// Forwards the string, the two ints and the four doubles exactly as received, with no
        /// range checks on any of them.
        /// </summary>
        public void UpdateBidAsk(string a, int b, int c, double d, double e, double f, double g)
        {
            if (this.m_UpdateBidAskDelegate != null)
            {
                this.m_UpdateBidAskDelegate(a, b, c, d, e, f, g);
            }
        }

        /// <summary>
        /// The StOrder_Action value is passed as the sixth argument without validation, so any
        /// value of the enum, named or not, reaches the handler.
        /// </summary>
        public void AddTick(string a, DateTime b, double c, double d, string e, StOrder_Action f)
        {
            if (this.m_AddTickDelegate != null)
            {
                this.m_AddTickDelegate(a, b, c, d, e, f);
            }
        }

        /// <summary>
        /// Same shape as AddTick with two leading ints added; the string, DateTime, doubles and
        /// action shift two places right in the handler call.
        /// </summary>
        public void AddTickHistory(int a, int b, string c, DateTime d, double e, double f, string g, StOrder_Action h)
        {
            if (this.m_AddTickHistoryDelegate != null)
            {
                this.m_AddTickHistoryDelegate(a, b, c, d, e, f, g, h);
            }
        }

        /// <summary>
        /// Eleven arguments, including the StBarInterval value at position four, are forwarded in
        /// order with no conversion.
        /// </summary>
        public void AddBar(int a, int b, string c, StBarInterval d, DateTime e, double f, double g, double h, double i, double j, double k)
        {
            if (this.m_AddBarDelegate != null)
            {
                this.m_AddBarDelegate(a, b, c, d, e, f, g, h, i, j, k);
            }
        }

        public void SetPortfolio(string a, double b, double c, double d, double e)
        {
            if (this.m_SetPortfolioDelegate != null)
            {
                this.m_SetPortfolioDelegate(a, b, c, d, e);
            }
        }

        public void AddTrade(string a, string b, string c, double d, double e, DateTime f, string g)
        {
            if (this.m_AddTradeDelegate != null)
            {
                this.m_AddTradeDelegate(a, b, c, d, e, f, g);
            }
        }

        /// <summary>
        /// Fifteen arguments, four of them enums, go to the handler unchanged; this method neither
        /// keeps nor returns any result.
        /// </summary>
        public void UpdateOrder(string a, string b, StOrder_State c, StOrder_Action d, StOrder_Type e, StOrder_Validity f, double g, double h, double i, double j, DateTime k, string l, string m, int n, int o)
        {
            if (this.m_UpdateOrderDelegate != null)
            {
                this.m_UpdateOrderDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
            }
        }

        public void UpdatePosition(string a, string b, double c, double d, double e)
        {
            if (this.m_UpdatePositionDelegate != null)
            {
                this.m_UpdatePositionDelegate(a, b, c, d, e);
            }
        }

        /// <summary>
        /// Forwards fifteen mixed values; because nothing here stores them, the handler sees each
        /// call once and must copy anything it needs later.
        /// </summary>
        public void AddSymbol(int a, int b, string c, string d, string e, string f, int g, int h, double i, double j, string k, string l, DateTime m, double n, double o)
        {
            if (this.m_AddSymbolDelegate != null)
            {
                this.m_AddSymbolDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o);
            }
        }

        public void OrderSucceeded(int a, string b)
        {
            if (this.m_OrderSucceededDelegate != null)
            {
                this.m_OrderSucceededDelegate(a, b);
            }
        }

        public void OrderFailed(int a, string b, string c)
        {
            if (this.m_OrderFailedDelegate != null)
            {
                this.m_OrderFailedDelegate(a, b, c);
            }
        }

        /// <summary>
        /// The StPortfolioStatus value is forwarded as the last argument without checks.
        /// </summary>
        public void AddPortfolio(int a, int b, string c, string d, StPortfolioStatus e)
        {
            if (this.m_AddPortfolioDelegate != null)
            {
                this.m_AddPortfolioDelegate(a, b, c, d, e);
            }
        }

        /// <summary>
        /// Forwards one int; with no handler attached, the value is lost.
        /// </summary>
        public void SetSubscribtionCheckReult(int a)
        {
            if (this.m_SetSubscribtionCheckReultDelegate != null)
            {
                this.m_SetSubscribtionCheckReultDelegate(a);
            }
        }

        /// <summary>
        /// Ten arguments, the StOrder_Action value ninth, pass through in order.
        /// </summary>
        public void SetMyTrade(int a, int b, string c, string d, DateTime e, double f, double g, string h, StOrder_Action i, string j)
        {
            if (this.m_SetMyTradeDelegate != null)
            {
                this.m_SetMyTradeDelegate(a, b, c, d, e, f, g, h, i, j);
            }
        }

        /// <summary>
        /// Sixteen arguments pass through, with four enums at positions five to eight and a
        /// trailing int.
        /// </summary>
        public void SetMyOrder(int a, int b, string c, string d, StOrder_State e, StOrder_Action f, StOrder_Type g, StOrder_Validity h, double i, double j, double k, double l, DateTime m, string n, string o, int p)
        {
            if (this.m_SetMyOrderDelegate != null)
            {
                this.m_SetMyOrderDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p);
            }
        }

        /// <summary>
        /// Ten arguments pass through, the DateTime eighth and two strings after it.
        /// </summary>
        public void SetMyClosePos(int a, int b, string c, string d, double e, double f, double g, DateTime h, string i, string j)
        {
            if (this.m_SetMyClosePosDelegate != null)
            {
                this.m_SetMyClosePosDelegate(a, b, c, d, e, f, g, h, i, j);
            }
        }

        /// <summary>
        /// The four cancel and move callbacks share this one-string shape, each tied to its own
        /// field so that separate handlers can be attached.
        /// </summary>
        public void OrderCancelSucceeded(string a)
        {
            if (this.m_OrderCancelSucceededDelegate != null)
            {
                this.m_OrderCancelSucceededDelegate(a);
            }
        }

        public void OrderCancelFailed(string a)
        {
            if (this.m_OrderCancelFailedDelegate != null)
            {
                this.m_OrderCancelFailedDelegate(a);
            }
        }

        public void OrderMoveSucceeded(string a)
        {
            if (this.m_OrderMoveSucceededDelegate != null)
            {
                this.m_OrderMoveSucceededDelegate(a);
            }
        }

        /// <summary>
        /// Last of the forwarding methods; like the others it returns nothing, so a handler cannot
        /// send a result back through this call.
        /// </summary>
        public void OrderMoveFailed(string a)
        {
            if (this.m_OrderMoveFailedDelegate != null)
            {
                this.m_OrderMoveFailedDelegate(a);
            }
        }
    }
}
