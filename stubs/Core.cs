// Stand-in for the screen runtime, which can't be had here: the interfaces and base classes that
// the screens and the activity build on. No extension kit is installed, so iEDKEIExists is false.
using System;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
    public interface IILBO { }

    public interface IGlobalVariable { }

    public interface IReportManager { }

    public interface IAuthorizedActivitiesAndOULists
    {
        bool IsNavigationAuthorized(string sActivity, string sTargetILBO);
    }

    public interface IAuthorizedInfo : IAuthorizedActivitiesAndOULists { }

    public interface IContext
    {
        object GetContextValue(string sName);
        void SetContextValue(string sName, object oValue);
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sEmpty, string sSeverity);
    }

    public interface IDataBroker
    {
        long SubscribeLink(string sActivity, string sILBO, string sTgtActivity, string sTgtILBO, string sLinkID);
        void SubscribeData(long lSubscriptionID, string sDataItem, FlowAttribute eFlow, bool bFalse, string sILBO, string sControlID, string sViewName);
        void Transfer(TransferDirection eDir, string sActivity, string sILBO);
    }

    public interface IScreenObjectLauncher
    {
        string LaunchScreenObject(string sTgtActivity, string sTgtILBO, string sActivity, string sILBO, string sControlID);
        IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState);
        string EndLaunchScreenObject(IAsyncResult ar);
    }

    public interface IServiceExecutor
    {
        void SetExecutionContext(string sComponentLower, string sServiceName, string sActivity, string sILBO);
        void SetSegmentContext(string sSegmentName, string sSequence, bool bMultiLine, FlowAttribute eFlow, bool bComboFill);
        void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey);
        bool ExecuteService();
        string GetLastOutMTD();
        IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
        bool EndExecuteService(IAsyncResult ar);
    }

    public interface ISessionManager
    {
        IContext GetContextObject();
        IMessage GetMessageObject();
        IDataBroker GetDataBroker();
        IScreenObjectLauncher GetScreenObjectLauncher();
        IServiceExecutor GetServiceExecutor();
        IAuthorizedInfo GetAuthorizedInfoObject();
        IAsyncResult SetAsyncCompleted(VWResponseState respState);
        IAsyncResult SetAsyncException(Exception ex);
    }

    public enum FlowAttribute
    {
        None, Input, Output, PrimaryKey, Default_Input, Read, Edit, Key, IN, INPUT, OUTPUT, COMMON_PRIMARY,
        SUBDATA_LISTELEMENT, SUBDATA_PRIMARYKEY, PREVINSTANCE, CURRENTINSTANCE, POSTINSTANCE,
        WDSegmentTypeIn, WDSegmentTypeOut, WDSegmentTypeInOut
    }

    public enum TransferDirection { In, DataBrokerToIlbo }

    /// <summary>
    /// Base of the screens. What only the extension kit would answer is never reached while
    /// iEDKEIExists is false; what is still reached fails as the screens' own defaults do.
    /// </summary>
    public abstract class CILBO : IILBO
    {
        protected bool iEDKEIExists { get { return false; } }
        public bool IsPreProcess1 { get; protected set; }
        public bool IsPreProcess2 { get; protected set; }
        public bool IsPreProcess3 { get; protected set; }

        protected void LoadILBODefinition(string sComponent, string sActivity, string sILBO) { }
        protected void InitializeControls() { }
        protected void AddViewInfo() { }
        protected void UpdateControlData(XmlNode nodeControlData) { throw new Exception("Invalid ControlID"); }
        protected bool ExecuteService(IServiceExecutor oExecutor, string sServiceName) { throw new Exception("Invalid Service"); }
        protected IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor oExecutor) { throw new Exception("Invalid Service"); }

        public abstract void ResetControls();
        public virtual IControl GetControl(string sControlID) { throw new Exception("Invalid ControlID"); }
        public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance) { return string.Empty; }
        public virtual long GetDataItemInstances(string sLinkID, string sDataItemName) { return 0; }
        public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public virtual IGlobalVariable GetVariable(string sVariable) { return null; }
        public virtual bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) { throw new Exception("Invalid Task"); }
        public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState) { throw new Exception("Invalid Task"); }
        public virtual bool EndPerformTask(IAsyncResult ar) { throw new Exception("Invalid Task"); }
        public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
        public virtual bool PreProcess1() { return true; }
        public virtual bool PreProcess2() { return true; }
        public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState) { throw new Exception("No Initialization Tasks"); }
        public virtual bool EndPreProcess2(IAsyncResult ar) { return true; }
        public virtual bool PreProcess3() { return true; }
        public abstract IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState);
        public abstract bool EndPreProcess3(IAsyncResult ar);
        public abstract object GetContextValue(string sContextName);
        public abstract void SetContextValue(string sContextName, object sContextValue);
        public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
        public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
        public virtual string GetDisplayURL(string sTabName) { throw new Exception("Invalid TabName"); }
        protected virtual bool ExecuteService(string sServiceName) { throw new Exception("Invalid Service"); }
        protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState) { throw new Exception("Invalid Service"); }
        protected virtual bool EndExecuteService(IAsyncResult ar) { throw new Exception("Invalid Service"); }
    }

    /// <summary>Base of the activity: it knows no screen of its own.</summary>
    public abstract class CActivity
    {
        public string ComponentName { get; protected set; }
        public string ActivityName { get; protected set; }

        public virtual IILBO GetILBO(string sILBOCode) { throw new Exception("Invalid ILBO"); }
        public virtual void DisposeILBO(string sILBOCode) { throw new Exception("Invalid ILBO"); }
        public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex) { throw new Exception("Invalid ILBO"); }
        public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex) { throw new Exception("Invalid ILBO"); }
        public abstract object GetContextValue(string sContextName);
        public abstract void SetContextValue(string sContextName, object sContextValue);
    }
}
