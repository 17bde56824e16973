/*
 * Registers display metadata for this screen's controls, maps control IDs to control fields, and
 * answers data-item queries for links. AddViewInfo gets the session manager stored under
 * "SessionManager" in the ASP.NET session and reads numeric precisions from its context object.
 * GetControl resolves a lowercased ID to a field, defers to the base class when iEDKEIExists is
 * set, and otherwise fails. GetDataItem and GetDataItemInstances try the bCE source first, then
 * bLink, then the base class, and fall back to an empty result. When bActEx is set, objActEx hooks
 * run at fixed points and share htContextItems by reference; every catch reports a distinct ILBO
 * code and rethrows.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut : CILBO
	{
		/// <summary>
		/// Gives each control field one or more views, each with a name, a flag, a data type and an
		/// optional precision string. The bActEx hooks run at the start, after the views are added,
		/// and at the end. Any failure, including one from the later hooks, is reported as ILBO0003
		/// and rethrown as a new Exception that keeps the original as InnerException, so callers
		/// never see the original exception type at the top level.
		/// </summary>
		void AddViewInfo()
		{
			// This hook runs before the try block, so an exception here propagates unwrapped and
			// is not reported through FillMessageObject; htContextItems goes by ref, so the hook
			// may replace it.
			if (bActEx)
				objActEx.AddViewInfo_Start(ref htContextItems);
			try
			{
				ISessionManager oSessionManager;
				Ramco.VW.RT.Web.Core.IContext oContext;
				// If the session has no "SessionManager" entry, the cast yields null and the next
				// line throws a NullReferenceException, which the catch reports as ILBO0003.
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oContext = oSessionManager.GetContextObject();


				// These three report fields, like the rvwrt context fields further down, pass
				// false as the second argument, while the screen fields below pass true.
				m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
				m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
				m_concmbaccountcode.AddView("cmbaccountcode", true, "char", string.Empty, string.Empty);
				m_concmbaddressid.AddView("cmbaddressid", true, "char", string.Empty, string.Empty);
				m_concmbbilltype.AddView("cmbbilltype", true, "char", string.Empty, string.Empty);
				m_concmbcurrency.AddView("cmbcurrency", true, "char", string.Empty, string.Empty);
				m_concmbreceiptmethod.AddView("cmbreceiptmethod", true, "char", string.Empty, string.Empty);
				m_condspaccountdescription.AddView("dspaccountdescription", true, "char", string.Empty, string.Empty);
				m_condspcreateddate.AddView("dspcreateddate", true, "date", string.Empty, string.Empty);
				m_condspcreationby.AddView("dspcreationby", true, "char", string.Empty, string.Empty);
				m_condspcust_code.AddView("dspcust_code", true, "char", string.Empty, string.Empty);
				m_condspcustomername.AddView("dspcustomername", true, "char", string.Empty, string.Empty);
				m_condspdoctype.AddView("dspdoctype", true, "char", string.Empty, string.Empty);
				m_condspdocumentcategory.AddView("dspdocumentcategory", true, "char", string.Empty, string.Empty);
				m_condspdocumentno.AddView("dspdocumentno", true, "char", string.Empty, string.Empty);
				// Numeric views take their precision from a context value. The (string) cast
				// throws InvalidCastException if the stored value is not a string; a missing value
				// arrives as null.
				m_condspexchangerate.AddView("dspexchangerate", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PEXCHRATE_PRECISION"));
				m_condspfinancebook.AddView("dspfinancebook", true, "char", string.Empty, string.Empty);
				m_condspfinancebookdesc.AddView("dspfinancebookdesc", true, "char", string.Empty, string.Empty);
				m_condsplastmodificationby.AddView("dsplastmodificationby", true, "char", string.Empty, string.Empty);
				m_condsplastmodifieddate.AddView("dsplastmodifieddate", true, "date", string.Empty, string.Empty);
				m_condspnumberingtype.AddView("dspnumberingtype", true, "char", string.Empty, string.Empty);
				m_condspolddocumentno.AddView("dspolddocumentno", true, "char", string.Empty, string.Empty);
				m_condsppropertyno.AddView("dsppropertyno", true, "char", string.Empty, string.Empty);
				m_condsppurpose.AddView("dsppurpose", true, "char", string.Empty, string.Empty);
				m_condspreferencecode.AddView("dspreferencecode", true, "char", string.Empty, string.Empty);
				m_condspreferenceinvoiceno.AddView("dspreferenceinvoiceno", true, "char", string.Empty, string.Empty);
				m_condspschemecode.AddView("dspschemecode", true, "char", string.Empty, string.Empty);
				m_condspschemename.AddView("dspschemename", true, "char", string.Empty, string.Empty);
				m_condspstatus.AddView("dspstatus", true, "char", string.Empty, string.Empty);
				m_condsptotalamount.AddView("dsptotalamount", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_conhdnactivityid.AddView("hdnactivityid", true, "char", string.Empty, string.Empty);
				m_conhdncdcnattnotelnk.AddView("hdncdcnattnotelnk", true, "char", string.Empty, string.Empty);
				m_conhdncdcnaudcnlnk11.AddView("hdncdcnaudcnlnk11", true, "char", string.Empty, string.Empty);
				m_conhdncdcnaudcnlnk23.AddView("hdncdcnaudcnlnk23", true, "char", string.Empty, string.Empty);
				m_conhdncdcnaudcnlnk3.AddView("hdncdcnaudcnlnk3", true, "char", string.Empty, string.Empty);
				m_conhdncsouinstance.AddView("hdncsouinstance", true, "char", string.Empty, string.Empty);
				m_conhdng2cdcnaudcnlnk11a.AddView("hdng2cdcnaudcnlnk11a", true, "char", string.Empty, string.Empty);
				m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
				m_conhdnhidden_control1.AddView("hdnhidden_control1", true, "char", string.Empty, string.Empty);
				m_conhdnhidden_control2.AddView("hdnhidden_control2", true, "char", string.Empty, string.Empty);
				m_conhdnhidden1.AddView("hdnhidden1", true, "char", string.Empty, string.Empty);
				m_conhdnhiddencontrol3.AddView("hdnhiddencontrol3", true, "char", string.Empty, string.Empty);
				m_conhdnhiddencontrol4.AddView("hdnhiddencontrol4", true, "char", string.Empty, string.Empty);
				m_conhdnnotenumberhdnhdr.AddView("hdnnotenumberhdnhdr", true, "char", string.Empty, string.Empty);
				m_conhdnnotenumberhdnml.AddView("hdnnotenumberhdnml", true, "char", string.Empty, string.Empty);
				m_conhdnouinstd.AddView("hdnouinstd", true, "char", string.Empty, string.Empty);
				// The timestamp is the only view registered with the "integer" type.
				m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
				m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
				m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
				// The datetime fields use "date-time", a type distinct from the plain "date" used
				// for the date fields above.
				m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
				m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				// One control gets two views: "itk_select_link" with true and "itk_select_link_hv"
				// with false. GetControl maps only "itk_select_link", so the _hv view is reached
				// only through this same control object.
				m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);				
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
				m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
				m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
				m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
				m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
				m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
				// The search-results grid names its columns with numeric strings, listed in
				// string-sort order ("1", "10" … "19", "2", "20", "3"). Paging is set once here:
				// 15 rows per page, 5 visible at a time.
				m_conmlmlsearchresults.AddView("1", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetPageRowCount(15);
				m_conmlmlsearchresults.SetVisibleRowCount(5);
				// Each column gets SetColumnProperties right after its AddView, which keeps the
				// two calls paired by column ID. Most columns are "editbox"; column 2 is a
				// "combobox" and columns 8, 9 and 14 are "displayonly".
				m_conmlmlsearchresults.SetColumnProperties("1", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("10", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("10", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("11", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("11", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("12", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("12", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("13", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("13", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("14", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("14", "displayonly", string.Empty);
				m_conmlmlsearchresults.AddView("15", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("15", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("16", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("16", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("17", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("17", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("18", true, "date", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("18", "editbox", string.Empty);
				// Grid columns 19 and 20 use the G1 and G2 precision keys, while columns 3 and 9
				// reuse SCT_PAMT_PRECISION, the same precision as dsptotalamount and
				// txtcustomernoteamount.
				m_conmlmlsearchresults.AddView("19", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("19", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("2", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("2", "combobox", string.Empty);
				m_conmlmlsearchresults.AddView("20", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("20", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("3", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("3", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("4", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("4", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("7", true, "char", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("7", "editbox", string.Empty);
				m_conmlmlsearchresults.AddView("8", true, "date", string.Empty, string.Empty);
				m_conmlmlsearchresults.SetColumnProperties("8", "displayonly", string.Empty);
				m_conmlmlsearchresults.AddView("9", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_conmlmlsearchresults.SetColumnProperties("9", "displayonly", string.Empty);
				m_contxtcomments.AddView("txtcomments", true, "char", string.Empty, string.Empty);
				m_contxtcustomernoteamount.AddView("txtcustomernoteamount", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
				m_contxtcustomernotedate.AddView("txtcustomernotedate", true, "date", string.Empty, string.Empty);
				m_contxtcustomernoteno.AddView("txtcustomernoteno", true, "char", string.Empty, string.Empty);
				m_contxtdocumentdate.AddView("txtdocumentdate", true, "date", string.Empty, string.Empty);
				m_contxtduedate.AddView("txtduedate", true, "date", string.Empty, string.Empty);
				// These three context views pass false as the second argument, like the report
				// fields at the top.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false,"char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false,"char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false,"char", string.Empty, string.Empty);
				// Base-class views are added only when iEDKEIExists is set, after all of this
				// screen's own views and before plfrt_glv_ctrlpublish.
				if (iEDKEIExists) base.AddViewInfo();
			// Registered under the same name that GetControl uses to return this field.
			plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty, string.Empty);
				// This hook also gets the session manager and context by ref. Because it runs
				// inside the try block, its exceptions are reported as ILBO0003.
				if (bActEx)
					objActEx.AddViewInfo_After_Context(ref htContextItems, ref oSessionManager, ref oContext);
			// The end hook runs unconditionally after the After_Context hook, with the same by-ref
			// arguments.
			if (bActEx)
				objActEx.AddViewInfo_End(ref htContextItems, ref oSessionManager, ref oContext);
			}
			catch (Exception exc)
			{
				// The message names this method and carries only exc.Message; the full exception
				// travels as the inner exception of the rethrown one.
				FillMessageObject("velleno_u_cdcnaut : AddViewInfo()", "ILBO0003", exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		/// <summary>
		/// Returns the control field for an ID, ignoring case. For example, "TxtReportId" becomes
		/// "txtreportid" and returns m_contxtreportid. An unknown ID goes to the base class when
		/// iEDKEIExists is set and otherwise ends in "Invalid ControlID". The start hook runs
		/// before the try block and may rewrite sControlID by ref before the lookup.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
			if (bActEx)
				objActEx.GetControl_Start(ref htContextItems,ref sControlID);
			try
			{
				// All case labels are lowercase, so lowercasing the input is what makes the match
				// case-insensitive. A null ID throws here and is reported as ILBO0004.
				switch (sControlID.ToLower())
				{
					case "txtreportid" :
						return m_contxtreportid;
					case "txtreportparamvalue" :
						return m_contxtreportparamvalue;
					case "txtreportpath" :
						return m_contxtreportpath;
					case "cmbaccountcode" :
						return m_concmbaccountcode;
					case "cmbaddressid" :
						return m_concmbaddressid;
					case "cmbbilltype" :
						return m_concmbbilltype;
					case "cmbcurrency" :
						return m_concmbcurrency;
					case "cmbreceiptmethod" :
						return m_concmbreceiptmethod;
					case "dspaccountdescription" :
						return m_condspaccountdescription;
					case "dspcreateddate" :
						return m_condspcreateddate;
					case "dspcreationby" :
						return m_condspcreationby;
					case "dspcust_code" :
						return m_condspcust_code;
					case "dspcustomername" :
						return m_condspcustomername;
					case "dspdoctype" :
						return m_condspdoctype;
					case "dspdocumentcategory" :
						return m_condspdocumentcategory;
					case "dspdocumentno" :
						return m_condspdocumentno;
					case "dspexchangerate" :
						return m_condspexchangerate;
					case "dspfinancebook" :
						return m_condspfinancebook;
					case "dspfinancebookdesc" :
						return m_condspfinancebookdesc;
					case "dsplastmodificationby" :
						return m_condsplastmodificationby;
					case "dsplastmodifieddate" :
						return m_condsplastmodifieddate;
					case "dspnumberingtype" :
						return m_condspnumberingtype;
					case "dspolddocumentno" :
						return m_condspolddocumentno;
					case "dsppropertyno" :
						return m_condsppropertyno;
					case "dsppurpose" :
						return m_condsppurpose;
					case "dspreferencecode" :
						return m_condspreferencecode;
					case "dspreferenceinvoiceno" :
						return m_condspreferenceinvoiceno;
					case "dspschemecode" :
						return m_condspschemecode;
					case "dspschemename" :
						return m_condspschemename;
					case "dspstatus" :
						return m_condspstatus;
					case "dsptotalamount" :
						return m_condsptotalamount;
					case "hdnactivityid" :
						return m_conhdnactivityid;
					case "hdncdcnattnotelnk" :
						return m_conhdncdcnattnotelnk;
					case "hdncdcnaudcnlnk11" :
						return m_conhdncdcnaudcnlnk11;
					case "hdncdcnaudcnlnk23" :
						return m_conhdncdcnaudcnlnk23;
					case "hdncdcnaudcnlnk3" :
						return m_conhdncdcnaudcnlnk3;
					case "hdncsouinstance" :
						return m_conhdncsouinstance;
					case "hdng2cdcnaudcnlnk11a" :
						return m_conhdng2cdcnaudcnlnk11a;
					case "hdnguid" :
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol" :
						return m_conhdnhdnrt_stcontrol;
					case "hdnhidden_control1" :
						return m_conhdnhidden_control1;
					case "hdnhidden_control2" :
						return m_conhdnhidden_control2;
					case "hdnhidden1" :
						return m_conhdnhidden1;
					case "hdnhiddencontrol3" :
						return m_conhdnhiddencontrol3;
					case "hdnhiddencontrol4" :
						return m_conhdnhiddencontrol4;
					case "hdnnotenumberhdnhdr" :
						return m_conhdnnotenumberhdnhdr;
					case "hdnnotenumberhdnml" :
						return m_conhdnnotenumberhdnml;
					case "hdnouinstd" :
						return m_conhdnouinstd;
					case "hdntimestamp" :
						return m_conhdntimestamp;
					case "itk_date_01" :
						return m_conitk_date_01;
					case "itk_date_02" :
						return m_conitk_date_02;
					case "itk_datetime_01" :
						return m_conitk_datetime_01;
					case "itk_datetime_02" :
						return m_conitk_datetime_02;
					case "itk_longtext_01" :
						return m_conitk_longtext_01;
					case "itk_numeric_01" :
						return m_conitk_numeric_01;
					case "itk_numeric_02" :
						return m_conitk_numeric_02;
					case "itk_numeric_03" :
						return m_conitk_numeric_03;
					case "itk_numeric_04" :
						return m_conitk_numeric_04;
					case "itk_select_link" :
						return m_conitk_select_link;
					case "itk_text_01" :
						return m_conitk_text_01;
					case "itk_text_02" :
						return m_conitk_text_02;
					case "itk_text_03" :
						return m_conitk_text_03;
					case "itk_text_04" :
						return m_conitk_text_04;
					case "itk_text_05" :
						return m_conitk_text_05;
					case "mlmlsearchresults" :
						return m_conmlmlsearchresults;
					case "txtcomments" :
						return m_contxtcomments;
					case "txtcustomernoteamount" :
						return m_contxtcustomernoteamount;
					case "txtcustomernotedate" :
						return m_contxtcustomernotedate;
					case "txtcustomernoteno" :
						return m_contxtcustomernoteno;
					case "txtdocumentdate" :
						return m_contxtdocumentdate;
					case "txtduedate" :
						return m_contxtduedate;
				case "plfrt_glv_ctrlpublish": 
						return plfrt_glv_ctrlpublish; 
				case "rvwrt_cctxt_component" : 
						return m_conrvwrt_cctxt_component; 
				case "rvwrt_cctxt_ou" : 
						return m_conrvwrt_cctxt_ou; 
				case "rvwrt_lctxt_ou" : 
						return m_conrvwrt_lctxt_ou; 
					// With iEDKEIExists set, whatever the base class returns, or throws, becomes
					// the result. Without it, break leaves the switch and reaches the throw below.
					default:
						if (iEDKEIExists) 
							return base.GetControl(sControlID);
						break;
				}
				// The throw is inside the try block, so the catch reports it and wraps it again.
				// Callers see "Invalid ControlID" as the message, with this exception as its
				// InnerException.
				throw new Exception("Invalid ControlID");
			}
			catch (Exception exc)
			{
				// The error hook gets exc by ref, so FillMessageObject and the rethrow use
				// whatever exception the hook leaves in place.
				if (bActEx)
					objActEx.GetControl_ErrHdlr(ref htContextItems,ref sControlID,ref exc);
				// The logged ID is the value after any change by the start hook, not necessarily
				// the caller's original argument.
				FillMessageObject("velleno_u_cdcnaut : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		/// <summary>
		/// Returns a data item's value for a link and instance. The order of sources is fixed: bCE
		/// wins over bLink, which wins over the base class, and an empty string is returned when
		/// none applies. Unlike in GetControl, the start hook here runs inside the try block, so
		/// its failures are reported as ILBO0005.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if (bActEx)
					objActEx.GetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems);
				 // Both external sources receive this object plus the fixed module and screen
				 // names "alnodex" and "velleno_u_cdcnaut", along with the unchanged link, item
				 // and instance arguments.
				 if (bCE) return (oCE.GetCEDataItem(this,"alnodex","velleno_u_cdcnaut", sLinkID,sDataItemName,nInstance));
				 if (bLink) return (oDlink.GetDynamicLinkDataItem(this,"alnodex","velleno_u_cdcnaut", sLinkID,sDataItemName,nInstance));
				if (iEDKEIExists)
					return base.GetDataItem(sLinkID, sDataItemName, nInstance);
				// With no CE, dynamic link or base source, the result is string.Empty rather than
				// null.
				return string.Empty;
			}
			catch (Exception exc)
			{
				// The error hook may replace exc by ref before it is logged and wrapped.
				if (bActEx)
					objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems,ref exc);
				// nInstance is concatenated into the message as its decimal text, for example
				// "nInstance = 3".
				FillMessageObject("velleno_u_cdcnaut : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		/// <summary>
		/// Returns how many instances of a data item a link holds, using the same source order as
		/// GetDataItem: bCE, then bLink, then the base class, and 0 otherwise. The start hook runs
		/// inside the try block.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if (bActEx)
					objActEx.GetDataItemInstances_Start(ref sLinkID,ref sDataItemName,ref htContextItems);
				 // The method names on oCE and oDlink are spelled "Intstances" and must be called
				 // exactly as written.
				 if (bCE) return (oCE.GetCEDataItemIntstances(this,"alnodex","velleno_u_cdcnaut", sLinkID,sDataItemName));
				 if (bLink) return (oDlink.GetDynamicLinkDataItemIntstances(this,"alnodex","velleno_u_cdcnaut", sLinkID,sDataItemName));
				if (iEDKEIExists)
					return base.GetDataItemInstances(sLinkID, sDataItemName);
				// Zero is the count when no source applies, so callers that loop over instances do
				// no work.
				return (long)0;
			}
			catch (Exception exc)
			{
				// Unlike GetDataItem, this catch calls no objActEx error hook before reporting
				// ILBO0006 and rethrowing.
				FillMessageObject("velleno_u_cdcnaut : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
	}
}
