/*
 * Runs this screen's asynchronous tasks as a pair of calls keyed by the task name in the request
 * state. BeginPerformTask picks one of three paths: link and help tasks subscribe data on the data
 * broker and then start a screen launch; service tasks set the service name and a SERVICE
 * transaction scope and start the service; the two standard link tasks complete at once and leave
 * their work to the end step. EndPerformTask reads the same task name back from the async result's
 * state and finishes the matching operation. It either stores the launched screen's URL in the
 * response state's TargetURL or returns the service outcome. Both switches must list the same task
 * names, because a name missing from the end switch falls to its default branch. When bActEx is
 * set, extension hooks on objActEx run at fixed points and share htContextItems and the session
 * objects by ref.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut : CILBO
	{
		/// <summary>
		/// Starts the task named in reqState.TaskName and returns the async result that
		/// EndPerformTask later receives. Exceptions are logged and rethrown, not turned into a
		/// failed result.
		/// </summary>
		public override IAsyncResult BeginPerformTask (AsyncCallback cb, VWRequestState reqState)
		{
			// These three are filled by ref only in the tskstdezreport branch, by
			// PopulateReportParameter. In every other branch they stay empty.
			string _strreportid = string.Empty;
			string _strreportparams = string.Empty;
			string _strreportpath = string.Empty;
			try
			{
				// This extension hook runs before any context values are reset or the task is
				// chosen, so it sees the request as it arrived.
				if (bActEx == true)
				{
					objActEx.BeginPerformTask_Start(cb,reqState,ref htContextItems);
				}
				// Both context values are reset to empty at the start of each call, and again at
				// the start of EndPerformTask. A control-extension link id or dynamic event name
				// from an earlier request is therefore not carried into this task.
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				// The id returned by SubscribeLink. Each SubscribeData call in the same branch
				// passes it, which ties that data mapping to the link just opened.
				long _ltransid = 0;
				// Set only by the synchronous ExecuteService call in the cdcmainsrtaxcallk branch.
				bool _bsucceeded = false;
				// The session manager is taken from the ASP.NET session. If the entry is absent
				// the cast yields null, the next call throws, and the catch block below logs and
				// rethrows.
				ISessionManager _sessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker _dbroker  = _sessMgr.GetDataBroker();
				IScreenObjectLauncher _screenobjl = _sessMgr.GetScreenObjectLauncher();
				IMessage _msg = _sessMgr.GetMessageObject();
				// This casts the same context object that m_context holds to IReportManager. The
				// cast throws InvalidCastException if that object does not implement it.
				IReportManager _reportMgr = (IReportManager)_sessMgr.GetContextObject();
				IContext m_context = _sessMgr.GetContextObject();
				// SCT_LASTTASK_TYPE is written first in each named branch: LINK, UI, TRANS or
				// HELP, matching the kind of task.
				switch (reqState.TaskName)
				{
					// The report link is subscribed first. The report id, parameters and path are
					// then built from the event details and written into the txtreportid,
					// txtreportparamvalue and txtreportpath controls. Only then are those same
					// controls subscribed, so the values just written are the ones mapped to the
					// ezreports screen.
					case "tskstdezreport":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","ezreports","ezreports","12429");
						oReportCtrl.PopulateReportParameter(this,"NCDCN","alnodex","velleno_u_cdcnaut",reqState.EventDetails,ref _strreportid,ref _strreportparams,ref _strreportpath);
						m_contxtreportid.SetControlValue("txtreportid",_strreportid); 
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",_strreportparams); 
						m_contxtreportpath.SetControlValue("txtreportpath",_strreportpath); 
						_dbroker.SubscribeData(_ltransid,"reportid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","txtreportid","txtreportid");
						_dbroker.SubscribeData(_ltransid,"reportparamvalue",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","txtreportparamvalue","txtreportparamvalue");
						_dbroker.SubscribeData(_ltransid,"reportpath",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","txtreportpath","txtreportpath");
						// SetTraversal records the target component and screen and this screen as
						// the source. The launcher started on the next line uses that traversal.
						reqState.SetTraversal("ezreports","ezreports","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
				// Service path: the after-context hook runs, then the before-service hook, then
				// ServiceName and scope are set on reqState before BeginExecuteService reads them.
				// EndPerformTask closes this with EndExecuteService under the same task name.
				case "cdcmainsraccoucui":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasraccouc";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState); 
					case "cdcmainsraccoutui":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasraccout";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState); 
					// Same service path as the UI tasks. Only the recorded task type (TRANS) and
					// the service name differ.
					case "cdcmainsrauthortr":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasrauthor";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState); 
					case "cdcmainsrcomputtr":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasrcomput";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState); 
					case "cdcmainsrcurrenui":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasrcurren";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState);
					case "cdcmainsrusage1ui":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","UI");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_After_Context(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						reqState.ServiceName = "cdcautmasrusage1";
						reqState.TransactionScope = TransactionScope.SERVICE;
						return BeginExecuteService(cb, reqState); 
					// Link to another screen that passes the hidden guid, the displayed document
					// number and the document type. No service runs first.
					case "cdcmainsraccounlk":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","cdcnadddcn","cdcnaddaccinfomain","711");
						_dbroker.SubscribeData(_ltransid,"guid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hdnnotenumber",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspdocumentno","dspdocumentno");
						_dbroker.SubscribeData(_ltransid,"hdnnotetype",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspdoctype","dspdoctype");
						reqState.SetTraversal("cdcnadddcn","cdcnaddaccinfomain","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					// Help tasks map both single controls (COMMON_PRIMARY) and rows of the
					// mlmlsearchresults multiline. For the multiline entries, the last argument is
					// a number string where the single-control entries repeat the control name.
					case "cdcmainsraccouthp":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","asopcoaaddcoa","asopcoahlpcoajv","336607");
						_dbroker.SubscribeData(_ltransid,"accdescriptionml",FlowAttribute.SUBDATA_LISTELEMENT,false ,"velleno_u_cdcnaut","mlmlsearchresults","14");
						_dbroker.SubscribeData(_ltransid,"accountcodeml",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","1");
						_dbroker.SubscribeData(_ltransid,"fb",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspfinancebook","dspfinancebook");
						_dbroker.SubscribeData(_ltransid,"guid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hidden_control1",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnhidden_control1","hdnhidden_control1");
						_dbroker.SubscribeData(_ltransid,"hidden_control2",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspschemecode","dspschemecode");
						reqState.SetTraversal("asopcoaaddcoa","asopcoahlpcoajv","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					case "cdcmainsranalyshp":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","abbvwaccsetlmt","abbvwanasubhlpmain","1961");
						_dbroker.SubscribeData(_ltransid,"analysiscode",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","11");
						_dbroker.SubscribeData(_ltransid,"guid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hidden_control1",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnhidden_control1","hdnhidden_control1");
						_dbroker.SubscribeData(_ltransid,"hidden_control2",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspschemecode","dspschemecode");
						_dbroker.SubscribeData(_ltransid,"subanalysiscode",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","12");
						reqState.SetTraversal("abbvwaccsetlmt","abbvwanasubhlpmain","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					case "cdcmainsrcostcehp":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","csethlpccoth","csethlpccothhpmain","334519");
						_dbroker.SubscribeData(_ltransid,"costcenterml",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","10");
						_dbroker.SubscribeData(_ltransid,"guid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hidden_control1",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspschemecode","dspschemecode");
						_dbroker.SubscribeData(_ltransid,"hidden_control2",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","mlmlsearchresults","1");
						_dbroker.SubscribeData(_ltransid,"timestamp",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdntimestamp","hdntimestamp");
						reqState.SetTraversal("csethlpccoth","csethlpccothhpmain","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					case "cdcmainsrnote_slk":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","cdcnadddcn","cdcnadddcnnsum","714");
						_dbroker.SubscribeData(_ltransid,"cilboinvoiceno",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspdocumentno","dspdocumentno");
						_dbroker.SubscribeData(_ltransid,"hdnguid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hdnnotetype",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspdoctype","dspdoctype");
						reqState.SetTraversal("cdcnadddcn","cdcnadddcnnsum","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					case "cdcmainsrrefdonhp":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","velleno_cdcnadddcn","helpondocument","335056");
						_dbroker.SubscribeData(_ltransid,"documentamount",FlowAttribute.SUBDATA_LISTELEMENT,false ,"velleno_u_cdcnaut","mlmlsearchresults","9");
						_dbroker.SubscribeData(_ltransid,"documentdate",FlowAttribute.SUBDATA_LISTELEMENT,false ,"velleno_u_cdcnaut","mlmlsearchresults","8");
						_dbroker.SubscribeData(_ltransid,"documentno",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","7");
						_dbroker.SubscribeData(_ltransid,"financebook",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspfinancebook","dspfinancebook");
						_dbroker.SubscribeData(_ltransid,"guid",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnguid","hdnguid");
						_dbroker.SubscribeData(_ltransid,"hidden1",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnhidden_control1","hdnhidden_control1");
						_dbroker.SubscribeData(_ltransid,"hidden2",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnhidden_control2","hdnhidden_control2");
						_dbroker.SubscribeData(_ltransid,"purpose",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dsppurpose","dsppurpose");
						_dbroker.SubscribeData(_ltransid,"referencecode",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspreferencecode","dspreferencecode");
						_dbroker.SubscribeData(_ltransid,"schemecode",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspschemecode","dspschemecode");
						_dbroker.SubscribeData(_ltransid,"timestamp",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdntimestamp","hdntimestamp");
						reqState.SetTraversal("velleno_cdcnadddcn","helpondocument","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					// This is the only branch that runs a service synchronously before launching a
					// screen. The after-context hook is not called here, only the before-service
					// hook.
					case "cdcmainsrtaxcallk":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						if (bActEx == true)
						{
							objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState,ref htContextItems,ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker);
						}
						_bsucceeded = ExecuteService("cdcautmasrtaxcal");
						// If the service reports failure, no link is subscribed and no screen is
						// launched. The session manager's async result for a new exception is
						// returned instead.
						if (_bsucceeded == false) return _sessMgr.SetAsyncException(new Exception("Service failed"));
						// Once the service has succeeded, the tax summary screen gets the hidden
						// OU, the document date, the hidden transaction type and the displayed
						// document number.
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","tcalsummaryrm","tcalsummaryrm","334459");
						_dbroker.SubscribeData(_ltransid,"csou",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnouinstd","hdnouinstd");
						_dbroker.SubscribeData(_ltransid,"fintransactiondate",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","txtdocumentdate","txtdocumentdate");
						_dbroker.SubscribeData(_ltransid,"hdntrantype",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","hdnhidden_control1","hdnhidden_control1");
						_dbroker.SubscribeData(_ltransid,"transactionno",FlowAttribute.COMMON_PRIMARY,false ,"velleno_u_cdcnaut","dspdocumentno","dspdocumentno");
						reqState.SetTraversal("tcalsummaryrm","tcalsummaryrm","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					case "cdcmainsrusage1hp":
						m_context.SetContextValue("SCT_LASTTASK_TYPE","HELP");
						_ltransid = _dbroker.SubscribeLink("alnodex","velleno_u_cdcnaut","ard_1addaddlac","ard_1addhlpusg","249");
						_dbroker.SubscribeData(_ltransid,"accountdesc",FlowAttribute.SUBDATA_LISTELEMENT,false ,"velleno_u_cdcnaut","mlmlsearchresults","14");
						_dbroker.SubscribeData(_ltransid,"accountno",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","1");
						_dbroker.SubscribeData(_ltransid,"usageid",FlowAttribute.SUBDATA_PRIMARYKEY,false ,"velleno_u_cdcnaut","mlmlsearchresults","13");
						reqState.SetTraversal("ard_1addaddlac","ard_1addhlpusg","alnodex","velleno_u_cdcnaut");
						return _screenobjl.BeginLaunchScreenObject(cb, reqState); 
					// Both standard link tasks complete immediately with an empty response state.
					// The control-extension or dynamic-link work happens in EndPerformTask.
					case "tskstdclink":
						VWResponseState _respState = new VWResponseState();
						return _sessMgr.SetAsyncCompleted(_respState);
					case "tskstdlink":
						VWResponseState _respState1 = new VWResponseState();
						return _sessMgr.SetAsyncCompleted(_respState1);
					// When iEDKEIExists is set, unknown task names go to the base class. Otherwise
					// the call completes at once with a null response.
					default:
						if (iEDKEIExists) return base.BeginPerformTask(cb, reqState);
						else return _sessMgr.SetAsyncCompleted(null);
				}
			}
			catch(Exception exp)
			{
				// The error hook receives exp by ref. If the hook assigns a different exception,
				// that one is logged and rethrown below.
				if (bActEx == true)
				{
					objActEx.BeginPerformTask_ErrHdlr(cb,reqState,ref htContextItems, ref exp);
				}
				// The message records the control, event name and event details with code ILBO0009
				// before rethrowing. The caller therefore sees both the exception and a filled
				// message object.
				FillMessageObject("velleno_u_cdcnaut : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" +reqState.EventName + "\", sEventDetails = \"" +reqState.EventDetails + "\")","ILBO0009" ,exp.Message);
				throw exp;
			}
		}
		/// <summary>
		/// Finishes the task started by BeginPerformTask. The task name is read again from the
		/// request state stored as the async result's AsyncState. Returns true on success. Returns
		/// false when a service reports failure or any step throws, and the exception is not
		/// rethrown.
		/// </summary>
		public override bool EndPerformTask (IAsyncResult ar)
		{
			// If ar is not a VWAsyncResult, vwar is null and the next line throws. Because this
			// happens before the try block, that exception propagates instead of producing a false
			// result.
			VWAsyncResult vwar = ar as VWAsyncResult;
			VWRequestState reqState =  vwar.AsyncState as VWRequestState;
			try
			{
				// The same resets as in BeginPerformTask. The tskstdlink branch below sets
				// ICT_DYNAMIC_EVENTNAME again after this reset.
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				bool _bsucceeded = false;
				ISessionManager _sessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker _dbroker  = _sessMgr.GetDataBroker();
				IScreenObjectLauncher _screenobjl = _sessMgr.GetScreenObjectLauncher();
				IMessage _msg = _sessMgr.GetMessageObject();
				IReportManager _reportMgr = (IReportManager)_sessMgr.GetContextObject();
				IContext m_context = _sessMgr.GetContextObject();
				// The response state belonging to this async result. Launch branches write the
				// screen URL into its TargetURL for the caller to navigate to.
				VWResponseState _resState = vwar.ResponseState;
				string _strScreenURL;
				switch (reqState.TaskName)
				{
					// Screen-launch tasks end the launcher's async operation to get the target
					// screen URL, store it on the response and return true.
					case "tskstdezreport":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							// Service tasks take the service result, then let the hook change it
							// by ref before it is checked. For example, if the service returns
							// true and the hook sets _bsucceeded to false, the method returns
							// false.
							case "cdcmainsraccoucui":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true; 
					case "cdcmainsraccoutui":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true; 
							case "cdcmainsrauthortr":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true; 
							case "cdcmainsrcomputtr":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true; 
							case "cdcmainsrcurrenui":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true;
					case "cdcmainsrusage1ui":
						_bsucceeded = EndExecuteService(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						if (_bsucceeded == false)
						{
							return false;
						}
						return true;
					case "cdcmainsraccounlk":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsraccouthp":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsranalyshp":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsrcostcehp":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsrnote_slk":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsrrefdonhp":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							// The tax service already ran synchronously in BeginPerformTask. So
							// this branch calls only the after-service hook and then ends the
							// screen launch that followed the service.
							case "cdcmainsrtaxcallk":
						if (bActEx == true)
						{
							objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							case "cdcmainsrusage1hp":
						_strScreenURL = _screenobjl.EndLaunchScreenObject(ar);
						_resState.TargetURL = _strScreenURL;
						return true; 
							// With bCE set, the control-extension object runs the task for the
							// clicked control and its event details, and returns the URL to open.
							// Without bCE, TargetURL is left unchanged and the method still
							// returns true.
							case "tskstdclink":
						string _strReturnUrl2 = string.Empty;
						if (bCE == true)
						{
							oCE.ExecuteCETask(this,"alnodex","velleno_u_cdcnaut",reqState.Control,reqState.EventDetails ,ref _strReturnUrl2);
							_resState.TargetURL = _strReturnUrl2;
						}
						return true; 
							// With bLink set, the hidden value of the itk_select_link control
							// becomes the dynamic event name in context. The same value is then
							// passed to ExecuteDynamicLinkTask, whose returned URL becomes the
							// target.
							case "tskstdlink":
						string _strReturnUrl1 = string.Empty;
						if (bLink == true)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							oDlink.ExecuteDynamicLinkTask("alnodex","velleno_u_cdcnaut",reqState.Control,m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty ,ref _strReturnUrl1);
							_resState.TargetURL = _strReturnUrl1;
						}
						return true; 
					// When iEDKEIExists is set, the base class handles unknown task names and the
					// end hook is skipped. Otherwise the end hook runs with _bsucceeded still
					// false, and true is returned.
					default:
						if (iEDKEIExists) return base.EndPerformTask(ar);
						if (bActEx == true)
						{
							objActEx.EndPerformTask_End(ar,ref htContextItems, ref m_context, ref _sessMgr, ref _msg, ref _screenobjl, ref _dbroker, ref _bsucceeded);
						}
						return true;
				}
			}
			catch(Exception exp)
			{
				// Errors here are passed to the error hook and logged with code ILBO0009. The
				// method then returns false, whereas BeginPerformTask rethrows.
				if (bActEx == true)
				{
					objActEx.EndPerformTask_ErrHdlr(ar,ref htContextItems, ref exp);
				}
				FillMessageObject("velleno_u_cdcnaut : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" +reqState.EventName + "\", sEventDetails = \"" +reqState.EventDetails + "\")","ILBO0009",exp.Message);
				return false;
			}
		}
	}
}
