/*
 * Fills a caller-supplied screen node with control data for one named task of the
 * velleno_u_cdcnaut screen, overriding GetTaskData of the CILBO base class. It appends a ci
 * element under the node and records task state through ctrlState. When the tab name is empty, it
 * picks a fixed list of controls by lower-cased task name and calls RenderAsXML on each with that
 * element. Other tab names, and task names with no case, go to the base class when iEDKEIExists is
 * set. Optional hooks run around this, each behind its own flag: objActEx at start, end and on
 * error, then oCE and oDlink. Any failure is reported through FillMessageObject and rethrown
 * wrapped.
 */
using System;
using System.Runtime;
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Core;

//** Custom Namespace - Start

using System.Xml.Serialization; 
using Ramco.VW.RT.State;

//** Custom Namespace - End

namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut : Ramco.VW.RT.Web.Core.CILBO
	{

        /// <summary>
        /// Nothing is returned; the output is the ci element this method appends under
        /// nodeScreenInfo and the rendering done into it. sTaskName chooses the control list and is
        /// matched case-insensitively. sTabName is only tested for being exactly empty. All three
        /// arguments are passed by ref to the objActEx hooks, so any value a hook assigns is what
        /// the rest of the method uses.
        /// </summary>
        public override void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo)
		{

            // Every step runs inside this try, including the deliberate Invalid TabName throw
            // further down. A failure anywhere therefore passes through the catch block, which
            // reports it and rethrows it wrapped, before it reaches the caller.
            try
            {

                // When bActEx is set, objActEx sees the request before anything else happens. Its
                // arguments go by ref, so it may replace the tab name, task name or node. The
                // session lookup, ci creation and dispatch below all use the values as the hook
                // leaves them. Its counterparts are GetTaskData_End after the dispatch and
                // GetTaskData_ErrHdlr in the catch block.
                if (bActEx) {objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);}
                // The session manager is read from the ASP.NET session under the key
                // SessionManager and cast to ISessionManager. If the key is missing, the cast
                // yields null and the next line throws NullReferenceException. If the stored
                // object has another type, the cast throws InvalidCastException.
                // HttpContext.Current is null outside a request, which also fails here. In each
                // case the catch block reports the error and rethrows it.
                Ramco.VW.RT.Web.Core.ISessionManager objSession = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
	            // Called only for its effect on the session manager: no return value is kept, and
	            // no later line reads objSession.
	            objSession.GetContextObject();

				// XmlDocument nodes can only join a tree owned by the document that created them.
				// The ci element is therefore created through the node's own OwnerDocument; a node
				// from another document would make AppendChild throw.
				XmlDocument ownerDoc = nodeScreenInfo.OwnerDocument;
				// ci is the container that every RenderAsXML call below receives. It is also the
				// element passed to oCE and oDlink at the end, in place of nodeScreenInfo.
				XmlElement elemContext = ownerDoc.CreateElement("ci");
				// The element is attached before ctrlState and any rendering run, so it is already
				// part of nodeScreenInfo when those calls get it. A task name that matches no case
				// still leaves ci under the node, with nothing rendered into it by this method.
				nodeScreenInfo.AppendChild(elemContext);

		        // Task state is updated with this screen's name, the tab and task names and the
		        // literal USER, before any control is rendered. nodeScreenInfo goes by ref, so if
		        // this call assigns a new node, base.GetTaskData, the end hook and the error
		        // message all use that node.
		        ctrlState.UpdateTaskDataState("velleno_u_cdcnaut", sTabName, sTaskName, "USER", ref nodeScreenInfo);
		        sTabName.ToLower();
				
				// Only an exactly empty tab name takes the local dispatch. The == comparison is by
				// value and case-sensitive, and a null sTabName is not equal to String.Empty. Null
				// and every non-empty name go to the else branch below. That branch calls
				// base.GetTaskData when iEDKEIExists is set and otherwise throws Invalid TabName,
				// which the catch block then wraps.
				if(sTabName == String.Empty)   // if there is no TabName
                { 
                    // The task name is lower-cased before matching, so for example
                    // CDCMainSrAccouCUI reaches the cdcmainsraccoucui case. A null sTaskName
                    // throws NullReferenceException here and ends in the catch block. Each case
                    // calls RenderAsXML with RenderType.All and elemContext on a fixed list of
                    // fields. The lists overlap heavily, so a change to how one control is
                    // rendered may need repeating in several cases.
                    switch(sTaskName.ToLower()) 
					{
                    // 58 controls: the account, currency and receipt method combos, twenty display
                    // fields, seventeen hidden fields, fourteen itk_ fields, the multiline search
                    // results and six txt fields. The list is the cdcmainsrcurrenui list plus
                    // m_conmlmlsearchresults.
                    case "cdcmainsraccoucui":
                        // Within every case the calls follow alphabetical order of field name.
                        // Keeping that order when editing makes the near-identical lists easy to
                        // compare against each other.
                        m_concmbaccountcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbreceiptmethod.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspaccountdescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreateddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcust_code.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcustomername.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdoctype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentcategory.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspexchangerate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebookdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodificationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodifieddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspnumberingtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsptotalamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // The seventeen hidden fields, from m_conhdnactivityid to
                        // m_conhdntimestamp, are rendered together in each of the four cases that
                        // render combos. The two short ui cases render only
                        // m_conhdnhdnrt_stcontrol from this group.
                        m_conhdnactivityid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnattnotelnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk11.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk23.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdng2cdcnaudcnlnk11a.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnhdr.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnml.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnouinstd.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // The fourteen itk_ fields, dates, datetimes, long text, numerics and
                        // texts, are rendered in all six ui and tr cases and in none of the hp
                        // cases.
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // m_conmlmlsearchresults is rendered by every named case except
                        // cdcmainsrcurrenui.
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // The six txt fields end the list in each of the four cases that render
                        // combos.
                        m_contxtcomments.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernotedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtdocumentdate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtduedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // This case and cdcmainsrusage1ui render the same 16 controls in the same
                    // order. They are the hidden hdnrt_stcontrol field, the fourteen itk_ fields
                    // and the multiline search results, with no combo, display or txt field.
                    case "cdcmainsraccoutui":
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // The largest list, 64 controls. It is the cdcmainsraccoucui set plus the
                    // address id and bill type combos and four display fields: property number,
                    // purpose, scheme code and scheme name. Worked count: 58 + 2 combos + 4
                    // display fields = 64.
                    case "cdcmainsrauthortr":
                        m_concmbaccountcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // m_concmbaddressid is rendered only in this case.
                        m_concmbaddressid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbbilltype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbreceiptmethod.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspaccountdescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreateddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcust_code.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcustomername.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdoctype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentcategory.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspexchangerate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebookdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodificationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodifieddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspnumberingtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        // m_condsppropertyno is rendered only in this case.
                        m_condsppropertyno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsppurpose.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspschemecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspschemename.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsptotalamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnactivityid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnattnotelnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk11.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk23.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdng2cdcnaudcnlnk11a.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnhdr.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnml.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnouinstd.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcomments.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernotedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtdocumentdate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtduedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // 62 controls: the cdcmainsrauthortr list without the address id combo and the
                    // property number display, so 64 − 2 = 62. This is the only other case that
                    // renders the bill type combo and the purpose and scheme display fields.
                    case "cdcmainsrcomputtr":
                        m_concmbaccountcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbbilltype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbreceiptmethod.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspaccountdescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreateddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcust_code.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcustomername.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdoctype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentcategory.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspexchangerate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebookdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodificationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodifieddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspnumberingtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsppurpose.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspschemecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspschemename.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsptotalamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnactivityid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnattnotelnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk11.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk23.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdng2cdcnaudcnlnk11a.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnhdr.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnml.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnouinstd.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcomments.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernotedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtdocumentdate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtduedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // 57 controls. The list is the cdcmainsraccoucui one without
                    // m_conmlmlsearchresults, which makes this the only named case where that
                    // control contributes nothing to elemContext.
                    case "cdcmainsrcurrenui":
                        m_concmbaccountcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbcurrency.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_concmbreceiptmethod.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspaccountdescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreateddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcreationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcust_code.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspcustomername.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdoctype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentcategory.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspdocumentno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspexchangerate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebook.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspfinancebookdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodificationby.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsplastmodifieddate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspnumberingtype.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspreferencecode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condspstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_condsptotalamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnactivityid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnattnotelnk.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk11.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk23.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdncdcnaudcnlnk3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdng2cdcnaudcnlnk11a.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden_control2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhidden1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol3.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnhiddencontrol4.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnhdr.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnnotenumberhdnml.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdnouinstd.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcomments.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteamount.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernotedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtcustomernoteno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtdocumentdate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_contxtduedate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // Same content and order as the cdcmainsraccoutui list. The two cases stay
                    // alike only if both are edited together.
                    case "cdcmainsrusage1ui":
                        m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // The five task names ending in hp, this one and the four below, render only
                    // m_conmlmlsearchresults. For them, ci holds just that one control's output
                    // from this method.
                    case "cdcmainsraccouthp":
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    case "cdcmainsranalyshp":
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    case "cdcmainsrcostcehp":
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    case "cdcmainsrrefdonhp":
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
                    // This is the last search-result-only case. Any task name not listed as a case
                    // label falls to default, so a new task needs its own label above it.
                    case "cdcmainsrusage1hp":
                        m_conmlmlsearchresults.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All,elemContext);
                        break;
						
					// Reached by any other lower-cased task name when the tab name is empty.
					default:
						// With iEDKEIExists set, the base CILBO implementation handles the task
						// with the same arguments, after ci has been appended by this method.
						// Without it, nothing is rendered and no exception is raised. That differs
						// from the non-empty tab name path, which throws; here the end hook, oCE
						// and oDlink still run.
						if (iEDKEIExists)
							base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
						break; 
				}
				}
				else // if the TabName is not empty
                    if (iEDKEIExists)
                        base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
                    else
                        throw new Exception("Invalid TabName") ; 
			
                // Runs after either branch completes, including a default case that rendered
                // nothing. The ref arguments again let objActEx change the tab and task names that
                // the two calls below receive.
                if (bActEx) { objActEx.GetTaskData_End(ref sTabName,ref sTaskName,ref nodeScreenInfo);}
				// When bCE is set, oCE receives this object as IILBO, the tab and task names, and
				// elemContext rather than nodeScreenInfo. It therefore works on the ci element
				// after all rendering and the end hook have run.
				if(bCE) { oCE.GetTaskData((Ramco.VW.RT.Web.Core.IILBO)this, sTabName,sTaskName,elemContext);}
				// When bLink is set, oDlink receives the same arguments and runs after oCE, so
				// anything oCE places in elemContext is already there when oDlink runs.
				if(bLink) { oDlink.GetTaskData((Ramco.VW.RT.Web.Core.IILBO)this, sTabName,sTaskName,elemContext);}

			}
		catch(Exception e)
			{ if (bActEx) { objActEx.GetTaskData_ErrHdlr(ref sTabName,ref sTaskName,ref nodeScreenInfo,ref e);}
			// The error hook runs first and gets e by ref, so an exception it substitutes is the
			// one reported and wrapped. The message names the method and its current argument
			// values and is filed under code ILBO0017 with e.Message. Worked example: with tab T1,
			// task X and iEDKEIExists unset, the Invalid TabName exception arrives here. The text
			// starts velleno_u_cdcnaut : GetTaskData(sTabName = "T1", sTaskName = "X", followed by
			// two spaces and nodeScreenInfo with the node's whole OuterXml in quotes.
			FillMessageObject("velleno_u_cdcnaut : GetTaskData(" + 
                "sTabName = \"" + sTabName + "\", " + 
                "sTaskName = \"" + sTaskName + "\", " + 
                " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" ,"ILBO0017",e.Message);
			// The rethrow wraps e in a plain Exception with the same message and e as
			// InnerException. Callers see type Exception whatever was thrown, the Invalid TabName
			// case included, and must read InnerException to get the original type and stack
			// trace.
			throw new Exception(e.Message, e);
			}
		}

	}
}
