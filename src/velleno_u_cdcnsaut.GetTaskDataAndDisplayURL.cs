/*
 * Answers two runtime requests for one screen: GetTaskData writes the state of a task's controls
 * as XML under a new "ci" element appended to the caller's screen node, and GetDisplayURL maps a
 * tab name to a page. Both treat an empty tab name as this screen's own tab and pass any other tab
 * to the base class when iEDKEIExists is set, otherwise throwing. When bActEx is true each method
 * calls start and error hooks on objActEx, and GetTaskData also calls an end hook. On failure each
 * records a message through FillMessageObject and rethrows a wrapped exception. GetTaskData then
 * lets oCE and oDlink add to the same "ci" node when bCE and bLink are set.
 */
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using System;
using System.Web;
using System.Web.UI;
using System.Xml;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Runtime;


namespace alnodex
{
internal sealed partial class velleno_u_cdcnsaut : Ramco.VW.RT.Web.Core.CILBO
{

	/// <summary>
	/// Steps run in a fixed order: start hook, control rendering, end hook, then oCE and oDlink,
	/// all writing into one "ci" element.
	/// </summary>
	public override void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo) 
	{

		try
		{
			if(bActEx)
			{
				// The hook receives the arguments by ref, so any change it makes to the tab, task
				// or node applies to the rest of the method and to the error message built in the
				// catch.
				objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo); 
			}
			
			// A missing "SessionManager" entry casts to null, and the next line then throws; the
			// catch below reports that like any other failure.
			ISessionManager sessionManager =
				(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"]; 
			Object obj =  sessionManager.GetContextObject(); 

			// The element is created from the node's own document because AppendChild throws for a
			// node that belongs to a different XmlDocument.
			XmlDocument xmldoc = nodeScreenInfo.OwnerDocument;
			System.Xml.XmlElement rootNode = xmldoc.CreateElement("ci");
			// The element is attached before UpdateTaskDataState runs, so the node passed by ref
			// already contains the empty "ci" child, and every render below appends into it.
			nodeScreenInfo.AppendChild(rootNode); 
			ctrlState.UpdateTaskDataState("velleno_u_cdcnsaut", sTabName, sTaskName, "USER", ref nodeScreenInfo);

			// Lowercasing makes task matching case-insensitive; for example "CdcMainSeAuthorTr"
			// becomes "cdcmainseauthortr" and hits the first case.
			string sTaskName1=sTaskName.ToLower();	
			string sTabName1=sTabName.ToLower();		
         
			// Only the empty tab is handled here. Any other tab goes to the base class when
			// iEDKEIExists is set, and otherwise throws "Invalid TabName", which the catch wraps
			// again.
			if(sTabName1 == string.Empty)
			{
				switch (sTaskName1)
				{
					// Each control appends its full rendering (RenderType.ALL) to rootNode in call
					// order, so the order of these lines sets the order of the elements.
					case "cdcmainseauthortr":
						this.m_concmbcurrency.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbdrcrnotetype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbfb.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbgentype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbnotetypeenn.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnauthorizeaccountbasednote.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdndocumenttype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnguid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control1.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control2.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden3.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden4.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden5.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnouinstid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdntimestamp.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwfdockey.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwforgunit.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_longtext_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_05.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conmlmlsearchresults.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtdocumentamountto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnoteamountfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedatefrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedateto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumber.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtuseridentity.RenderAsXML(RenderType.ALL, rootNode) ;
						break;
					// Renders the same controls, in the same order, as the previous case.
					case "cdcmainsecdcnautr":
						this.m_concmbcurrency.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbdrcrnotetype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbfb.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbgentype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbnotetypeenn.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnauthorizeaccountbasednote.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdndocumenttype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnguid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control1.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control2.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden3.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden4.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden5.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnouinstid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdntimestamp.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwfdockey.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwforgunit.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_longtext_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_05.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conmlmlsearchresults.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtdocumentamountto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnoteamountfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedatefrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedateto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumber.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtuseridentity.RenderAsXML(RenderType.ALL, rootNode) ;
						
						break;
					// Differs from the two cases above only in leaving out
					// m_conhdnauthorizeaccountbasednote; every other control renders in the same
					// order.
					case "cdcmainsedeletetr":
						this.m_concmbcurrency.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbdrcrnotetype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbfb.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbgentype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_concmbnotetypeenn.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdndocumenttype.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnguid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control1.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden_control2.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden3.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden4.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnhidden5.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnouinstid.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdntimestamp.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwfdockey.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conhdnwforgunit.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_date_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_datetime_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_longtext_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_numeric_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_01.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_02.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_03.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_04.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conitk_text_05.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_conmlmlsearchresults.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtdocumentamountto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnoteamountfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedatefrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotedateto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumber.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberfrom.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtnotenumberto.RenderAsXML(RenderType.ALL, rootNode) ;
						this.m_contxtuseridentity.RenderAsXML(RenderType.ALL, rootNode) ;
						
						break;				 
					// An unknown task on this tab goes to the base class when iEDKEIExists is set.
					// Otherwise nothing is rendered and no exception is raised, so rootNode stays
					// empty. An unknown tab, by contrast, throws.
					default:
						if(iEDKEIExists)
							base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
						break; 
				}  
			} 
			else if(iEDKEIExists)
				base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
			else
				throw new Exception("Invalid TabName") ; 
			// The end hook runs only after rendering succeeds, and before the oCE and oDlink
			// additions.
			if(bActEx)
			{
				objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo); 
			}
			// oCE and oDlink receive the same rootNode after the controls have written to it, and
			// this object passed as IILBO.
			if(bCE)					
				oCE.GetTaskData((IILBO)this, sTabName, sTaskName, rootNode);
            if (bLink)
                oDlink.GetTaskData((IILBO)this, sTabName, sTaskName, rootNode);
        }
		catch(Exception e)
		{   
			// The handler gets the exception by ref, so it can replace e before the message text
			// is taken from it.
			if(bActEx)
			{
				objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e);
			}
			// The message records the tab and task names, which a hook may have changed, together
			// with the whole screen node's XML, under code ILBO0017.
			FillMessageObject("velleno_u_cdcnsaut : GetTaskData(sTabName = \"" + sTabName + 
				"\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + 
				nodeScreenInfo.OuterXml + "\" )","ILBO0017",e.Message);
			// The new exception keeps the original message and holds the original as
			// InnerException, so its stack trace is still available to callers.
			throw new Exception(e.Message, e) ;  
		}
	}

	/// <summary>
	/// An empty tab maps to this screen's fixed page name. Other tabs are delegated to the base
	/// class or rejected, the same way as in GetTaskData.
	/// </summary>
	public override string GetDisplayURL(string sTabName) 
	{ 
		try
		{
			if(bActEx)
			{
				// The hook can change sTabName by ref before the empty check reads it.
				objActEx.GetDisplayURL_Start(ref sTabName); 
			}

			
			// The lowered copy is used only for the empty check. The base class still receives the
			// original sTabName, so a tab named "Main" is passed on as "Main".
			string sTabName1=sTabName.ToLower();
         
			if(sTabName1 == string.Empty)
				return "alnodex_velleno_u_cdcnsaut.htm" ; 
			else if(iEDKEIExists)
				return base.GetDisplayURL(sTabName);
			else
				throw new Exception("Invalid TabName") ; 
		}
		catch(Exception e)
		{   
			// The handler can replace the exception by ref before its message is recorded.
			if(bActEx)
			{
				objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref e);
			}
			// Records the tab name under code ILBO0018 and then rethrows, wrapping the original
			// exception as InnerException.
			FillMessageObject("velleno_u_cdcnsaut : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
			throw new Exception(e.Message, e) ;  
		}
	}

}

}
