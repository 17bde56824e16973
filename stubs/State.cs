// Stand-in for the screen runtime, which can't be had here: the request and response state of
// an asynchronous request, and the result that every Begin call returns (already completed).
using System;
using System.Threading;

namespace Ramco.VW.RT.State
{
    public enum TransactionScope { Common, SERVICE }

    public class VWRequestState
    {
        public string TaskName { get; set; }
        public string EventName { get; set; }
        public string EventDetails { get; set; }
        public string Control { get; set; }
        public string ServiceName { get; set; }
        public object TransactionScope { get; set; }
        public string TargetActivity { get; private set; }
        public string TargetILBO { get; private set; }

        public void SetTraversal(string sTgtActivity, string sTgtILBO, string sActivity, string sILBO)
        {
            TargetActivity = sTgtActivity;
            TargetILBO = sTgtILBO;
        }
    }

    public class VWMsgRequest : VWRequestState { }

    public class VWResponseState
    {
        public string TargetURL { get; set; }
    }
}

namespace Ramco.VW.RT.AsyncResult
{
    using Ramco.VW.RT.State;

    public class VWAsyncResult : IAsyncResult
    {
        public VWAsyncResult(VWRequestState reqState, VWResponseState respState)
        {
            AsyncState = reqState;
            ResponseState = respState;
        }

        public object AsyncState { get; private set; }
        public VWResponseState ResponseState { get; private set; }
        /// <summary>A service's success, for EndExecuteService.</summary>
        public bool Succeeded { get; set; }
        public Exception Exception { get; set; }
        public bool IsCompleted { get { return true; } }
        public bool CompletedSynchronously { get { return true; } }
        public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
    }
}

// Namespaces that the screens import and take nothing from: a type keeps each one in the assembly.
namespace Ramco.VW.RT.AsyncResult.Web { internal static class Namespace { } }
namespace Ramco.VW.RT.Data.Core.Constants { internal static class Namespace { } }
namespace Ramco.VW.RT.Data.Web.Core { internal static class Namespace { } }
namespace Ramco.VW.RT.Util.Core { internal static class Namespace { } }
namespace Ramco.VW.RT.Diag.Core { internal static class Namespace { } }
namespace Ramco.VW.RT.Report.Core { internal static class Namespace { } }
namespace Ramco.VW.RT.Report.Util { internal static class Namespace { } }
namespace Ramco.RichClient.WebCallout { internal static class Namespace { } }
namespace Ramco.Tools.ITKUtility { internal static class Namespace { } }
namespace Plf.Ui.Ramco.Utility.CONTROLS { internal static class Namespace { } }
namespace Plf.Ui.Ramco.Utility.BO { internal static class Namespace { } }
