namespace StClientLib
{
    /// <summary>
    /// Source interface through which the client raises its events. Every event below is a separate
    /// subscription, backed by its own sink on _IStClient_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComConversionLossAttribute]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x8)]
    [global::System.Runtime.InteropServices.Guid("35854F4D-7BC4-4DB0-BFA0-AAE2E8E50F12")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IStClient_Event
    {
        /// <summary>
        /// Keep these names exactly as they are. _IStClient_EventProvider implements each one
        /// explicitly and forwards to add_ and remove_ methods with the same name.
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
}
