// Stand-in for the screen runtime, which can't be had here: the call-out lookup (no call-out is
// configured in this deployment) and the call-out interface that a configured one would implement.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;

namespace Plf.Itk.Ramco.Callout
{
    public class ApplicationCallOut
    {
        /// <summary>The call-out flags of a screen: none are configured here.</summary>
        public string GetApplicationCallOut(string sComponent, string sActivity, string sEmpty, string sILBO, int nZero, string sNull)
        {
            return string.Empty;
        }

        public void Dispose() { }
    }
}

namespace Plf.Ramco.WebCallout.Interface
{
    public interface ICallout { }

    public interface IIlboCallOut
    {
        void Constructor_Start(ref Dictionary<string,object> ht);
        void Constructor_After_AddViewInfo(ref Dictionary<string,object> ht);
        void Constructor_After_InitializeControls(ref Dictionary<string,object> ht);
        void Constructor_End(ref Dictionary<string,object> ht);
        void InitializeControls_Start(ref Dictionary<string,object> ht);
        void InitializeControls_End(ref Dictionary<string,object> ht);
        void InitializeControls_ErrHdlr(ref Dictionary<string,object> ht, ref Exception ex);
        void ResetControls_Start(ref Dictionary<string,object> ht);
        void ResetControls_End(ref Dictionary<string,object> ht);
        void ResetControls_ErrHdlr(ref Dictionary<string,object> ht, ref Exception ex);
        void AddViewInfo_Start(ref Dictionary<string,object> ht);
        void AddViewInfo_After_Context(ref Dictionary<string,object> ht, ref ISessionManager sm, ref IContext ctx);
        void AddViewInfo_End(ref Dictionary<string,object> ht, ref ISessionManager sm, ref IContext ctx);
        void GetControl_Start(ref Dictionary<string,object> ht, ref string sControlID);
        void GetControl_ErrHdlr(ref Dictionary<string,object> ht, ref string sControlID, ref Exception ex);
        void GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string,object> ht);
        void GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string,object> ht, ref Exception ex);
        void GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string,object> ht);
        void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,object> ht);
        void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,object> ht);
        void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string,object> ht, ref Exception ex);
        void GetVariable(ref string sVariable, ref Dictionary<string,object> ht);
        void PerformTask_Start(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht);
        void PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db);
        void PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db);
        void PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db, ref bool bResult);
        void PerformTask_End(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db, ref bool bResult);
        void PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, ref string sTargetURL, ref Dictionary<string,object> ht, ref Exception ex);
        void BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,object> ht);
        void BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db);
        void BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db);
        void BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string,object> ht, ref Exception ex);
        void EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db, ref bool bResult);
        void EndPerformTask_End(IAsyncResult ar, ref Dictionary<string,object> ht, ref IContext ctx, ref ISessionManager sm, ref IMessage msg, ref IScreenObjectLauncher sol, ref IDataBroker db, ref bool bResult);
        void EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string,object> ht, ref Exception ex);
        void UpdateScreenData_Start(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht);
        void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht);
        void UpdateScreenData_End(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht);
        void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht, ref Exception ex);
        void PreProcess1_Start(ref Dictionary<string,object> ht);
        void PreProcess1_End(ref Dictionary<string,object> ht);
        void PreProcess1_ErrHdlr(ref Dictionary<string,object> ht, ref Exception ex);
        void PreProcess2_Start(ref Dictionary<string,object> ht);
        void PreProcess2_After_ExecuteService(ref Dictionary<string,object> ht);
        void PreProcess2_End(ref Dictionary<string,object> ht);
        void PreProcess2_ErrHdlr(ref Dictionary<string,object> ht, ref Exception ex);
        void PreProcess3_Start(ref Dictionary<string,object> ht);
        void PreProcess3_After_ExecuteService(ref Dictionary<string,object> ht);
        void PreProcess3_ErrHdlr(ref Dictionary<string,object> ht, ref Exception ex);
        void GetContextValue_Start(ref string sContextName, ref Dictionary<string,object> ht);
        void GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string,object> ht, ref Exception ex);
        void SetContextValue_Start(ref string sContextName, ref object oValue, ref Dictionary<string,object> ht);
        void SetContextValue_End(ref string sContextName, ref object oValue, ref Dictionary<string,object> ht);
        void SetContextValue_ErrHdlr(ref string sContextName, ref object oValue, ref Dictionary<string,object> ht, ref Exception ex);
        void GetScreenData_Start(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht);
        void GetScreenData_End(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht);
        void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode node, ref Dictionary<string,object> ht, ref Exception ex);
        void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode node);
        void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode node);
        void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode node, ref Exception ex);
        void GetDisplayURL_Start(ref string sTabName);
        void GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex);
        void ExecuteService_Start(ref string sServiceName);
        void ExecuteService_End(ref string sServiceName);
        void ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex);
        void BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
        void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex);
        void EndExecuteService_End(ref IAsyncResult ar);
        void EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex);
        void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
    }
}
