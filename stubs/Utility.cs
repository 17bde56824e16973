// Stand-in for the screen runtime, which can't be had here: the screen utilities. This deployment
// has no metadata for call-outs, dynamic links, control extensions, launch state, glossary,
// data-driven tasks or client events, so each lookup answers "none".
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ui.Ramco.Utility
{
    public class ControlState
    {
        /// <summary>The arguments of the last ProcessState call, in order.</summary>
        public string[] LastState { get; private set; }

        public void Clear() { LastState = null; }

        public void UpdateTaskDataState(string sILBO, string sTabName, string sTaskName, string sUSER, ref XmlNode nodeScreenInfo) { }

        public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sServiceName, string sTaskName, string sStateValue)
        {
            LastState = new[] { sComponent, sActivity, sILBO, sOutMTD, sServiceName, sTaskName, sStateValue };
        }
    }

    public class EzReport
    {
        /// <summary>The event details name the report; it takes no parameters and no path here.</summary>
        public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails, ref string sReportID, ref string sReportParamValue, ref string sReportPath)
        {
            sReportID = sEventDetails ?? string.Empty;
            sReportParamValue = string.Empty;
            sReportPath = string.Empty;
        }
    }

    public class CustomURL
    {
        public void IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO) { }
    }

    public class ControlExtensions
    {
        public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sEmpty) { return false; }
        public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance) { return string.Empty; }
        public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName) { return 0; }
        public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sEventDetails, ref string sTargetURL) { return false; }
        public string GetCEIconDetails(string sOne, string sComponent, string sActivity, string sILBO, string sEmpty) { return string.Empty; }
        public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlElement nodeControlInfo) { }
    }

    public class DynamicLink
    {
        public bool InitializeLinkData(string sComponent, string sActivity, string sILBO) { return false; }
        public void Clear() { }
        public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance) { return string.Empty; }
        public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName) { return 0; }
        public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue) { }
        public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sLinkKey, string sEmpty, ref string sTargetURL) { return false; }
        public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLangID, string sEmpty) { return null; }
        public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLangID, string sEmpty) { return null; }
        public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlElement nodeControlInfo) { }
    }

    public class DataDrivenTask
    {
        public string GetDDTDetails(string sOne, string sComponent, string sActivity, string sILBO) { return string.Empty; }
    }

    public class MLLaunchState
    {
        public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTabName, string sNull = null) { return string.Empty; }
        public void Clear() { }
    }

    public class Glossary
    {
        public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTabName, string sLangID, string sNull = null) { return string.Empty; }
        public void Clear() { }
    }

    public class DynamicClientEvent
    {
        public string GetEventDetails(string sComponent, string sActivity, string sILBO) { return string.Empty; }
        public void Clear() { }
    }
}
