/*
 * Handles a screen event by its name and does one of three kinds of work. It can run a named
 * service. It can link to another screen or open a help screen by binding this screen's controls
 * to fields of the target and launching it. Or it can pass the event on to control-extension,
 * dynamic-link or base-class handling. Most cases first record a task type (UI, TRANS, LINK or
 * HELP) in the session context. When bActEx is set, an extension object is called at fixed points
 * (start, after context, before and after the service, end, error) and gets the session objects by
 * reference, so it can swap them or change the result. Any exception is reported through
 * FillMessageObject and turns into a false result.
 */
using System;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut : CILBO
	{
		/// <summary>
		/// Returns true when the event was handled or ignored and false when a service failed or an
		/// exception was caught. sTargetURL carries the URL of a launched screen, or stays empty
		/// when no case launches one.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// An out parameter must be assigned before any return, including the one in the catch
			// block; empty means no navigation unless a case below sets it.
			sTargetURL = string.Empty;
			// These three strings stay empty except in the report case, where
			// PopulateReportParameter fills them by reference.
			string sReportID = string.Empty;
			string sReportParam = string.Empty;
			string sReportPath = string.Empty;
			long lSubscriptionID;
			bool blnTaskResult;
			IDataBroker IDB;
			IScreenObjectLauncher ScLauncher;
			IMessage IMO;
			IContext ICO;
			ISessionManager ISMgr;
			try
			{
				// The start hook runs before the context resets below, and it may change
				// sTargetURL and htContextItems through their references.
				if (bActEx)
				{
					objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems);
				}
				// Clears any link id left from an earlier call before the tskstdclink case can
				// run.
				if (bCE)
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				// Clears the dynamic event name; the tskstdlink case sets it again from the
				// selected link before running the link.
				if (bLink)
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				lSubscriptionID = 0;
				blnTaskResult = false;
				// The session must hold a "SessionManager" entry. If it is missing, the cast
				// yields null and the next call throws, which the catch block turns into a false
				// result.
				ISMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDB = ISMgr.GetDataBroker();
				ScLauncher = ISMgr.GetScreenObjectLauncher();
				IMO = ISMgr.GetMessageObject();
				// The context object is fetched twice and viewed once as IReportManager. If it
				// does not implement that interface, the cast throws here before any event is
				// handled.
				IReportManager IRM = (IReportManager)ISMgr.GetContextObject();
				ICO = ISMgr.GetContextObject();
				// Cases that return directly skip PerformTask_End. Only cases that break out of
				// the switch reach the end hook and the final true.
				switch (sEventName)
				{
					// The report case fills three controls from the report settings first and then
					// binds those controls to the report screen, so the launched screen receives
					// the values just written.
					case "tskstdezreport":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// SubscribeLink returns the id that ties each following SubscribeData call
						// to this one link. The same pattern repeats in every link and help case.
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "ezreports", "ezreports", "12429");
						// Derives the report id, parameter string and path from sEventDetails and
						// writes them into the three locals by reference.
						oReportCtrl.PopulateReportParameter(this, "NCDCN", "alnodex", "velleno_u_cdcnaut", sEventDetails, ref sReportID, ref sReportParam, ref sReportPath);
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParam);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						IDB.SubscribeData(lSubscriptionID, "reportid", FlowAttribute.None, false, "velleno_u_cdcnaut", "txtreportid", "txtreportid");
						IDB.SubscribeData(lSubscriptionID, "reportparamvalue", FlowAttribute.None, false, "velleno_u_cdcnaut", "txtreportparamvalue", "txtreportparamvalue");
						IDB.SubscribeData(lSubscriptionID, "reportpath", FlowAttribute.None, false, "velleno_u_cdcnaut", "txtreportpath", "txtreportpath");
						// Launching must come after all subscriptions so the target screen opens
						// with the bound data.
						sTargetURL = ScLauncher.LaunchScreenObject("ezreports", "ezreports", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// A UI service event: the after-context hook, then the before-service hook,
					// then the service, then the after-service hook. The after-service hook gets
					// blnTaskResult by reference and may overturn the service's outcome.
					case "cdcmainsraccoucui":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						// ExecuteService runs the named service and returns whether it succeeded.
						blnTaskResult = ExecuteService("cdcautmasraccouc");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						// Tested after the hook, so a result the hook changed decides the return
						// value. A false return skips the end hook.
						if (!blnTaskResult)
							return false;
						return true;
					// Same sequence as the previous case, but runs the cdcautmasraccout service.
					case "cdcmainsraccoutui":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasraccout");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						return true;
					// Same sequence, recorded as a TRANS task, running cdcautmasrauthor.
					case "cdcmainsrauthortr":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasrauthor");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						return true;
					// Same TRANS sequence, running cdcautmasrcomput.
					case "cdcmainsrcomputtr":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasrcomput");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						return true;
					// Same UI sequence, running cdcautmasrcurren.
					case "cdcmainsrcurrenui":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasrcurren");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						return true;
					// Same UI sequence, running cdcautmasrusage1.
					case "cdcmainsrusage1ui":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasrusage1");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						return true;
					// Opens a linked screen, passing the guid, the displayed document number and
					// the document type under the field names the target expects.
					case "cdcmainsraccounlk":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "cdcnadddcn", "cdcnaddaccinfomain", "711");
						IDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hdnnotenumber", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno");
						IDB.SubscribeData(lSubscriptionID, "hdnnotetype", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype");
						sTargetURL = ScLauncher.LaunchScreenObject("cdcnadddcn", "cdcnaddaccinfomain", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// A help screen. Several bindings point at the same mlmlsearchresults control
					// and differ only in the last argument. They use FlowAttribute.Read or Edit
					// rather than None, unlike the plain hidden and display controls.
					case "cdcmainsraccouthp":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "asopcoaaddcoa", "asopcoahlpcoajv", "336607");
						IDB.SubscribeData(lSubscriptionID, "accdescriptionml", FlowAttribute.Read, false, "velleno_u_cdcnaut", "mlmlsearchresults", "14");
						IDB.SubscribeData(lSubscriptionID, "accountcodeml", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "1");
						IDB.SubscribeData(lSubscriptionID, "fb", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook");
						IDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1");
						IDB.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode");
						sTargetURL = ScLauncher.LaunchScreenObject("asopcoaaddcoa", "asopcoahlpcoajv", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Analysis help, with the analysis and sub-analysis codes bound as Edit flows
					// into mlmlsearchresults and the scheme code passed in a hidden field.
					case "cdcmainsranalyshp":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "abbvwaccsetlmt", "abbvwanasubhlpmain", "1961");
						IDB.SubscribeData(lSubscriptionID, "analysiscode", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "11");
						IDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1");
						IDB.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode");
						IDB.SubscribeData(lSubscriptionID, "subanalysiscode", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "12");
						sTargetURL = ScLauncher.LaunchScreenObject("abbvwaccsetlmt", "abbvwanasubhlpmain", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Cost centre help. Here hidden_control1 carries the scheme code and
					// hidden_control2 a mlmlsearchresults entry, the reverse of the account help
					// above.
					case "cdcmainsrcostcehp":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "csethlpccoth", "csethlpccothhpmain", "334519");
						IDB.SubscribeData(lSubscriptionID, "costcenterml", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "10");
						IDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode");
						IDB.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.None, false, "velleno_u_cdcnaut", "mlmlsearchresults", "1");
						IDB.SubscribeData(lSubscriptionID, "timestamp", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp");
						sTargetURL = ScLauncher.LaunchScreenObject("csethlpccoth", "csethlpccothhpmain", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Opens the note summary screen of the same target component as the earlier
					// link case, passing the document number as cilboinvoiceno.
					case "cdcmainsrnote_slk":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "cdcnadddcn", "cdcnadddcnnsum", "714");
						IDB.SubscribeData(lSubscriptionID, "cilboinvoiceno", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno");
						IDB.SubscribeData(lSubscriptionID, "hdnguid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hdnnotetype", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype");
						sTargetURL = ScLauncher.LaunchScreenObject("cdcnadddcn", "cdcnadddcnnsum", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Document help, binding amount, date and number through mlmlsearchresults and
					// passing book, purpose, reference, scheme and timestamp as plain values.
					case "cdcmainsrrefdonhp":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "velleno_cdcnadddcn", "helpondocument", "335056");
						IDB.SubscribeData(lSubscriptionID, "documentamount", FlowAttribute.Read, false, "velleno_u_cdcnaut", "mlmlsearchresults", "9");
						IDB.SubscribeData(lSubscriptionID, "documentdate", FlowAttribute.Read, false, "velleno_u_cdcnaut", "mlmlsearchresults", "8");
						IDB.SubscribeData(lSubscriptionID, "documentno", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "7");
						IDB.SubscribeData(lSubscriptionID, "financebook", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook");
						IDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnguid", "hdnguid");
						IDB.SubscribeData(lSubscriptionID, "hidden1", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1");
						IDB.SubscribeData(lSubscriptionID, "hidden2", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2");
						IDB.SubscribeData(lSubscriptionID, "purpose", FlowAttribute.None, false, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose");
						IDB.SubscribeData(lSubscriptionID, "referencecode", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode");
						IDB.SubscribeData(lSubscriptionID, "schemecode", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode");
						IDB.SubscribeData(lSubscriptionID, "timestamp", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp");
						sTargetURL = ScLauncher.LaunchScreenObject("velleno_cdcnadddcn", "helpondocument", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Runs a service and then links. Unlike the UI cases, the after-context hook
					// is not called, and the link happens only if the service and its after-hook
					// report success.
					case "cdcmainsrtaxcallk":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						if (bActEx)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB);
						}
						blnTaskResult = ExecuteService("cdcautmasrtaxcal");
						if (bActEx)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
						}
						if (!blnTaskResult)
							return false;
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "tcalsummaryrm", "tcalsummaryrm", "334459");
						IDB.SubscribeData(lSubscriptionID, "csou", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd");
						IDB.SubscribeData(lSubscriptionID, "fintransactiondate", FlowAttribute.None, false, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate");
						IDB.SubscribeData(lSubscriptionID, "hdntrantype", FlowAttribute.None, false, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1");
						IDB.SubscribeData(lSubscriptionID, "transactionno", FlowAttribute.None, false, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno");
						sTargetURL = ScLauncher.LaunchScreenObject("tcalsummaryrm", "tcalsummaryrm", "alnodex", "velleno_u_cdcnaut", sControlID);
						// Always true at this point, since a false result already returned above.
						return blnTaskResult;
					// Usage help, binding account description, account number and usage id through
					// mlmlsearchresults.
					case "cdcmainsrusage1hp":
						ICO.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lSubscriptionID = IDB.SubscribeLink("alnodex", "velleno_u_cdcnaut", "ard_1addaddlac", "ard_1addhlpusg", "249");
						IDB.SubscribeData(lSubscriptionID, "accountdesc", FlowAttribute.Read, false, "velleno_u_cdcnaut", "mlmlsearchresults", "14");
						IDB.SubscribeData(lSubscriptionID, "accountno", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "1");
						IDB.SubscribeData(lSubscriptionID, "usageid", FlowAttribute.Edit, false, "velleno_u_cdcnaut", "mlmlsearchresults", "13");
						sTargetURL = ScLauncher.LaunchScreenObject("ard_1addaddlac", "ard_1addhlpusg", "alnodex", "velleno_u_cdcnaut", sControlID);
						return true;
					// Handled only when control extensions are enabled. Otherwise the break leads
					// to the end hook and a true result with an empty target URL.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if (bCE)
						{
							// The control-extension task may set sTargetURL by reference, and its
							// result is returned as is.
							blnTaskResult = oCE.ExecuteCETask(this, "alnodex", "velleno_u_cdcnaut", sControlID, sEventDetails, ref sTargetURL);
							return blnTaskResult;
						}
						else
							break;
					// Handled only when dynamic links are enabled; otherwise it falls through like
					// an unknown event.
					case "tskstdlink":
						sTargetURL = string.Empty;
						if (bLink)
						{
							// The selected link value is stored as the dynamic event name before
							// the link runs, so the context carries it during execution.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							blnTaskResult = oDlink.ExecuteDynamicLinkTask("alnodex", "velleno_u_cdcnaut", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
							return blnTaskResult;
						}
						else
							break;
					// Unknown events go to the base class only when iEDKEIExists is set, and the
					// base call assigns sTargetURL itself. Otherwise the event is ignored and the
					// method returns true.
					default:
						if (base.iEDKEIExists)
							return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
						break;
				}
				// Reached only by the break paths, so the end hook never sees events that returned
				// early.
				if (bActEx)
				{
					objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ICO, ref ISMgr, ref IMO, ref ScLauncher, ref IDB, ref blnTaskResult);
				}
			}
			catch (Exception ex)
			{
				// The error hook receives the exception by reference. If it swaps the exception,
				// the replacement's message is the one reported below.
				if (bActEx)
				{
					objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, ref sTargetURL, ref htContextItems, ref ex);
				}
				// The message text includes the control id, event name and event details to
				// identify the failing call, with ILBO0009 as the message code.
				FillMessageObject("velleno_u_cdcnaut : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
			// Every path that breaks out of the switch ends here with true, including unknown
			// events when no base handler exists.
			return true;
		}
	}
}
