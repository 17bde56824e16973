/*
 * Builds the parameter bindings for one of nine named services of the velleno_u_cdcnaut component
 * and starts that service asynchronously. BeginExecuteService takes the service executor from the
 * ASP.NET session and picks a block by the request's ServiceName. That block sets the execution
 * context, then declares segments and their data items in order; the binding calls carry no
 * segment name, so a binding's position after a SetSegmentContext call is what places it in that
 * segment. The configured executor then goes to the base class when iEDKEIExists is set, and
 * otherwise starts the call itself. Failures pass through the optional objActEx hook and
 * FillMessageObject before being rethrown.
 */
namespace alnodex{
	using System;
	using System.Web;
	using System.Xml.XPath;
	using Ramco.VW.RT.Web.Core;
	using Plf.Itk.Ramco.Callout;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.AsyncResult;
	using Plf.Ramco.WebCallout.Interface;
	using Plf.Ui.Ramco.Utility;
	using ICallout = Plf.Ramco.WebCallout.Interface.ICallout;


    /// <summary>
    /// < PLease write a short description of this business logic."velleno_u_cdcnaut" is the name of the component and it is the default name of the generated class . Do not change the 
    /// name of this class, to maintain the consistency of the business logic. >
    /// </summary>
    internal sealed partial class velleno_u_cdcnaut : CILBO
    {

		#region Protected methods

