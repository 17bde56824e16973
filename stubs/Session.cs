// Stand-in for the screen runtime, which can't be had here: the session manager and the services
// it hands out for one session. The host puts the manager into
// HttpContext.Current.Session["SessionManager"] and tells it which screen object and request it
// is serving. Business services run on an application server that is not here: the executor
// keeps each request it was asked to send, sends nothing anywhere and writes nothing back.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        public readonly Context Context = new Context();
        public readonly MessageObject Messages = new MessageObject();
        public readonly DataBroker DataBroker;
        public readonly ScreenObjectLauncher Launcher = new ScreenObjectLauncher();
        public readonly ServiceExecutor Executor;
        private readonly AuthorizedInfo authorizedInfo = new AuthorizedInfo();

        public SessionManager()
        {
            DataBroker = new DataBroker(this);
            Executor = new ServiceExecutor(this);
        }

        /// <summary>The screen object the host is serving.</summary>
        public CILBO Screen { get; set; }

        /// <summary>The request the host is serving (asynchronous path).</summary>
        public VWRequestState Request { get; set; }

        public IContext GetContextObject() { return Context; }
        public IMessage GetMessageObject() { return Messages; }
        public IDataBroker GetDataBroker() { return DataBroker; }
        public IScreenObjectLauncher GetScreenObjectLauncher() { return Launcher; }
        public IServiceExecutor GetServiceExecutor() { return Executor; }
        public IAuthorizedInfo GetAuthorizedInfoObject() { return authorizedInfo; }

        public IAsyncResult SetAsyncCompleted(VWResponseState respState)
        {
            return new VWAsyncResult(Request, respState) { Succeeded = true };
        }

        public IAsyncResult SetAsyncException(Exception ex)
        {
            return new VWAsyncResult(Request, null) { Exception = ex };
        }

        /// <summary>A control of the served screen.</summary>
        internal ControlBase ServedControl(string sControlID)
        {
            return (ControlBase)Screen.GetControl(sControlID);
        }
    }

    public class Context : IContext, IReportManager
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object GetContextValue(string sName)
        {
            object value;
            return values.TryGetValue(sName, out value) ? value : null;
        }

        public void SetContextValue(string sName, object oValue) { values[sName] = oValue; }
    }

    public class Message
    {
        public string Number, Text, Method, Severity;

        public override string ToString() { return Number + " (" + Severity + ") " + Method + ": " + Text; }
    }

    public class MessageObject : IMessage
    {
        public readonly List<Message> Messages = new List<Message>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sEmpty, string sSeverity)
        {
            Messages.Add(new Message { Number = sErrNumber, Text = sErrMessage, Method = sMethod, Severity = sSeverity });
        }
    }

    /// <summary>No sign-in service is here, so no navigation is authorized.</summary>
    public class AuthorizedInfo : IAuthorizedInfo
    {
        public bool IsNavigationAuthorized(string sActivity, string sTargetILBO) { return false; }
    }

    public class LinkItem
    {
        public string DataItem, ControlID, ViewName;
    }

    public class Link
    {
        public long Id;
        public string Activity, ILBO, TargetActivity, TargetILBO, LinkID;
        public CILBO Source;
        public readonly List<LinkItem> Items = new List<LinkItem>();

        /// <summary>The item's value as the source screen holds it now.</summary>
        public string Value(LinkItem item) { return ((ControlBase)Source.GetControl(item.ControlID)).CurrentValue(item.ViewName); }
    }

    public class DataBroker : IDataBroker
    {
        private readonly SessionManager session;
        private long lastId;
        /// <summary>Links subscribed and not yet handed to their target.</summary>
        public readonly List<Link> Links = new List<Link>();

        public DataBroker(SessionManager session) { this.session = session; }

        public long SubscribeLink(string sActivity, string sILBO, string sTgtActivity, string sTgtILBO, string sLinkID)
        {
            Link link = new Link { Id = ++lastId, Activity = sActivity, ILBO = sILBO, TargetActivity = sTgtActivity, TargetILBO = sTgtILBO, LinkID = sLinkID, Source = session.Screen };
            Links.Add(link);
            return link.Id;
        }

        public void SubscribeData(long lSubscriptionID, string sDataItem, FlowAttribute eFlow, bool bFalse, string sILBO, string sControlID, string sViewName)
        {
            Links.Find(l => l.Id == lSubscriptionID).Items.Add(new LinkItem { DataItem = sDataItem, ControlID = sControlID, ViewName = sViewName });
        }

        /// <summary>Hands each link that targets this screen to the served screen, once.</summary>
        public void Transfer(TransferDirection eDir, string sActivity, string sILBO)
        {
            foreach (Link link in Links.FindAll(l => l.TargetActivity == sActivity && l.TargetILBO == sILBO))
            {
                Links.Remove(link);
                foreach (LinkItem item in link.Items)
                {
                    session.Screen.SetDataItem(link.LinkID, item.DataItem, 1, link.Value(item));
                }
            }
        }
    }

    public class ScreenObjectLauncher : IScreenObjectLauncher
    {
        public string LaunchScreenObject(string sTgtActivity, string sTgtILBO, string sActivity, string sILBO, string sControlID)
        {
            return sTgtActivity + "_" + sTgtILBO + ".htm";
        }

        public IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState)
        {
            // The response's target is the screen's to set, from EndLaunchScreenObject.
            IAsyncResult ar = new VWAsyncResult(reqState, new VWResponseState()) { Succeeded = true };
            if (cb != null) cb(ar);
            return ar;
        }

        public string EndLaunchScreenObject(IAsyncResult ar)
        {
            VWRequestState reqState = (VWRequestState)ar.AsyncState;
            return LaunchScreenObject(reqState.TargetActivity, reqState.TargetILBO, null, null, null);
        }
    }

    public class ServiceExecutor : IServiceExecutor
    {
        private class Binding { public string DataItem, ControlID, ViewName; }
        private class Segment { public string Name, Sequence; public bool MultiLine; public readonly List<Binding> Items = new List<Binding>(); }

        private readonly SessionManager session;
        private XmlDocument request;
        private readonly List<Segment> segments = new List<Segment>();
        private string lastOut = string.Empty;
        /// <summary>Every request document the executor ran, for the host to show.</summary>
        public readonly List<string> Ran = new List<string>();

        public ServiceExecutor(SessionManager session) { this.session = session; }

        public void SetExecutionContext(string sComponentLower, string sServiceName, string sActivity, string sILBO)
        {
            request = new XmlDocument();
            XmlElement root = request.CreateElement("service");
            root.SetAttribute("n", sServiceName);
            root.SetAttribute("component", sComponentLower);
            root.SetAttribute("activity", sActivity);
            root.SetAttribute("ilbo", sILBO);
            request.AppendChild(root);
            segments.Clear();
        }

        public void SetSegmentContext(string sSegmentName, string sSequence, bool bMultiLine, FlowAttribute eFlow, bool bComboFill)
        {
            segments.Add(new Segment { Name = sSegmentName, Sequence = sSequence, MultiLine = bMultiLine });
        }

        public void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionKey)
        {
            segments[segments.Count - 1].Items.Add(new Binding { DataItem = sDataItem, ControlID = sControlID, ViewName = sViewName });
        }

        /// <summary>
        /// Reads every bound data item from the served screen into the request document (a grid
        /// column in a multiline segment once per row, in another segment from the selected row),
        /// keeps it as the last output and answers success. The next service starts afresh.
        /// </summary>
        public bool ExecuteService()
        {
            foreach (Segment segment in segments)
            {
                XmlElement seg = request.CreateElement("segment");
                seg.SetAttribute("n", segment.Name);
                seg.SetAttribute("seq", segment.Sequence);
                request.DocumentElement.AppendChild(seg);
                SortedDictionary<long, XmlElement> rows = new SortedDictionary<long, XmlElement>();
                foreach (Binding item in segment.Items)
                {
                    ControlBase control = session.ServedControl(item.ControlID);
                    Ramco.VW.RT.Web.Controls.Multiline grid = control as Ramco.VW.RT.Web.Controls.Multiline;
                    if (!segment.MultiLine || grid == null)
                    {
                        AddItem(seg, item.DataItem, control.CurrentValue(item.ViewName));
                        continue;
                    }
                    foreach (long row in grid.Rows)
                    {
                        if (!rows.ContainsKey(row))
                        {
                            rows[row] = request.CreateElement("r");
                            rows[row].SetAttribute("i", row.ToString());
                        }
                        AddItem(rows[row], item.DataItem, grid.GetValue(item.ViewName, row));
                    }
                }
                foreach (XmlElement row in rows.Values) seg.AppendChild(row);
            }
            lastOut = request.OuterXml;
            Ran.Add(lastOut);
            segments.Clear();
            return true;
        }

        private void AddItem(XmlElement parent, string sDataItem, string sValue)
        {
            XmlElement node = request.CreateElement("i");
            node.SetAttribute("n", sDataItem);
            node.InnerText = sValue;
            parent.AppendChild(node);
        }

        public string GetLastOutMTD() { return lastOut; }

        public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            IAsyncResult ar = new VWAsyncResult(reqState, new VWResponseState()) { Succeeded = ExecuteService() };
            if (cb != null) cb(ar);
            return ar;
        }

        public bool EndExecuteService(IAsyncResult ar) { return ((VWAsyncResult)ar).Succeeded; }
    }
}
