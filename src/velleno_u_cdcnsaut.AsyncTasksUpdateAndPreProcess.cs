//<<<auto generated code start>>>
using System;
using System.Data;
using System.Transactions;
using System.Web;
using System.Xml;
using System.Resources;
using Microsoft.VisualBasic;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.AsyncResult;
using System.Runtime.InteropServices;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnsaut : CILBO
	{

	
	/// <summary>
	/// Starts the asynchronous half of a task by switching on reqState.TaskName. Link tasks
	/// register a broker link with its data subscriptions and then start the screen launcher.
	/// Transaction tasks name a service on the request and begin it under a required transaction
	/// scope. The two standard link tasks complete at once. Each case pairs with the same case in
	/// EndPerformTask, which must collect the result from the component started here.
	/// </summary>
	public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
		{						
			 // These three strings are filled by reference only in the report case, by
			 // PopulateReportParameter, and are then written into the report id, parameter value
			 // and path text boxes. The other cases leave them empty.
			 string sNodeEvent=string.Empty ;
			 string sNodeState=string.Empty;		
			 string sContextValue=string.Empty;		
		    try
		    {		
				// When the extension flag bActEx is set, the extension gets a first hook. It
				// receives htContextItems by reference, so it can change context items before any
				// task logic runs.
				if(bActEx )
				{
					objActEx .BeginPerformTask_Start (cb,reqState	,ref htContextItems);
				}
				
				// Clears the control-extension link id so a value from an earlier request is not
				// read by this one. EndPerformTask clears it again before its own switch.
				if(bCE )
				{ 
					SetContextValue ("ICT_CONTROLEXT_LINKID",string.Empty);
				}
				
				// Clears the dynamic event name. For tskstdlink, EndPerformTask sets it afresh
				// from the link select control.
				if(bLink )
				{ 
					SetContextValue ("ICT_DYNAMIC_EVENTNAME",string.Empty);
				}
				
				// Stays zero unless a link case registers a link. Every SubscribeData call in a
				// case uses the id returned by the SubscribeLink call just above it.
				long lngLinkID=0; 
				// The session manager is read from the current HTTP session under the key
				// "SessionManager", so this needs a live HttpContext with session state. A missing
				// entry leaves wsm null, and the next call throws into the catch block.
				ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker broker = wsm.GetDataBroker();
				IScreenObjectLauncher iScreenLauncher = wsm.GetScreenObjectLauncher();
				IMessage iMessage = wsm.GetMessageObject();
				// iReportManager and context come from the same GetContextObject call. The cast to
				// IReportManager throws if that object does not implement the interface, and it
				// does so before any task runs.
				IReportManager iReportManager = (IReportManager)wsm.GetContextObject();
				IContext context = wsm.GetContextObject();
				// Task names are compared exactly, case included. A name not listed falls through
				// to the default branch.
				switch (reqState.TaskName)
				{
					case "tskstdezreport":
					// Stores LINK as the last task type in the shared context before the link is
					// built. The transaction cases store TRANS instead.
					context.SetContextValue("SCT_LASTTASK_TYPE","LINK" );
					// Registers a link from this component and screen to the target named in the
					// later arguments. The returned id ties the data subscriptions below to this
					// link.
					lngLinkID=broker.SubscribeLink("alnodex","velleno_u_cdcnsaut","ezreports","ezreports","12429"); 
					// Derives the report parameters from the event details and returns them
					// through the three ref strings. They are put into text boxes because the
					// subscriptions below read link data from controls on this screen.
					oReportCtrl.PopulateReportParameter(this, "NCDCN","alnodex","velleno_u_cdcnsaut",reqState.EventDetails,ref sNodeEvent,ref sNodeState,ref sContextValue);
					((Ramco.VW.RT.Web.Core.TextBox)m_contxtreportid ).SetControlValue ("txtreportid",sNodeEvent);
					((Ramco.VW.RT.Web.Core.TextBox)m_contxtreportparamvalue ).SetControlValue ("txtreportparamvalue",sNodeState);
					((Ramco.VW.RT.Web.Core.TextBox)m_contxtreportpath ).SetControlValue ("txtreportpath",sContextValue);
					// Each SubscribeData maps a target data item to a control here, flowing IN to
					// the target. These three carry the report id, parameter values and path just
					// written into the text boxes.
					broker .SubscribeData (lngLinkID ,"reportid",FlowAttribute.IN,false,"velleno_u_cdcnsaut","txtreportid","txtreportid");
					broker .SubscribeData (lngLinkID ,"reportparamvalue",FlowAttribute.IN,false,"velleno_u_cdcnsaut","txtreportparamvalue","txtreportparamvalue");
					broker .SubscribeData (lngLinkID ,"reportpath",FlowAttribute.IN,false,"velleno_u_cdcnsaut","txtreportpath","txtreportpath");
					// Sets the traversal from this screen to the target before the launch.
					// BeginLaunchScreenObject then opens the target using reqState, and
					// EndPerformTask reads back its URL.
					reqState.SetTraversal ("ezreports","ezreports","alnodex","velleno_u_cdcnsaut");
					return iScreenLauncher.BeginLaunchScreenObject(cb, reqState);
					// The three transaction tasks share one shape: mark TRANS, run two extension
					// hooks, set the service name and begin the service. Only the service name
					// differs between them.
					case "cdcmainseauthortr":
					context.SetContextValue("SCT_LASTTASK_TYPE","TRANS" );
					if(bActEx )
					{
						// Both hooks get context, wsm, iMessage, the launcher and the broker by
						// reference. The extension can therefore replace any of them before the
						// service is named.
						objActEx.BeginPerformTask_After_Context (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					if(bActEx )
					{
						objActEx.BeginPerformTask_Before_ExecuteService (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					((VWMsgRequest)reqState).ServiceName = "cdcsedrcrsrauthor";
					((VWMsgRequest)reqState).TransactionScope = TransactionScopeOption.Required;
					// The outcome is collected in EndPerformTask through EndExecuteService, which
					// turns it into the bool returned there.
					return this.BeginExecuteService(cb, reqState);
					case "cdcmainsecdcnautr":
					context.SetContextValue("SCT_LASTTASK_TYPE","TRANS" );
					if(bActEx )
					{
						objActEx.BeginPerformTask_After_Context (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					if(bActEx )
					{
						objActEx.BeginPerformTask_Before_ExecuteService (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					((VWMsgRequest)reqState).ServiceName = "cdcsedrcrsrcdcnau";
					((VWMsgRequest)reqState).TransactionScope = TransactionScopeOption.Required;
					return this.BeginExecuteService(cb, reqState);
					case "cdcmainsedeletetr":
					context.SetContextValue("SCT_LASTTASK_TYPE","TRANS" );
					if(bActEx )
					{
						objActEx.BeginPerformTask_After_Context (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					if(bActEx )
					{
						objActEx.BeginPerformTask_Before_ExecuteService (cb,reqState	,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker );
					}
					((VWMsgRequest)reqState).ServiceName = "cdcsedrcrsrdelete";
					((VWMsgRequest)reqState).TransactionScope = TransactionScopeOption.Required;
					return this.BeginExecuteService(cb, reqState);
					// This link task calls no service; it only launches a screen in another
					// component. Two of its data items come from columns of the multiline search
					// results grid, column "3" for the note number and column "1" for the note
					// type, with the column given as a string in the last argument.
					case "cdcmainseaccounlk":
					context.SetContextValue("SCT_LASTTASK_TYPE","LINK" );
					lngLinkID=broker.SubscribeLink("alnodex","velleno_u_cdcnsaut","cdcnadddcn","cdcnaddaccinfomain","711"); 
					broker .SubscribeData (lngLinkID ,"guid",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnguid","hdnguid");
					broker .SubscribeData (lngLinkID ,"hdnnotenumber",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","3");
					broker .SubscribeData (lngLinkID ,"hdnnotetype",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","1");
					reqState.SetTraversal ("cdcnadddcn","cdcnaddaccinfomain","alnodex","velleno_u_cdcnsaut");
					return iScreenLauncher.BeginLaunchScreenObject(cb, reqState);
					case "cdcmainseathacclk":
					context.SetContextValue("SCT_LASTTASK_TYPE","LINK" );
					// Opens the same target, with the same link arguments, as cdcmainsenotenelk.
					// Here the document fields are fed from header controls (the note type combo
					// and the note number text box) rather than from grid columns.
					lngLinkID=broker.SubscribeLink("alnodex","velleno_u_cdcnsaut","alnodex","velleno_u_cdcnaut","335059"); 
					broker .SubscribeData (lngLinkID ,"doctype",FlowAttribute.IN,false,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn");
					broker .SubscribeData (lngLinkID ,"documentno",FlowAttribute.IN,false,"velleno_u_cdcnsaut","txtnotenumber","txtnotenumber");
					// The hidden-field mapping differs from cdcmainsenotenelk. Here hdnhidden3
					// feeds financebook, hdnhidden4 feeds purpose and hdnhidden5 feeds schemecode;
					// there the grid gives financebook, hdnhidden3 feeds purpose and hdnhidden4
					// feeds schemecode. A change to one case does not carry over to the other.
					broker .SubscribeData (lngLinkID ,"financebook",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3");
					broker .SubscribeData (lngLinkID ,"guid",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnguid","hdnguid");
					broker .SubscribeData (lngLinkID ,"hidden_control1",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1");
					broker .SubscribeData (lngLinkID ,"hidden_control2",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2");
					broker .SubscribeData (lngLinkID ,"purpose",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4");
					broker .SubscribeData (lngLinkID ,"schemecode",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden5","hdnhidden5");
					broker .SubscribeData (lngLinkID ,"timestamp",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp");
					reqState.SetTraversal ("alnodex","velleno_u_cdcnaut","alnodex","velleno_u_cdcnsaut");
					return iScreenLauncher.BeginLaunchScreenObject(cb, reqState);
					case "cdcmainsenotenelk":
					context.SetContextValue("SCT_LASTTASK_TYPE","LINK" );
					lngLinkID=broker.SubscribeLink("alnodex","velleno_u_cdcnsaut","alnodex","velleno_u_cdcnaut","335059"); 
					// Grid columns used by this link: "1" for doctype, "4" for documentdate, "3"
					// for documentno and "8" for financebook. documentdate is passed only on this
					// path.
					broker .SubscribeData (lngLinkID ,"doctype",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","1");
					broker .SubscribeData (lngLinkID ,"documentdate",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","4");
					broker .SubscribeData (lngLinkID ,"documentno",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","3");
					broker .SubscribeData (lngLinkID ,"financebook",FlowAttribute.IN,false,"velleno_u_cdcnsaut","mlmlsearchresults","8");
					broker .SubscribeData (lngLinkID ,"guid",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnguid","hdnguid");
					broker .SubscribeData (lngLinkID ,"hidden_control1",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1");
					broker .SubscribeData (lngLinkID ,"hidden_control2",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2");
					broker .SubscribeData (lngLinkID ,"purpose",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3");
					broker .SubscribeData (lngLinkID ,"schemecode",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4");
					broker .SubscribeData (lngLinkID ,"timestamp",FlowAttribute.IN,false,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp");
					reqState.SetTraversal ("alnodex","velleno_u_cdcnaut","alnodex","velleno_u_cdcnsaut");
					return iScreenLauncher.BeginLaunchScreenObject(cb, reqState);
					// The control-extension and dynamic link tasks complete at once with an empty
					// response state. Their target URL is worked out in EndPerformTask.
					case "tskstdclink":
					    return wsm.SetAsyncCompleted(new VWResponseState());
					case "tskstdlink":
					    return wsm.SetAsyncCompleted(new VWResponseState());
					default:
					    // iEDKEIExists decides whether the base class handles tasks this class
					    // does not list. Without it, the call completes with a null response
					    // state.
					    if(!base.iEDKEIExists)
					    	return wsm.SetAsyncCompleted((VWResponseState)null);
					    else
					    	return base.BeginPerformTask(cb, reqState);
				}
				
			}
		    catch(Exception exp)
		    {	
				// The extension error hook receives the exception by reference before the message
				// is recorded.
				if(bActEx )
				{
					objActEx.BeginPerformTask_ErrHdlr (cb,reqState	,ref htContextItems	,ref exp );
				}
				// Records the control, event name and event details with code "ILBO0009", then
				// rethrows. A failure to start a task therefore reaches the caller as an
				// exception, whereas EndPerformTask returns false.
				FillMessageObject("velleno_u_cdcnsaut : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", exp.Message);   
				throw exp; 
		    }
		}
		
		
	/// <summary>
	/// Completes a task started by BeginPerformTask, using the same TaskName switch to read the
	/// result. Launched screens give a target URL, services give a success flag, and the standard
	/// link tasks compute their URL here. It returns false when the service reports failure or any
	/// step inside the try throws.
	/// </summary>
	public override bool EndPerformTask(IAsyncResult ar)
		{
			// If ar is not a VWAsyncResult, ivwar is null and the next line throws before the try
			// block is entered. That error is therefore not turned into a false result.
			VWAsyncResult ivwar=ar as VWAsyncResult;
			VWRequestState reqState = ivwar.AsyncState as VWRequestState;
			  string sNodeEvent=string.Empty ;
			  string sNodeState=string.Empty ;
			  string sContextValue=string.Empty ;

			try
			{
			if(bCE )
			{ 
				SetContextValue ("ICT_CONTROLEXT_LINKID",string.Empty);
			}
			if(bLink )
			{ 
				SetContextValue ("ICT_DYNAMIC_EVENTNAME",string.Empty);
			}
			// Starts false. In the default branch, EndPerformTask_End receives false unless the
			// extension changes it by reference.
			bool bNonExceptionFlag = false;
			ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			IDataBroker broker = wsm.GetDataBroker();
			IScreenObjectLauncher iScreenLauncher = wsm.GetScreenObjectLauncher();
			IMessage iMessage = wsm.GetMessageObject();
			IReportManager iReportManager = (IReportManager)wsm.GetContextObject();
			IContext context = wsm.GetContextObject();
            // The response state attached to this async result. Setting its TargetURL tells the
            // caller which screen to show next.
            VWResponseState oRspState = ivwar.ResponseState;
			switch (reqState.TaskName)
				{
					case "tskstdezreport":
						string  oScreenName;
					        // EndLaunchScreenObject returns the launched screen's URL as a string.
					        oScreenName=  iScreenLauncher.EndLaunchScreenObject(ar);
					        oRspState.TargetURL=oScreenName;
					
					return true;
					case "cdcmainseauthortr":
					// EndExecuteService gives the service outcome. The extension may overwrite it
					// through the ref flag before it is returned below.
					bNonExceptionFlag = EndExecuteService(ar);
					if(bActEx )
					{
						objActEx.EndPerformTask_After_ExecuteService (ar,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker	,ref bNonExceptionFlag );
					}
					    // Returns the flag as it stands after the extension hook, not necessarily
					    // the raw service result.
					    if (!bNonExceptionFlag)
					        return false;
					    else
					        return true;
					case "cdcmainsecdcnautr":
					bNonExceptionFlag = EndExecuteService(ar);
					if(bActEx )
					{
						objActEx.EndPerformTask_After_ExecuteService (ar,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker	,ref bNonExceptionFlag );
					}
					    if (!bNonExceptionFlag)
					        return false;
					    else
					        return true;
					case "cdcmainsedeletetr":
					bNonExceptionFlag = EndExecuteService(ar);
					if(bActEx )
					{
						objActEx.EndPerformTask_After_ExecuteService (ar,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker	,ref bNonExceptionFlag );
					}
					    if (!bNonExceptionFlag)
					        return false;
					    else
					        return true;
					case "cdcmainseaccounlk":
					       // The URL of the launched screen becomes the response target.
					       oRspState.TargetURL=  iScreenLauncher.EndLaunchScreenObject(ar);
					return true;
					case "cdcmainseathacclk":
					       oRspState.TargetURL=  iScreenLauncher.EndLaunchScreenObject(ar);
					return true;
					case "cdcmainsenotenelk":
					       oRspState.TargetURL=  iScreenLauncher.EndLaunchScreenObject(ar);
					return true;
					case "tskstdclink":
					// Only runs when control extension is enabled. Otherwise TargetURL is left as
					// it was and the task still returns true.
					if(bCE )
					{ 
						string sTargetURL= string.Empty;
						// ExecuteCETask uses the clicked control and the event details to fill
						// sTargetURL by reference.
						oCE.ExecuteCETask (this,"alnodex","velleno_u_cdcnsaut",reqState.Control, reqState.EventDetails ,ref sTargetURL);
						oRspState.TargetURL=sTargetURL;
					}
					return true;
					case "tskstdlink":
					if(bLink )
					{ 
						string sTargetURL= string.Empty;
						// Both this context value and the ExecuteDynamicLinkTask call below read
						// the same "itk_select_link_hv" value from the link select control. The
						// chosen link is therefore both recorded and followed.
						SetContextValue ("ICT_DYNAMIC_EVENTNAME",((Ramco.VW.RT.Web.Core.Html.Select)m_conitk_select_link ).GetControlValue ("itk_select_link_hv"));
						oDlink.ExecuteDynamicLinkTask ("alnodex","velleno_u_cdcnsaut",reqState.Control,((Ramco.VW.RT.Web.Core.Html.Select)m_conitk_select_link ).GetControlValue ("itk_select_link_hv"),string.Empty,ref sTargetURL);
						oRspState.TargetURL=sTargetURL;
					}
					return true;
					default:
					    // With no base implementation, an unlisted task succeeds with true after
					    // the end hook. With one, the base decides the result.
					    if(!base.iEDKEIExists)
					    {
							if(bActEx )
							{
								objActEx.EndPerformTask_End (ar,ref htContextItems	,ref context	,ref wsm	,ref iMessage	,ref iScreenLauncher	,ref broker	,ref bNonExceptionFlag );
							}
							return true;
					    }
					    else
					    	return base.EndPerformTask(ar);
				}
			}
			catch(Exception exp)
			{
				if(bActEx )
				{
					objActEx.EndPerformTask_ErrHdlr (ar,ref htContextItems	,ref exp );
				}
				// Unlike BeginPerformTask, an error here is recorded and becomes a false result
				// rather than an exception.
				FillMessageObject("velleno_u_cdcnsaut : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", exp.Message);   
				return false; 
			}
		}


	
	/// <summary>
	/// Applies posted screen state to the controls. An empty tab name means the main page, whose
	/// focus control and scroll positions go into context; a named tab is passed to the base class.
	/// Then each child of nodeScreenInfo's first child is routed, by its "n" attribute, to that
	/// control's UpdateControlData.
	/// </summary>
	public override void UpdateScreenData(string sTabName,XmlNode nodeScreenInfo)
	{            		
		try
		{
    		if(bActEx )
			{
				objActEx.UpdateScreenData_Start (ref sTabName	,ref nodeScreenInfo	,ref htContextItems );
			}
			
			ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			IContext context = wsm.GetContextObject();
			string sCurrentTask = (string)context.GetContextValue("SCT_CURRENT_TASK");
			sTabName.ToLower();
			// For the main page, nodeScreenInfo must carry the "fc", "ihsp" and "ivsp" attributes.
			// A missing one makes its Attributes entry null, and reading its Value throws into the
			// catch block.
			if(sTabName==string.Empty)
			{
				if(bActEx )
				{
					objActEx.UpdateScreenData_Inside_SelectCase_TabName (ref sTabName	,ref nodeScreenInfo	,ref htContextItems );
				}
				SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
				SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
				SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
			}
			else
				base.UpdateScreenData(sTabName, nodeScreenInfo);
			XmlNode ndParentNode = null;
			XmlNode ndControlNode = null;
			// Control nodes are read from under the first child node. If nodeScreenInfo has no
			// children, ndParentNode is null and the loop throws.
			ndParentNode = nodeScreenInfo.ChildNodes[0];
			
			for(int i=0;i<ndParentNode.ChildNodes.Count;i++)
			{
				ndControlNode = ndParentNode.ChildNodes[i] ;
				// Each control node must have an "n" attribute naming a control, matched exactly.
				switch (ndControlNode.Attributes["n"].Value )
				{
						case "cmbcurrency":
							m_concmbcurrency.UpdateControlData(ndControlNode);
							break;
						case "cmbdrcrnotetype":
							m_concmbdrcrnotetype.UpdateControlData(ndControlNode);
							break;
						case "cmbfb":
							m_concmbfb.UpdateControlData(ndControlNode);
							break;
						case "cmbgentype":
							m_concmbgentype.UpdateControlData(ndControlNode);
							break;
						case "cmbnotetypeenn":
							m_concmbnotetypeenn.UpdateControlData(ndControlNode);
							break;
						case "hdnauthorizeaccountbasednote":
							m_conhdnauthorizeaccountbasednote.UpdateControlData(ndControlNode);
							break;
						case "hdndocumenttype":
							m_conhdndocumenttype.UpdateControlData(ndControlNode);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(ndControlNode);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(ndControlNode);
							break;
						case "hdnhidden_control1":
							m_conhdnhidden_control1.UpdateControlData(ndControlNode);
							break;
						case "hdnhidden_control2":
							m_conhdnhidden_control2.UpdateControlData(ndControlNode);
							break;
						case "hdnhidden3":
							m_conhdnhidden3.UpdateControlData(ndControlNode);
							break;
						case "hdnhidden4":
							m_conhdnhidden4.UpdateControlData(ndControlNode);
							break;
						case "hdnhidden5":
							m_conhdnhidden5.UpdateControlData(ndControlNode);
							break;
						case "hdnouinstid":
							m_conhdnouinstid.UpdateControlData(ndControlNode);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(ndControlNode);
							break;
						case "hdnwfdockey":
							m_conhdnwfdockey.UpdateControlData(ndControlNode);
							break;
						case "hdnwforgunit":
							m_conhdnwforgunit.UpdateControlData(ndControlNode);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(ndControlNode);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(ndControlNode);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(ndControlNode);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(ndControlNode);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(ndControlNode);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(ndControlNode);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(ndControlNode);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(ndControlNode);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(ndControlNode);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(ndControlNode);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(ndControlNode);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(ndControlNode);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(ndControlNode);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(ndControlNode);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(ndControlNode);
							break;
						case "mlmlsearchresults":
							m_conmlmlsearchresults.UpdateControlData(ndControlNode);
							break;
						case "txtdocumentamountto":
							m_contxtdocumentamountto.UpdateControlData(ndControlNode);
							break;
						case "txtnoteamountfrom":
							m_contxtnoteamountfrom.UpdateControlData(ndControlNode);
							break;
						case "txtnotedatefrom":
							m_contxtnotedatefrom.UpdateControlData(ndControlNode);
							break;
						case "txtnotedateto":
							m_contxtnotedateto.UpdateControlData(ndControlNode);
							break;
						case "txtnotenumber":
							m_contxtnotenumber.UpdateControlData(ndControlNode);
							break;
						case "txtnotenumberfrom":
							m_contxtnotenumberfrom.UpdateControlData(ndControlNode);
							break;
						case "txtnotenumberto":
							m_contxtnotenumberto.UpdateControlData(ndControlNode);
							break;
						case "txtuseridentity":
							m_contxtuseridentity.UpdateControlData(ndControlNode);
							break;
						// This entry updates the plfrt_glv_ctrlpublish member directly rather than
						// through an m_con field.
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(ndControlNode);
							break;
					default:
					    // An unlisted control name is passed to the base class when iEDKEIExists.
					    // Otherwise "Invalid ControlID" is thrown, wrapped and rethrown by the
					    // catch below. Controls already processed in this loop keep their new
					    // values.
					    if(base.iEDKEIExists)
							base.UpdateControlData(ndControlNode);
					    else
					    	throw new Exception("Invalid ControlID");
					break;
				}
			}
			
		if(bActEx )
		{
			objActEx.UpdateScreenData_End (ref sTabName	,ref nodeScreenInfo	,ref htContextItems );
		}
		}
	    catch(Exception exp)
	    {
			if(bActEx )
			{
				objActEx.UpdateScreenData_ErrHdlr (ref sTabName	,ref nodeScreenInfo	,ref htContextItems	,ref exp );
			}
			// The full screen XML goes into the message, and the original exception is kept as the
			// inner exception of the one thrown.
			FillMessageObject("velleno_u_cdcnsaut : UpdateScreenData(sTabName = \"" + sTabName  + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);   
			throw new Exception(exp.Message, exp); 
	    }	
	}		
//<<<auto generated code end>>>
public override bool PreProcess1()
	    {
		    // Resets the stored control state, then pulls inbound link data into this screen
		    // through the broker. That data is the counterpart of the SubscribeData calls a
		    // launching screen makes. The result is true unless a base implementation decides.
		    try
		    {
		if(ctrlState !=  null)
		{
			// Clears stored control state before the transfer, so values from an earlier visit do
			// not mix with the incoming ones.
			ctrlState.Clear();
		}
		
			if(bActEx )
			{
				objActEx.PreProcess1_Start (ref htContextItems );
			}
				try
				{
				ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker broker = wsm.GetDataBroker();
				// Transfers IN the data items subscribed for this component and screen. An
				// exception from the session lookup, the broker lookup or the transfer is caught
				// and ignored just below, so PreProcess1 continues without incoming data.
				broker.Transfer (TransferDirection.In,"alnodex","velleno_u_cdcnsaut");
				}
				catch(Exception)
				{
				}
				
				if(bActEx )
					{
					objActEx.PreProcess1_End (ref htContextItems );
					}
			if(!base.iEDKEIExists)
				return true;
			else  
			    return base.PreProcess1();
		    }
	    
	    catch(Exception exp)
	    {
				if(bActEx )
				{
				objActEx.PreProcess1_ErrHdlr (ref htContextItems	,ref exp );
				}
			FillMessageObject("velleno_u_cdcnsaut : PreProcess1()", "ILBO0011", exp.Message);   
	    	throw new Exception(exp.Message, exp); 
	    }
	}
	
	/// <summary>
	/// Synchronous form of the second preprocessing step. It runs the service "cdcsedrcrsrinit" and
	/// returns its outcome, or the base PreProcess2 result when iEDKEIExists.
	/// </summary>
	public override bool PreProcess2()
	{
    bool bPreProcessFlag = false;
	try
	{
			if(bActEx )
			{
				objActEx.PreProcess2_Start (ref htContextItems );
			}
	ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
	IDataBroker broker = wsm.GetDataBroker();
				// ExecuteService runs the named service and returns its outcome as a bool.
				bPreProcessFlag = ExecuteService("cdcsedrcrsrinit");
			if(bActEx )
			{
				objActEx.PreProcess2_After_ExecuteService (ref htContextItems );
			}
				
				if(bActEx )
					{
					objActEx.PreProcess2_End (ref htContextItems );
					}
			// When a base implementation exists, its result replaces the service result. A failed
			// init service can therefore still end with true.
			if(!base.iEDKEIExists)
				return bPreProcessFlag;
			else
			    bPreProcessFlag = base.PreProcess2();
		return bPreProcessFlag;
	}
    
    catch(Exception exp)
    {
			if(bActEx )
			{
			objActEx.PreProcess2_ErrHdlr (ref htContextItems	,ref exp );
			}
		FillMessageObject("velleno_u_cdcnsaut : PreProcess2()", "ILBO0012", exp.Message);   
    	throw new Exception(exp.Message, exp); 
    }
} 
 
	/// <summary>
	/// Asynchronous start of the same init service used by PreProcess2, which EndPreProcess2
	/// completes. It runs with TransactionScopeOption.Suppress, so it stays outside any ambient
	/// transaction, unlike the Required scope of the transaction tasks.
	/// </summary>
	public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
	{
	    try
	    {
			if(bActEx )
			{
				objActEx.PreProcess2_Start (ref htContextItems );
			}
		((VWMsgRequest)reqState).ServiceName = "cdcsedrcrsrinit";
		((VWMsgRequest)reqState).TransactionScope = TransactionScopeOption.Suppress;
		
		return this.BeginExecuteService(cb, reqState);
	   }
	    
	    catch(Exception exp)
	    {
			if(bActEx )
			{
			objActEx.PreProcess2_ErrHdlr (ref htContextItems	,ref exp );
			}
		FillMessageObject("velleno_u_cdcnsaut : BeginPreProcess2()", "ILBO0012", exp.Message);   
	    	throw new Exception(exp.Message, exp); 
	    } 
	} 
	
	/// <summary>
	/// Completes the init service started by BeginPreProcess2. The Start hook runs here as well, so
	/// on the asynchronous path the extension sees PreProcess2_Start twice.
	/// </summary>
	public override bool EndPreProcess2(IAsyncResult ar)
	{
    bool bPreProcessFlag = false;
    try
    {
			if(bActEx )
			{
				objActEx.PreProcess2_Start (ref htContextItems );
			}
    ISessionManager wsm=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
	IDataBroker broker = wsm.GetDataBroker();
		    bPreProcessFlag = EndExecuteService(ar);
			if(bActEx )
			{
				objActEx.PreProcess2_After_ExecuteService (ref htContextItems );
			}
    	// The base EndPreProcess2 runs only when the service succeeded and a base exists, so a
    	// failed service returns false without calling it. Synchronous PreProcess2, by contrast,
    	// always runs the base when one exists.
    	if(bPreProcessFlag && base.iEDKEIExists)
    	    bPreProcessFlag = base.EndPreProcess2(ar);
			
			if(bActEx )
				{
				objActEx.PreProcess2_End (ref htContextItems );
				}
    	return bPreProcessFlag;
    }
    
    catch(Exception exp)
    {
			if(bActEx )
			{
			objActEx.PreProcess2_ErrHdlr (ref htContextItems	,ref exp );
			}
		FillMessageObject("velleno_u_cdcnsaut : EndPreProcess2()", "ILBO0012", exp.Message);   
    	throw new Exception(exp.Message, exp); 
    } 
} 
 
	/// <summary>
	/// Synchronous third preprocessing step. It runs the service "cdcsedrcrsrfet" and, when
	/// iEDKEIExists, replaces that outcome with the base PreProcess3 result, in the same pattern as
	/// PreProcess2.
	/// </summary>
	public override bool PreProcess3()
	{
    bool bPreProcessFlag = false;
	try
	{
			if(bActEx )
			{
				objActEx.PreProcess3_Start (ref htContextItems );
			}
			bPreProcessFlag = ExecuteService( "cdcsedrcrsrfet");
			if(bActEx )
			{
				objActEx.PreProcess3_After_ExecuteService (ref htContextItems );
			}
		if(!base.iEDKEIExists)
				return bPreProcessFlag;
			else
		    bPreProcessFlag = base.PreProcess3();
		
		return bPreProcessFlag;
	}
    
    catch(Exception exp)
    {
		if(bActEx )
		{
		objActEx.PreProcess3_ErrHdlr (ref htContextItems	,ref exp );
		}
		FillMessageObject("velleno_u_cdcnsaut : PreProcess3()", "ILBO0013", exp.Message);   
    	throw new Exception(exp.Message, exp); 
    }
} 
 
	/// <summary>
	/// Asynchronous start of the "cdcsedrcrsrfet" service, also under a suppressed transaction
	/// scope. EndPreProcess3 completes it.
	/// </summary>
	public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
	{
	    try
	    {
			if(bActEx )
			{
				objActEx.PreProcess3_Start (ref htContextItems );
			}
			((VWMsgRequest)reqState).ServiceName = "cdcsedrcrsrfet";
			((VWMsgRequest)reqState).TransactionScope = TransactionScopeOption.Suppress;
			return this.BeginExecuteService(cb, reqState);
	   }
	    
	    catch(Exception exp)
	    {
			if(bActEx )
			{
			objActEx.PreProcess3_ErrHdlr (ref htContextItems	,ref exp );
			}
		FillMessageObject("velleno_u_cdcnsaut : BeginPreProcess3()", "ILBO0013", exp.Message);   
	    	throw new Exception(exp.Message, exp); 
	    } 
	} 
	
	/// <summary>
	/// Completes the fetch service and returns its outcome. Unlike EndPreProcess2, it calls no base
	/// implementation even when iEDKEIExists, and it runs no end hook.
	/// </summary>
	public override bool EndPreProcess3(IAsyncResult ar)
	{
    bool bPreProcessFlag = false;
    try
    {
			if(bActEx )
			{
				objActEx.PreProcess3_Start (ref htContextItems );
			}
		    bPreProcessFlag = EndExecuteService(ar);
			if(bActEx )
			{
				objActEx.PreProcess3_After_ExecuteService (ref htContextItems );
			}
    	return bPreProcessFlag;
    }
    
    catch(Exception exp)
    {
			if(bActEx )
			{
			objActEx.PreProcess3_ErrHdlr (ref htContextItems	,ref exp );
			}
		FillMessageObject("velleno_u_cdcnsaut : EndPreProcess3()", "ILBO0013", exp.Message);   
    	throw new Exception(exp.Message, exp); 
    } 
} 
 
	/// <summary>
	/// Resolves a context name. "ICT_PARENTCOMPONENT", "ICT_PARENTOU" and "ICT_LAUNCHINGOU" are
	/// read from hidden text boxes on the screen; any other name is looked up in htContextItems.
	/// For example, "ICT_PARENTOU" returns the rvwrt_cctxt_ou text box value, while
	/// "ICT_FOCUSCONTROL" comes from htContextItems, or null if it is not stored there.
	/// </summary>
	public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx )
				{
					// The start hook receives the name by reference, so it can redirect the lookup
					// to another name before the checks below.
					objActEx.GetContextValue_Start (ref sContextName,ref htContextItems	);
				}
				
				
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					// A name not stored in htContextItems gives null rather than an exception.
					if(htContextItems.ContainsKey(sContextName))
						return htContextItems[sContextName];
					else
						return null;
				}
				else
				{
					if(sContextName=="ICT_PARENTCOMPONENT")
					{
					return ((Ramco.VW.RT.Web.Core.TextBox)m_conrvwrt_cctxt_component ).GetControlValue ("rvwrt_cctxt_component");
					}
					else if(sContextName=="ICT_PARENTOU")
					{
					return ((Ramco.VW.RT.Web.Core.TextBox)m_conrvwrt_cctxt_ou ).GetControlValue ("rvwrt_cctxt_ou");
					}
					else if (sContextName=="ICT_LAUNCHINGOU")
					{
					return ((Ramco.VW.RT.Web.Core.TextBox)m_conrvwrt_lctxt_ou ).GetControlValue ("rvwrt_lctxt_ou");
					}
					
				}
				return null;
			}
			
			catch(Exception exp)
			{
				if(bActEx )
				{
				objActEx.GetContextValue_ErrHdlr (ref sContextName,ref htContextItems	,ref exp );
				}
				// Records the requested name with code "ILBO0014" and rethrows, keeping the
				// original exception as the inner one.
				FillMessageObject("velleno_u_cdcnsaut : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
	}
}