		/// <summary>
		/// Returns the IAsyncResult from whichever start call the chosen block makes. The callback
		/// cb is handed on unchanged and never invoked here, and no results are read in this
		/// method. Each of the nine name blocks ends in a return, so at most one block runs per
		/// request. Because the nine names all differ, reordering the blocks would not change which
		/// one matches.
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
        {
            // The start hook, the session lookup and the deliberate "Invalid Service" throw near
            // the end all sit inside this try, so a failure at any of those points reaches the
            // single catch below. Only exceptions thrown before this method returns can reach that
            // catch, including any thrown synchronously by the BeginExecuteService call that
            // starts the service.
            try
            {
				// When bActEx is true, objActEx sees cb and reqState before the session is
				// touched, so the hook runs even for requests that later fail or name an unknown
				// service. If the hook itself throws, no executor is configured and control goes
				// straight to the catch, where the same object's error handler is called.
				if (bActEx) objActEx.BeginExecuteService_Start(cb, reqState);
				// The executor comes from the object stored under the session key
				// "SessionManager", cast to ISessionManager. If that entry is absent, the session
				// indexer gives null, the cast keeps it null, and the next line throws a
				// NullReferenceException that the catch wraps. An entry of another type makes this
				// cast throw InvalidCastException instead. HttpContext.Current is read here, so
				// the method has to run on a thread that carries the current request's context.
				ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"]; 
				// This one executor variable serves whichever block runs. All of that block's
				// context, segment and binding calls are made on it before it is started or handed
				// to the base class, so the sequence of those calls is the whole configuration
				// this method builds.
				IServiceExecutor services = session.GetServiceExecutor();
				// Service names are compared with ==, which for C# strings is an ordinal,
				// case-sensitive comparison, so "CDCAUTMASRACCOUC" would not match and would fall
				// through to the end of the method. This block sends every header and le__hdrseg
				// item as INPUT. It declares the grid twice, once with input columns and once with
				// output columns, and it sends the state control as INPUT. Its grid bindings leave
				// out column 14, which cdcautmasrauthor and cdcautmasrcomput include.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasraccouc"){
					// The second argument repeats the service name tested just above, but as a
					// separate literal, so renaming a service means changing both strings. The
					// first, third and fourth arguments are the same in all nine blocks: "ncdcn",
					// the namespace name alnodex and the class name velleno_u_cdcnaut. In every
					// block this call comes before any segment is declared.
					services.SetExecutionContext("ncdcn","cdcautmasraccouc","alnodex","velleno_u_cdcnaut");
					// _hseg is declared with "2", false, the enum value FlowAttribute 2 given as a
					// cast integer rather than a named member, and false. The blocks whose header
					// bindings are all OUTPUT, cdcautmasraccout and cdcautmasrinit, pass
					// FlowAttribute.OUTPUT here instead. Every block opens its bindings with
					// _hseg.
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					// Each binding gives, in order, the service data item, its direction, the
					// component velleno_u_cdcnaut, a control id, a view id, and a last string that
					// is empty unless the item carries a named token. For header items the control
					// id and view id are the same string, here cmbaccountcode, which is the data
					// item name with a prefix such as cmb, dsp, txt or hdn. Every block lists its
					// bindings in full, so changing a control id means editing each block that
					// binds the item.
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					// customernoteamount, totalamount, refdocamount and transactionamountml are
					// the only items given the token PAMT, in every block that binds them. This
					// method passes the token through as a plain string and does not interpret it.
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					// exchangerate is the only item given PEXCHRATE. As with PAMT, the token goes
					// to the executor unchanged, and it has to stay identical wherever
					// exchangerate is bound, whether as input or as output.
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					// guid, timestamp and the hdn-prefixed items are sent as INPUT in the same way
					// as the other header items, each with an empty token. None of them is
					// assigned in this method, so the service receives whatever the bound controls
					// hold when the request is made.
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					// le__hdrseg is declared with "3" in all nine blocks, and it is the only
					// segment that uses that value. It always carries the cast FlowAttribute 2,
					// even in blocks that bind its items as OUTPUT. Its items use one unprefixed
					// string for the data item, the control id and the view id.
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					// The four itk_numeric items carry ITKPR_1 to ITKPR_4, paired by their
					// trailing digit, and every other itk_ header item carries an empty token.
					// This same pairing is repeated in all nine blocks, so changing one pairing
					// means editing it nine times.
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// mlsearml is declared with true as its third argument and the cast
					// FlowAttribute 0, unlike the header segments. Only cdcautmasraccouc,
					// cdcautmasrauthor and cdcautmasrcomput declare it. In each of those blocks it
					// is followed by mlsearmlout, so the grid columns are bound twice: as INPUT
					// here, and as OUTPUT in the next segment.
					services.SetSegmentContext("mlsearml","2",true, (FlowAttribute) 0,false);					//'ML segment
					// Grid items bind to the control mlmlsearchresults, and their view id is a
					// column number rather than a control name. accountcodeml is 1, debitcredit 2,
					// transactionamountml 3, remarks 4, refdocno 7, refdocdate 8, refdocamount 9,
					// costcenter 10, analysiscode 11, subanalysiscode 12, usage 13,
					// accountdescription1 14, and the itk_grid items 15 to 20. Every grid binding
					// in the method uses these same numbers, so renumbering a column means editing
					// every grid segment.
					services.SetServiceDataSource("accountcodeml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					// itk_grid_numeric_01 and itk_grid_numeric_02 carry ITKPR_G1 and ITKPR_G2.
					// These tokens are separate from the header's ITKPR_1 to ITKPR_4, and they
					// keep the same pairing in every grid segment, input or output.
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					// The grid bindings are listed in alphabetical order of data item name rather
					// than by column number, so the column numbers jump around, and modeflag falls
					// between column 17 and column 9. modeflag is the one grid item whose view id
					// is a name instead of a number. It is bound only in mlsearml segments, as
					// INPUT, and no output grid segment returns it.
					services.SetServiceDataSource("modeflag", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "modeflag", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					// mlsearmlout repeats the mlsearml settings except for its direction,
					// FlowAttribute.OUTPUT. It lists the same columns as the input segment, minus
					// modeflag. Each column therefore appears once for input and once for output,
					// and both lines have to use the same column number.
					services.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.OUTPUT,false);				//'ML segment output
					// Output bindings reuse the control mlmlsearchresults and the same column
					// numbers as the input lines above, so accountcodeml is mapped to column 1 in
					// both directions.
					services.SetServiceDataSource("accountcodeml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					// plf_state_segment is declared with "1" and carries a single item. Eight of
					// the nine blocks declare it; cdcautmasrinit is the exception. Seven of those
					// eight bind its item as INPUT, and only cdcautmasraccout binds it as OUTPUT.
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					// hdnrt_stcontrol is the only item bound under plf_state_segment in any block.
					// Its control id adds the hdn prefix to the item name, like the hidden header
					// items.
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					// With iEDKEIExists set, the fully configured executor goes to the base
					// class's three-argument BeginExecuteService, and that result is returned.
					// Otherwise the executor starts the call itself with cb and reqState. The flag
					// is read only after all bindings are made, so the same bindings are in place
					// on both paths.
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// This block registers only OUTPUT bindings, so it sends no header or grid values
				// to the service and only declares where results are mapped. Compared with
				// cdcautmasraccouc, it also returns billtype, csouinstance, olddocumentno,
				// purpose, schemecode and schemename. It returns the grid through mlsearuiml
				// rather than mlsearmlout.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasraccout"){
					services.SetExecutionContext("ncdcn","cdcautmasraccout","alnodex","velleno_u_cdcnaut");
					// Here _hseg takes the named FlowAttribute.OUTPUT instead of the cast 2 used
					// by the input blocks, and every item bound under it is OUTPUT too. The
					// segment flow and the item directions are separate arguments, so changing one
					// does not change the other.
					services.SetSegmentContext("_hseg","2",false,FlowAttribute.OUTPUT,false);					//'Common segment
					// accountcode is returned under _hseg here, while cdcautmasrinit returns it
					// under its own accouccbseg segment. A change to the control id cmbaccountcode
					// has to cover both of those places as well as the input blocks.
					services.SetServiceDataSource("accountcode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					// billtype is sent by cdcautmasrauthor, cdcautmasrcomput, cdcautmasrfet and
					// cdcautmasrusage1, but not by cdcautmasraccouc, cdcautmasrcurren or
					// cdcautmasrtaxcal. It is returned here and in cdcautmasrinit.
					services.SetServiceDataSource("billtype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					// csouinstance is bound in three blocks only: it is returned here as OUTPUT,
					// and sent as INPUT by cdcautmasrfet and cdcautmasrusage1, always through the
					// control hdncsouinstance.
					services.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncsouinstance", "hdncsouinstance", "");
					services.SetServiceDataSource("currency", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					// Output bindings keep the same tokens as input bindings. customernoteamount
					// still carries PAMT, exchangerate still carries PEXCHRATE, and each
					// itk_numeric item keeps its ITKPR_ number.
					services.SetServiceDataSource("customernoteamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					// olddocumentno is bound in two blocks only: it is returned here, and sent as
					// INPUT by cdcautmasrusage1. The header items returned here are exactly the
					// ones cdcautmasrusage1 sends.
					services.SetServiceDataSource("olddocumentno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspolddocumentno", "dspolddocumentno", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("purpose", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					// le__hdrseg keeps the cast FlowAttribute 2 here, even though every item under
					// it is OUTPUT. In this block the segment's declared flow and each item's
					// direction are not matched to each other.
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// mlsearuiml is declared with false as its third argument, where mlsearml and
					// mlsearmlout pass true, and with FlowAttribute.OUTPUT. It is the only grid
					// segment in this block. It includes accountdescription1 but not modeflag.
					services.SetSegmentContext("mlsearuiml","2",false,FlowAttribute.OUTPUT,false);					//'ML segment
					services.SetServiceDataSource("accountcodeml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					// Column 14 is returned here, although cdcautmasraccouc's grid bindings never
					// include it. This segment lists the same columns that cdcautmasrusage1 sends
					// through mlsearuiml.
					services.SetServiceDataSource("accountdescription1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					// As in the other blocks, the state segment is declared after the grid.
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					// This is the only block that binds hdnrt_stcontrol as OUTPUT. Every other
					// block that declares the state segment sends the item as INPUT.
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrauthor sends the cdcautmasraccouc header set plus addressid, billtype,
				// propertyno, purpose, schemecode and schemename. It declares the grid as mlsearml
				// input and mlsearmlout output, with column 14 on both sides.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrauthor"){
					services.SetExecutionContext("ncdcn","cdcautmasrauthor","alnodex","velleno_u_cdcnaut");
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					// addressid is bound in three blocks only: it is sent as INPUT here and in
					// cdcautmasrfet, and returned as OUTPUT in cdcautmasrinit, where it has a
					// segment of its own.
					services.SetServiceDataSource("addressid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaddressid", "cmbaddressid", "");
					services.SetServiceDataSource("billtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					// propertyno is bound only here and in cdcautmasrfet, both times as INPUT. No
					// block binds it as OUTPUT, so this method never maps a service result to
					// dsppropertyno.
					services.SetServiceDataSource("propertyno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppropertyno", "dsppropertyno", "");
					services.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					// In every block except cdcautmasrinit, le__hdrseg comes straight after
					// _hseg's items and before any grid segment. In cdcautmasrinit, five
					// single-item segments come between _hseg and le__hdrseg.
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					services.SetSegmentContext("mlsearml","2",true, (FlowAttribute) 0,false);					//'ML segment
					// This uses the same column map as the cdcautmasraccouc grid input, extended
					// on the next line by accountdescription1 in column 14.
					services.SetServiceDataSource("accountcodeml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					// accountdescription1 is part of the grid input here, which it is not in
					// cdcautmasraccouc, so this service receives column 14 as well.
					services.SetServiceDataSource("accountdescription1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("modeflag", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "modeflag", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					// As in cdcautmasraccouc, the output grid repeats the input columns without
					// modeflag, but here column 14 is included on both sides.
					services.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.OUTPUT,false);				//'ML segment output
					services.SetServiceDataSource("accountcodeml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("accountdescription1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					// The state control is sent as INPUT here, and this block has no OUTPUT
					// binding for it.
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrcomput binds the same grid segments and columns as cdcautmasrauthor.
				// Its header omits addressid and propertyno, and everything else it sends under
				// _hseg matches that block item for item.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrcomput"){
					services.SetExecutionContext("ncdcn","cdcautmasrcomput","alnodex","velleno_u_cdcnaut");
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("billtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					services.SetSegmentContext("mlsearml","2",true, (FlowAttribute) 0,false);					//'ML segment
					services.SetServiceDataSource("accountcodeml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("accountdescription1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					// modeflag is sent here exactly as in cdcautmasrauthor, and neither block
					// returns it in mlsearmlout.
					services.SetServiceDataSource("modeflag", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "modeflag", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					services.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.OUTPUT,false);				//'ML segment output
					services.SetServiceDataSource("accountcodeml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("accountdescription1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrcurren sends header and le__hdrseg values but declares no grid
				// segment, so no grid column is sent or returned for this service. None of its
				// bindings is OUTPUT. Its _hseg items match cdcautmasraccouc's item for item.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrcurren"){
					services.SetExecutionContext("ncdcn","cdcautmasrcurren","alnodex","velleno_u_cdcnaut");
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// Only _hseg and le__hdrseg come before the state segment in this block, since
					// no grid segment is declared between them.
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrfet binds more header items than any other block, including
				// csouinstance, propertyno and referenceinvoiceno. It declares no input grid, only
				// mlsearmlout, so grid columns can be returned from the service but none are sent
				// to it.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrfet"){
					services.SetExecutionContext("ncdcn","cdcautmasrfet","alnodex","velleno_u_cdcnaut");
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("addressid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaddressid", "cmbaddressid", "");
					services.SetServiceDataSource("billtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					// csouinstance is sent here as INPUT from hdncsouinstance, the same control
					// that cdcautmasraccout binds as OUTPUT.
					services.SetServiceDataSource("csouinstance", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncsouinstance", "hdncsouinstance", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("propertyno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppropertyno", "dsppropertyno", "");
					services.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					// referenceinvoiceno is bound in this block only, as INPUT, and no other
					// service here sends or returns it.
					services.SetServiceDataSource("referenceinvoiceno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferenceinvoiceno", "dspreferenceinvoiceno", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// This is the only block where mlsearmlout appears without a preceding
					// mlsearml. It keeps the same settings it has elsewhere, true and
					// FlowAttribute.OUTPUT, and its columns, column 14 included, are bound for
					// output only.
					services.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.OUTPUT,false);				//'ML segment output
					// The column numbers match every other grid segment, from accountcodeml at 1
					// through itk_grid_numeric_02 at 20.
					services.SetServiceDataSource("accountcodeml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("accountdescription1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					// As in the other input blocks, hdnrt_stcontrol is sent as INPUT and is the
					// last binding before the start branch.
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrinit binds only OUTPUT items and, unlike every other block, declares
				// no plf_state_segment. accountcode, addressid, billtype, currency, receiptmethod
				// and the grid's debitcredit are not bound under _hseg here. Each of them gets a
				// segment of its own, declared with true as its last argument; these are the only
				// segments in this method that pass true there.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrinit"){
					services.SetExecutionContext("ncdcn","cdcautmasrinit","alnodex","velleno_u_cdcnaut");
					// _hseg takes the named FlowAttribute.OUTPUT here, matching the all-OUTPUT
					// bindings that follow. Its list starts at accountdescription because
					// accountcode is bound under accouccbseg instead.
					services.SetSegmentContext("_hseg","2",false,FlowAttribute.OUTPUT,false);					//'Common segment
					services.SetServiceDataSource("accountdescription", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("purpose", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					// accouccbseg and the other segments whose names end in cbseg or cbsg are each
					// declared with "1", true, FlowAttribute.OUTPUT and true. Each carries exactly
					// one item, so each of those values is returned in a segment of its own rather
					// than in the header.
					services.SetSegmentContext("accouccbseg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					// accountcode binds to cmbaccountcode with the same ids it has under _hseg in
					// other blocks; only the enclosing segment differs.
					services.SetServiceDataSource("accountcode", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetSegmentContext("addressidcbseg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					services.SetServiceDataSource("addressid", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbaddressid", "cmbaddressid", "");
					services.SetSegmentContext("billtypcbseg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					services.SetServiceDataSource("billtype", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetSegmentContext("currencbseg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					services.SetServiceDataSource("currency", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					// debitcmlcbsg binds debitcredit to column 2 of mlmlsearchresults, the same
					// column debitcredit uses in every grid segment. Unlike the grid segments,
					// which use "2", this segment is declared with "1".
					services.SetSegmentContext("debitcmlcbsg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					services.SetServiceDataSource("debitcredit", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					// le__hdrseg sits between the single-item segments here. Its items are OUTPUT,
					// and the segment still carries FlowAttribute 2.
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// receipcbseg is declared after le__hdrseg, so receiptmethod is the last
					// binding in this block. Its binding follows its own SetSegmentContext call,
					// and moving the two lines together keeps receiptmethod in receipcbseg.
					services.SetSegmentContext("receipcbseg","1",true,FlowAttribute.OUTPUT,true);				//'Segment checkbox
					services.SetServiceDataSource("receiptmethod", FlowAttribute.OUTPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					// No state segment is declared before this branch, so in this block
					// hdnrt_stcontrol is neither sent nor returned.
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrtaxcal sends the smallest set of any block: doctype, documentno and
				// ouinstd from the header, plus the itk_ items and the state control. It has no
				// grid segment and no OUTPUT binding.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrtaxcal"){
					services.SetExecutionContext("ncdcn","cdcautmasrtaxcal","alnodex","velleno_u_cdcnaut");
					// _hseg carries only three items here, the fewest header bindings in any
					// block, all of them INPUT.
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				
				// cdcautmasrusage1 sends, as INPUT, the same header items that cdcautmasraccout
				// returns as OUTPUT. It then sends the grid through mlsearuiml, and nothing in
				// this block is bound as OUTPUT.
				if(((VWMsgRequest)reqState).ServiceName == "cdcautmasrusage1"){
					services.SetExecutionContext("ncdcn","cdcautmasrusage1","alnodex","velleno_u_cdcnaut");
					services.SetSegmentContext("_hseg","2",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("accountcode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbaccountcode", "cmbaccountcode", "");
					services.SetServiceDataSource("accountdescription", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspaccountdescription", "dspaccountdescription", "");
					services.SetServiceDataSource("activityid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnactivityid", "hdnactivityid", "");
					services.SetServiceDataSource("billtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbbilltype", "cmbbilltype", "");
					services.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnattnotelnk", "hdncdcnattnotelnk", "");
					services.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk11", "hdncdcnaudcnlnk11", "");
					services.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk23", "hdncdcnaudcnlnk23", "");
					services.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncdcnaudcnlnk3", "hdncdcnaudcnlnk3", "");
					services.SetServiceDataSource("comments", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcomments", "txtcomments", "");
					services.SetServiceDataSource("createddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreateddate", "dspcreateddate", "");
					services.SetServiceDataSource("creationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcreationby", "dspcreationby", "");
					// csouinstance is sent here, and olddocumentno a few lines below;
					// cdcautmasraccout returns both items into the same controls.
					services.SetServiceDataSource("csouinstance", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdncsouinstance", "hdncsouinstance", "");
					services.SetServiceDataSource("currency", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbcurrency", "cmbcurrency", "");
					services.SetServiceDataSource("cust_code", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcust_code", "dspcust_code", "");
					services.SetServiceDataSource("customername", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspcustomername", "dspcustomername", "");
					services.SetServiceDataSource("customernoteamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteamount", "txtcustomernoteamount", "PAMT");
					services.SetServiceDataSource("customernotedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernotedate", "txtcustomernotedate", "");
					services.SetServiceDataSource("customernoteno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtcustomernoteno", "txtcustomernoteno", "");
					services.SetServiceDataSource("doctype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdoctype", "dspdoctype", "");
					services.SetServiceDataSource("documentcategory", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentcategory", "dspdocumentcategory", "");
					services.SetServiceDataSource("documentdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtdocumentdate", "txtdocumentdate", "");
					services.SetServiceDataSource("documentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspdocumentno", "dspdocumentno", "");
					services.SetServiceDataSource("duedate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "txtduedate", "txtduedate", "");
					services.SetServiceDataSource("exchangerate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspexchangerate", "dspexchangerate", "PEXCHRATE");
					services.SetServiceDataSource("financebook", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebook", "dspfinancebook", "");
					services.SetServiceDataSource("financebookdesc", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspfinancebookdesc", "dspfinancebookdesc", "");
					services.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdng2cdcnaudcnlnk11a", "hdng2cdcnaudcnlnk11a", "");
					services.SetServiceDataSource("guid", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnguid", "hdnguid", "");
					services.SetServiceDataSource("hidden_control1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control1", "hdnhidden_control1", "");
					services.SetServiceDataSource("hidden_control2", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden_control2", "hdnhidden_control2", "");
					services.SetServiceDataSource("hidden1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhidden1", "hdnhidden1", "");
					services.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol3", "hdnhiddencontrol3", "");
					services.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhiddencontrol4", "hdnhiddencontrol4", "");
					services.SetServiceDataSource("lastmodificationby", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodificationby", "dsplastmodificationby", "");
					services.SetServiceDataSource("lastmodifieddate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsplastmodifieddate", "dsplastmodifieddate", "");
					services.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnhdr", "hdnnotenumberhdnhdr", "");
					services.SetServiceDataSource("notenumberhdnml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnnotenumberhdnml", "hdnnotenumberhdnml", "");
					services.SetServiceDataSource("numberingtype", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspnumberingtype", "dspnumberingtype", "");
					// olddocumentno is bound in two blocks only: it is sent as INPUT here and
					// returned as OUTPUT in cdcautmasraccout.
					services.SetServiceDataSource("olddocumentno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspolddocumentno", "dspolddocumentno", "");
					services.SetServiceDataSource("ouinstd", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnouinstd", "hdnouinstd", "");
					services.SetServiceDataSource("purpose", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsppurpose", "dsppurpose", "");
					services.SetServiceDataSource("receiptmethod", FlowAttribute.INPUT, "velleno_u_cdcnaut", "cmbreceiptmethod", "cmbreceiptmethod", "");
					services.SetServiceDataSource("referencecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspreferencecode", "dspreferencecode", "");
					services.SetServiceDataSource("schemecode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemecode", "dspschemecode", "");
					services.SetServiceDataSource("schemename", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspschemename", "dspschemename", "");
					services.SetServiceDataSource("status", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dspstatus", "dspstatus", "");
					services.SetServiceDataSource("timestamp", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdntimestamp", "hdntimestamp", "");
					services.SetServiceDataSource("totalamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "dsptotalamount", "dsptotalamount", "PAMT");
					services.SetSegmentContext("le__hdrseg","3",false, (FlowAttribute) 2,false);					//'Common segment
					services.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_01", "itk_date_01", "");
					services.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_date_02", "itk_date_02", "");
					services.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_01", "itk_datetime_01", "");
					services.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_datetime_02", "itk_datetime_02", "");
					services.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_longtext_01", "itk_longtext_01", "");
					services.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					services.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					services.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					services.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					services.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_01", "itk_text_01", "");
					services.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_02", "itk_text_02", "");
					services.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_03", "itk_text_03", "");
					services.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_04", "itk_text_04", "");
					services.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "velleno_u_cdcnaut", "itk_text_05", "itk_text_05", "");
					// mlsearuiml uses the cast FlowAttribute 2 here instead of the OUTPUT used in
					// cdcautmasraccout, with false as its third argument in both blocks. The
					// columns are the same as in that block, including 14 and excluding modeflag.
					services.SetSegmentContext("mlsearuiml","2",false, (FlowAttribute) 2,false);					//'ML segment
					services.SetServiceDataSource("accountcodeml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "1", "");
					services.SetServiceDataSource("accountdescription1", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "14", "");
					services.SetServiceDataSource("analysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "11", "");
					services.SetServiceDataSource("costcenter", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "10", "");
					services.SetServiceDataSource("debitcredit", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "2", "");
					services.SetServiceDataSource("itk_grid_date_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "18", "");
					services.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "19", "ITKPR_G1");
					services.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "20", "ITKPR_G2");
					services.SetServiceDataSource("itk_grid_text_01", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "15", "");
					services.SetServiceDataSource("itk_grid_text_02", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "16", "");
					services.SetServiceDataSource("itk_grid_text_03", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "17", "");
					services.SetServiceDataSource("refdocamount", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "9", "PAMT");
					services.SetServiceDataSource("refdocdate", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "8", "");
					services.SetServiceDataSource("refdocno", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "7", "");
					services.SetServiceDataSource("remarks", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "4", "");
					services.SetServiceDataSource("subanalysiscode", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "12", "");
					services.SetServiceDataSource("transactionamountml", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "3", "PAMT");
					services.SetServiceDataSource("usage", FlowAttribute.INPUT, "velleno_u_cdcnaut", "mlmlsearchresults", "13", "");
					services.SetSegmentContext("plf_state_segment","1",false, (FlowAttribute) 2,false);
					services.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "velleno_u_cdcnaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
					if(iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, services);
				
					else
						return services.BeginExecuteService(cb, reqState);
				}
				// This is reached only when ServiceName matched none of the nine literals. With
				// iEDKEIExists set, the request goes to the base class with null in place of an
				// executor, so no bindings from this method apply. Otherwise an Exception with the
				// message "Invalid Service" is thrown inside the try. For example, a request named
				// "cdcautmasrINIT" with the flag false fails every ordinal comparison, throws
				// here, and ends in the catch, which rethrows a new Exception whose message is
				// again "Invalid Service".
				if(iEDKEIExists)
					return base.BeginExecuteService(cb, reqState, null);
				else
                	throw new Exception("Invalid Service");
            }
            catch (Exception SrvcExec_Excep)
            {
				// The hook receives the exception by ref, so it may replace it. The message text
				// used on the next two lines comes from whatever SrvcExec_Excep holds after this
				// call. When bActEx is false, the caught exception is used as it is.
				if (bActEx) objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref SrvcExec_Excep);
				// The context string embeds the service name. For a request named
				// "cdcautmasrtaxcal" it reads velleno_u_cdcnaut : BeginExecuteService(sServiceName
				// = "cdcautmasrtaxcal"). That string, the code ILBO0019 and the exception message
				// go to FillMessageObject. The name is read by casting reqState to VWMsgRequest
				// again, in the same way as the tests above.
				FillMessageObject("velleno_u_cdcnaut : BeginExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")", "ILBO0019", SrvcExec_Excep.Message);
				// A new Exception is thrown with the same message and the caught exception as
				// InnerException. Callers see System.Exception at the top and have to look at the
				// inner exception for the original type and stack trace. The "Invalid Service"
				// exception is wrapped the same way, giving two nested exceptions with that
				// message.
				throw new Exception(SrvcExec_Excep.Message, SrvcExec_Excep);
            }
        }
		#endregion ExecuteServices()
	
	}//End of class velleno_u_cdcnaut.cs

	
}
