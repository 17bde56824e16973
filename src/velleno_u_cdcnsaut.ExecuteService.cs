/*
 * Runs one named service for the velleno_u_cdcnsaut screen by lowercasing the name and taking one
 * of five branches: cdcsedrcrsrauthor, cdcsedrcrsrcdcnau, cdcsedrcrsrdelete, cdcsedrcrsrfet or
 * cdcsedrcrsrinit. Each branch sets up the session's service executor with an execution context,
 * then segments, then control-to-field bindings, and runs it either through the base class (when
 * iEDKEIExists is set) or directly. After a successful run the branch passes the executor's last
 * output MTD and the hdnhdnrt_stcontrol value to ctrlState.ProcessState. When bActEx is set,
 * objActEx hooks wrap the call at start, end and on error. An unmatched name goes to the base
 * class with a null executor or fails with Invalid Service, and any exception raised in the try is
 * recorded through FillMessageObject and rethrown wrapped.
 */
using System;
using System.Web;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.RichClient.WebCallout;
using Ramco.Tools.ITKUtility;
namespace alnodex
{
    internal sealed partial  class  velleno_u_cdcnsaut: CILBO
	{
			/// <summary>
			/// Returns the boolean result of whichever execution path ran, so false means the
			/// service reported failure without throwing. For a name that matches no branch it
			/// returns only when iEDKEIExists is set and throws otherwise. Every exception leaves
			/// through the catch as a plain Exception that keeps the original as InnerException.
			/// Matching lowercases the name first, so "CDCSEDRCRSRINIT" and "cdcsedrcrsrinit"
			/// choose the same branch.
			/// </summary>
			protected override bool ExecuteService(String sServiceName)
			{
				// Receives the executor's last output MTD in the matched branch. It is read
				// whether or not the run succeeded, but only a successful run hands it on to
				// ProcessState.
				String outMTD=null ;
				// Starts true so that the else-if guard before direct execution passes. Each
				// branch then overwrites it with the result of the path it ran, and that result is
				// what the method returns.
				bool bReturn = true;

				// Each branch assigns its own string here before it sets up the executor. The
				// cdcsedrcrsrauthor, cdcsedrcrsrcdcnau and cdcsedrcrsrdelete branches pass it to
				// ProcessState as the state argument.
				string orgtopstate= null;
				// The whole method sits in this try, from the start hook through dispatch. Session
				// lookup failures, executor errors, ProcessState errors and the Invalid Service
				// exception therefore all reach the same catch and get a message object before
				// they are rethrown.
				try
				{
					if (bActEx)
					{
						// sServiceName goes in by ref, so the start hook can replace it. The
						// lowercase comparisons below, ProcessState and the catch's message all
						// use whatever value the hook leaves behind.
						objActEx.ExecuteService_Start(ref sServiceName);
					}

            // The session manager is read from the current HTTP session under the key
            // SessionManager. If there is no current context or session, this line throws
            // NullReferenceException. If the entry is missing, the cast yields null and the next
            // line throws instead. Either way the catch records the failure under ILBO0019.
            ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            // This one executor object is set up in place by the matched branch. Each Set call
            // below changes it, so the calls must stay in order: execution context first, then
            // each segment followed by its bindings.
            IServiceExecutor objExecutor = objSessionMgr.GetServiceExecutor();

				// Each branch tests the lowercased name and returns from inside its own block, so
				// at most one branch runs and later tests are skipped. A null sServiceName throws
				// NullReferenceException here, before any branch runs, and goes to the catch.
				// ToLower follows the current culture.
				if(sServiceName.ToLower() == "cdcsedrcrsrauthor") 
				{ 
					// This branch-specific value becomes the state argument of ProcessState after
					// a successful cdcsedrcrsrauthor run.
					orgtopstate= "cdcmainseauthortr";
					// Every branch starts with SetExecutionContext, giving ncdcn, the service
					// name, alnodex and this ILBO name, before any segment or binding call. The
					// same four identifiers, with ncdcn in upper case, are passed again to
					// ProcessState after the run.
					objExecutor.SetExecutionContext("ncdcn","cdcsedrcrsrauthor","alnodex","velleno_u_cdcnsaut");
				 			// SetServiceDataSource calls name no segment, so each binding belongs
				 			// to whichever SetSegmentContext call came just before it. Moving a
				 			// binding past a segment call would move it into that other segment.
				 			objExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.PREVINSTANCE ,false);
			// The arguments are the service field name, the flow attribute, the ILBO, the control
			// ID, the data item within that control, and a last argument. For header controls the
			// control ID and data item are the same string, here hdnauthorizeaccountbasednote
			// given twice.
			objExecutor.SetServiceDataSource("authorizeaccountbasednote",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnauthorizeaccountbasednote","hdnauthorizeaccountbasednote",string.Empty);
			objExecutor.SetServiceDataSource("currency",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbcurrency","cmbcurrency",string.Empty);
			// In _hseg only documentamountto and noteamountfrom pass PAMT as the last argument.
			// Every other _hseg binding passes string.Empty.
			objExecutor.SetServiceDataSource("documentamountto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtdocumentamountto","txtdocumentamountto","PAMT");
			objExecutor.SetServiceDataSource("documenttype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdndocumenttype","hdndocumenttype",string.Empty);
			objExecutor.SetServiceDataSource("drcrnotetype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbdrcrnotetype","cmbdrcrnotetype",string.Empty);
			objExecutor.SetServiceDataSource("fb",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbfb","cmbfb",string.Empty);
			objExecutor.SetServiceDataSource("gentype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbgentype","cmbgentype",string.Empty);
			objExecutor.SetServiceDataSource("guid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnguid","hdnguid",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control1",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control2",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2",string.Empty);
			objExecutor.SetServiceDataSource("hidden3",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3",string.Empty);
			objExecutor.SetServiceDataSource("hidden4",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4",string.Empty);
			objExecutor.SetServiceDataSource("hidden5",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden5","hdnhidden5",string.Empty);
			objExecutor.SetServiceDataSource("noteamountfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnoteamountfrom","txtnoteamountfrom","PAMT");
			objExecutor.SetServiceDataSource("notedatefrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedatefrom","txtnotedatefrom",string.Empty);
			objExecutor.SetServiceDataSource("notedateto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedateto","txtnotedateto",string.Empty);
			objExecutor.SetServiceDataSource("notenumber",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumber","txtnotenumber",string.Empty);
			objExecutor.SetServiceDataSource("notenumberfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberfrom","txtnotenumberfrom",string.Empty);
			objExecutor.SetServiceDataSource("notenumberto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberto","txtnotenumberto",string.Empty);
			objExecutor.SetServiceDataSource("notetypeenn",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn",string.Empty);
			objExecutor.SetServiceDataSource("ouinstid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnouinstid","hdnouinstid",string.Empty);
			objExecutor.SetServiceDataSource("timestamp",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp",string.Empty);
			objExecutor.SetServiceDataSource("useridentity",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtuseridentity","txtuseridentity",string.Empty);
			objExecutor.SetServiceDataSource("wfdockey",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwfdockey","hdnwfdockey",string.Empty);
			objExecutor.SetServiceDataSource("wforgunit",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwforgunit","hdnwforgunit",string.Empty);
				 			// le__hdrseg binds the ITK controls to service fields of the same
				 			// name. Only the four numeric ones carry a last argument, ITKPR_1 to
				 			// ITKPR_4, and each number matches its field's suffix.
				 			objExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_01","itk_date_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_02","itk_date_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_01","itk_datetime_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_02","itk_datetime_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_longtext_01","itk_longtext_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_01","itk_numeric_01","ITKPR_1");
			objExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_02","itk_numeric_02","ITKPR_2");
			objExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_03","itk_numeric_03","ITKPR_3");
			objExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_04","itk_numeric_04","ITKPR_4");
			objExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_01","itk_text_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_02","itk_text_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_03","itk_text_03",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_04","itk_text_04",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_05","itk_text_05",string.Empty);
				 			// mlsearml is a grid segment, registered with the third argument true
				 			// like mlsearmlout. Its bindings point at the mlmlsearchresults
				 			// control, with a column number as the data item. For example:
				 			// notetypeml is column 1, notenumberml 3, notedate 4, noteamount 5,
				 			// currencycodeml 6, fbml 8, generationtype 9, the ITK grid texts 10 to
				 			// 12, the ITK grid date 13 and the ITK grid numerics 14 and 15.
				 			// Columns 2 and 7 are not bound.
				 			objExecutor.SetSegmentContext("mlsearml","2",true,FlowAttribute.CURRENTINSTANCE  ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			// modeflag is the only grid binding whose data item is a name rather than a column
			// number. It appears only in this CURRENTINSTANCE set, which has fourteen bindings;
			// the POSTINSTANCE set below has the other thirteen.
			objExecutor.SetServiceDataSource("modeflag",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","modeflag",string.Empty);
			// Like the header amounts, noteamount carries PAMT. The two grid numerics carry
			// ITKPR_G1 and ITKPR_G2, which differ from the ITKPR_n used in the header.
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// mlsearmlout binds the same mlmlsearchresults columns with
				 			// POSTINSTANCE, so one grid control is registered under two segments.
				 			// Each field has the same column number in both sets, so a column
				 			// change has to be made in both.
				 			objExecutor.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.POSTINSTANCE ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// plf_state_segment binds hdnrt_stcontrol to the hdnhdnrt_stcontrol
				 			// control. ProcessState reads the value of that same control after a
				 			// successful run.
				 			objExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
			// execute service
				if(iEDKEIExists)
				{
					// With iEDKEIExists set, the configured executor and the service name are
					// handed to the base class, and its boolean result replaces bReturn.
					bReturn = base.ExecuteService(objExecutor, sServiceName);
				}
				else if(bReturn)
				{
					// bReturn is still true here, so this path runs exactly when iEDKEIExists is
					// false. The executor's own result becomes the method's return value.
					bReturn = objExecutor.ExecuteService();
				}

					// The output MTD is fetched even after a false result, so outMTD holds
					// whatever the executor reports for the last run.
					outMTD= objExecutor.GetLastOutMTD();  
					// On success ProcessState receives NCDCN, alnodex, this ILBO, the output MTD,
					// the service name as the start hook left it, this branch's orgtopstate and
					// the current hdnhdnrt_stcontrol value. A false result skips the call.
					if (bReturn==true)
					{	 
						//logic to update ControlState
						ctrlState.ProcessState("NCDCN",  "alnodex", "velleno_u_cdcnsaut", outMTD, sServiceName, orgtopstate, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The end hook runs after both true and false results, but not after an
					// exception, because an exception goes straight to the catch and never reaches
					// this line.
					if (bActEx)
					{
						objActEx.ExecuteService_End(ref sServiceName);
					}
				// Returning here stops the later name tests. A false result comes back with no
				// message object, which only the exception path records.
				return bReturn;
		  }
				// The cdcsedrcrsrcdcnau branch binds exactly the same segments and fields as
				// cdcsedrcrsrauthor. It differs only in the service name given to
				// SetExecutionContext and in the orgtopstate value.
				if(sServiceName.ToLower() == "cdcsedrcrsrcdcnau") 
				{ 
					// After a successful run this value, rather than the cdcsedrcrsrauthor one,
					// becomes ProcessState's state argument.
					orgtopstate= "cdcmainsecdcnautr";
					objExecutor.SetExecutionContext("ncdcn","cdcsedrcrsrcdcnau","alnodex","velleno_u_cdcnsaut");
				 			// The _hseg bindings below start with authorizeaccountbasednote and
				 			// end with wforgunit, as in the cdcsedrcrsrauthor branch. An edit to a
				 			// header field in one of these two branches has to be matched in the
				 			// other to keep them identical.
				 			objExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("authorizeaccountbasednote",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnauthorizeaccountbasednote","hdnauthorizeaccountbasednote",string.Empty);
			objExecutor.SetServiceDataSource("currency",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbcurrency","cmbcurrency",string.Empty);
			objExecutor.SetServiceDataSource("documentamountto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtdocumentamountto","txtdocumentamountto","PAMT");
			objExecutor.SetServiceDataSource("documenttype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdndocumenttype","hdndocumenttype",string.Empty);
			objExecutor.SetServiceDataSource("drcrnotetype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbdrcrnotetype","cmbdrcrnotetype",string.Empty);
			objExecutor.SetServiceDataSource("fb",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbfb","cmbfb",string.Empty);
			objExecutor.SetServiceDataSource("gentype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbgentype","cmbgentype",string.Empty);
			objExecutor.SetServiceDataSource("guid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnguid","hdnguid",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control1",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control2",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2",string.Empty);
			objExecutor.SetServiceDataSource("hidden3",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3",string.Empty);
			objExecutor.SetServiceDataSource("hidden4",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4",string.Empty);
			objExecutor.SetServiceDataSource("hidden5",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden5","hdnhidden5",string.Empty);
			objExecutor.SetServiceDataSource("noteamountfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnoteamountfrom","txtnoteamountfrom","PAMT");
			objExecutor.SetServiceDataSource("notedatefrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedatefrom","txtnotedatefrom",string.Empty);
			objExecutor.SetServiceDataSource("notedateto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedateto","txtnotedateto",string.Empty);
			objExecutor.SetServiceDataSource("notenumber",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumber","txtnotenumber",string.Empty);
			objExecutor.SetServiceDataSource("notenumberfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberfrom","txtnotenumberfrom",string.Empty);
			objExecutor.SetServiceDataSource("notenumberto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberto","txtnotenumberto",string.Empty);
			objExecutor.SetServiceDataSource("notetypeenn",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn",string.Empty);
			objExecutor.SetServiceDataSource("ouinstid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnouinstid","hdnouinstid",string.Empty);
			objExecutor.SetServiceDataSource("timestamp",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp",string.Empty);
			objExecutor.SetServiceDataSource("useridentity",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtuseridentity","txtuseridentity",string.Empty);
			objExecutor.SetServiceDataSource("wfdockey",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwfdockey","hdnwfdockey",string.Empty);
			objExecutor.SetServiceDataSource("wforgunit",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwforgunit","hdnwforgunit",string.Empty);
				 			objExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_01","itk_date_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_02","itk_date_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_01","itk_datetime_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_02","itk_datetime_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_longtext_01","itk_longtext_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_01","itk_numeric_01","ITKPR_1");
			objExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_02","itk_numeric_02","ITKPR_2");
			objExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_03","itk_numeric_03","ITKPR_3");
			objExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_04","itk_numeric_04","ITKPR_4");
			objExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_01","itk_text_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_02","itk_text_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_03","itk_text_03",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_04","itk_text_04",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_05","itk_text_05",string.Empty);
				 			// The grid input set again holds fourteen bindings, including
				 			// modeflag, on mlmlsearchresults.
				 			objExecutor.SetSegmentContext("mlsearml","2",true,FlowAttribute.CURRENTINSTANCE  ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("modeflag",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","modeflag",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// As in the other branches, the output grid set repeats the input
				 			// columns without modeflag.
				 			objExecutor.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.POSTINSTANCE ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// The state control binding closes the setup. It must stay after the
				 			// grid bindings, or those bindings would be attached to
				 			// plf_state_segment instead.
				 			objExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
			// execute service
				if(iEDKEIExists)
				{
					// Same base-class path as in the other branches. iEDKEIExists is read once per
					// branch, and its value decides the path for this call.
					bReturn = base.ExecuteService(objExecutor, sServiceName);
				}
				else if(bReturn)
				{
					// Direct execution uses the executor set up just above, with this branch's
					// service name.
					bReturn = objExecutor.ExecuteService();
				}

					// The MTD is read from the same executor after the run, so it belongs to
					// cdcsedrcrsrcdcnau.
					outMTD= objExecutor.GetLastOutMTD();  
					// As in the other branches, only a true result reaches ProcessState, here with
					// cdcmainsecdcnautr as the state argument.
					if (bReturn==true)
					{	 
						//logic to update ControlState
						ctrlState.ProcessState("NCDCN",  "alnodex", "velleno_u_cdcnsaut", outMTD, sServiceName, orgtopstate, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (bActEx)
					{
						// The end hook gets the service name by ref, so it may change the local
						// value, but nothing after it in this branch reads that value again.
						objActEx.ExecuteService_End(ref sServiceName);
					}
				// This branch's result is returned, and the catch is bypassed when nothing threw.
				return bReturn;
		  }
				// The cdcsedrcrsrdelete branch follows the cdcsedrcrsrauthor layout, except that
				// its _hseg has no authorizeaccountbasednote binding and starts at currency.
				if(sServiceName.ToLower() == "cdcsedrcrsrdelete") 
				{ 
					// After a successful delete, ProcessState receives cdcmainsedeletetr as its
					// state argument.
					orgtopstate= "cdcmainsedeletetr";
					objExecutor.SetExecutionContext("ncdcn","cdcsedrcrsrdelete","alnodex","velleno_u_cdcnsaut");
				 			// _hseg here binds twenty-four header controls, one fewer than the
				 			// cdcsedrcrsrauthor and cdcsedrcrsrcdcnau branches. The amount fields
				 			// keep PAMT as before.
				 			objExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("currency",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbcurrency","cmbcurrency",string.Empty);
			objExecutor.SetServiceDataSource("documentamountto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtdocumentamountto","txtdocumentamountto","PAMT");
			objExecutor.SetServiceDataSource("documenttype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdndocumenttype","hdndocumenttype",string.Empty);
			objExecutor.SetServiceDataSource("drcrnotetype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbdrcrnotetype","cmbdrcrnotetype",string.Empty);
			objExecutor.SetServiceDataSource("fb",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbfb","cmbfb",string.Empty);
			objExecutor.SetServiceDataSource("gentype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbgentype","cmbgentype",string.Empty);
			objExecutor.SetServiceDataSource("guid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnguid","hdnguid",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control1",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control2",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2",string.Empty);
			objExecutor.SetServiceDataSource("hidden3",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3",string.Empty);
			objExecutor.SetServiceDataSource("hidden4",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4",string.Empty);
			objExecutor.SetServiceDataSource("hidden5",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden5","hdnhidden5",string.Empty);
			objExecutor.SetServiceDataSource("noteamountfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnoteamountfrom","txtnoteamountfrom","PAMT");
			objExecutor.SetServiceDataSource("notedatefrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedatefrom","txtnotedatefrom",string.Empty);
			objExecutor.SetServiceDataSource("notedateto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedateto","txtnotedateto",string.Empty);
			objExecutor.SetServiceDataSource("notenumber",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumber","txtnotenumber",string.Empty);
			objExecutor.SetServiceDataSource("notenumberfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberfrom","txtnotenumberfrom",string.Empty);
			objExecutor.SetServiceDataSource("notenumberto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberto","txtnotenumberto",string.Empty);
			objExecutor.SetServiceDataSource("notetypeenn",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn",string.Empty);
			objExecutor.SetServiceDataSource("ouinstid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnouinstid","hdnouinstid",string.Empty);
			objExecutor.SetServiceDataSource("timestamp",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp",string.Empty);
			objExecutor.SetServiceDataSource("useridentity",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtuseridentity","txtuseridentity",string.Empty);
			objExecutor.SetServiceDataSource("wfdockey",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwfdockey","hdnwfdockey",string.Empty);
			objExecutor.SetServiceDataSource("wforgunit",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwforgunit","hdnwforgunit",string.Empty);
				 			// The ITK header block is the same in every branch, init included,
				 			// with the same names and ITKPR_n arguments.
				 			objExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_01","itk_date_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_02","itk_date_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_01","itk_datetime_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_02","itk_datetime_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_longtext_01","itk_longtext_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_01","itk_numeric_01","ITKPR_1");
			objExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_02","itk_numeric_02","ITKPR_2");
			objExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_03","itk_numeric_03","ITKPR_3");
			objExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_04","itk_numeric_04","ITKPR_4");
			objExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_01","itk_text_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_02","itk_text_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_03","itk_text_03",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_04","itk_text_04",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_05","itk_text_05",string.Empty);
				 			// Delete registers both the input grid segment (with modeflag) and the
				 			// output grid segment, in the same order as the first two branches.
				 			objExecutor.SetSegmentContext("mlsearml","2",true,FlowAttribute.CURRENTINSTANCE  ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("modeflag",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","modeflag",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.CURRENTINSTANCE  ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			objExecutor.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.POSTINSTANCE ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// plf_state_segment comes last in this branch too, so hdnrt_stcontrol
				 			// is bound under it.
				 			objExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
			// execute service
				if(iEDKEIExists)
				{
					// With iEDKEIExists set, the base class receives the executor set up for
					// delete.
					bReturn = base.ExecuteService(objExecutor, sServiceName);
				}
				else if(bReturn)
				{
					// Otherwise the executor runs directly, and its result decides whether
					// ProcessState runs.
					bReturn = objExecutor.ExecuteService();
				}

					// The MTD read here is what ProcessState receives for the delete service.
					outMTD= objExecutor.GetLastOutMTD();  
					// A true result triggers ProcessState with cdcmainsedeletetr; a false result
					// leaves the call out.
					if (bReturn==true)
					{	 
						//logic to update ControlState
						ctrlState.ProcessState("NCDCN",  "alnodex", "velleno_u_cdcnsaut", outMTD, sServiceName, orgtopstate, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (bActEx)
					{
						// Reached after both results, so any post-processing in the hook sees
						// failed runs as well as successful ones.
						objActEx.ExecuteService_End(ref sServiceName);
					}
				// Returns the delete result; later branches are not tested.
				return bReturn;
		  }
				// The cdcsedrcrsrfet branch keeps the _hseg, le__hdrseg and plf_state_segment
				// layout, but registers only the output grid segment mlsearmlout and no
				// CURRENTINSTANCE grid set.
				if(sServiceName.ToLower() == "cdcsedrcrsrfet") 
				{ 
					orgtopstate= "cdcmainsefth";
					objExecutor.SetExecutionContext("ncdcn","cdcsedrcrsrfet","alnodex","velleno_u_cdcnsaut");
				 			// The _hseg bindings include authorizeaccountbasednote, as in the
				 			// first two branches.
				 			objExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("authorizeaccountbasednote",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnauthorizeaccountbasednote","hdnauthorizeaccountbasednote",string.Empty);
			objExecutor.SetServiceDataSource("currency",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbcurrency","cmbcurrency",string.Empty);
			objExecutor.SetServiceDataSource("documentamountto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtdocumentamountto","txtdocumentamountto","PAMT");
			objExecutor.SetServiceDataSource("documenttype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdndocumenttype","hdndocumenttype",string.Empty);
			objExecutor.SetServiceDataSource("drcrnotetype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbdrcrnotetype","cmbdrcrnotetype",string.Empty);
			objExecutor.SetServiceDataSource("fb",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbfb","cmbfb",string.Empty);
			objExecutor.SetServiceDataSource("gentype",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbgentype","cmbgentype",string.Empty);
			objExecutor.SetServiceDataSource("guid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnguid","hdnguid",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control1",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control1","hdnhidden_control1",string.Empty);
			objExecutor.SetServiceDataSource("hidden_control2",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden_control2","hdnhidden_control2",string.Empty);
			objExecutor.SetServiceDataSource("hidden3",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden3","hdnhidden3",string.Empty);
			objExecutor.SetServiceDataSource("hidden4",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden4","hdnhidden4",string.Empty);
			objExecutor.SetServiceDataSource("hidden5",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhidden5","hdnhidden5",string.Empty);
			// The amount fields carry PAMT, as in the other branches.
			objExecutor.SetServiceDataSource("noteamountfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnoteamountfrom","txtnoteamountfrom","PAMT");
			objExecutor.SetServiceDataSource("notedatefrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedatefrom","txtnotedatefrom",string.Empty);
			objExecutor.SetServiceDataSource("notedateto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotedateto","txtnotedateto",string.Empty);
			objExecutor.SetServiceDataSource("notenumber",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumber","txtnotenumber",string.Empty);
			objExecutor.SetServiceDataSource("notenumberfrom",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberfrom","txtnotenumberfrom",string.Empty);
			objExecutor.SetServiceDataSource("notenumberto",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtnotenumberto","txtnotenumberto",string.Empty);
			objExecutor.SetServiceDataSource("notetypeenn",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn",string.Empty);
			objExecutor.SetServiceDataSource("ouinstid",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnouinstid","hdnouinstid",string.Empty);
			objExecutor.SetServiceDataSource("timestamp",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdntimestamp","hdntimestamp",string.Empty);
			objExecutor.SetServiceDataSource("useridout",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","txtuseridentity","txtuseridentity",string.Empty);
			objExecutor.SetServiceDataSource("wfdockey",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwfdockey","hdnwfdockey",string.Empty);
			objExecutor.SetServiceDataSource("wforgunit",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnwforgunit","hdnwforgunit",string.Empty);
				 			objExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_01","itk_date_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_02","itk_date_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_01","itk_datetime_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_02","itk_datetime_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_longtext_01","itk_longtext_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_01","itk_numeric_01","ITKPR_1");
			objExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_02","itk_numeric_02","ITKPR_2");
			objExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_03","itk_numeric_03","ITKPR_3");
			objExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_04","itk_numeric_04","ITKPR_4");
			objExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_01","itk_text_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_02","itk_text_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_03","itk_text_03",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_04","itk_text_04",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_05","itk_text_05",string.Empty);
				 			// Only the POSTINSTANCE grid set is configured for this service. No
				 			// mlsearml segment is registered and modeflag has no binding, while
				 			// columns 1 to 15 keep the same mapping as elsewhere.
				 			objExecutor.SetSegmentContext("mlsearmlout","2",true,FlowAttribute.POSTINSTANCE ,false);
			objExecutor.SetServiceDataSource("currencycodeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","6",string.Empty);
			objExecutor.SetServiceDataSource("fbml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","8",string.Empty);
			objExecutor.SetServiceDataSource("generationtype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","9",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_date_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","13",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","14","ITKPR_G1");
			objExecutor.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","15","ITKPR_G2");
			objExecutor.SetServiceDataSource("itk_grid_text_01",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","10",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_02",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","11",string.Empty);
			objExecutor.SetServiceDataSource("itk_grid_text_03",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","12",string.Empty);
			objExecutor.SetServiceDataSource("noteamount",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","5","PAMT");
			objExecutor.SetServiceDataSource("notedate",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","4",string.Empty);
			objExecutor.SetServiceDataSource("notenumberml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","3",string.Empty);
			objExecutor.SetServiceDataSource("notetypeml",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","mlmlsearchresults","1",string.Empty);
				 			// The state segment follows the output grid set directly, since no
				 			// input grid set comes between them here.
				 			objExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
			// execute service
				if(iEDKEIExists)
				{
					// The base-class path gets the executor with only the output grid registered.
					bReturn = base.ExecuteService(objExecutor, sServiceName);
				}
				else if(bReturn)
				{
					// Direct execution follows the same rule as in the other branches: it runs
					// only when iEDKEIExists is false.
					bReturn = objExecutor.ExecuteService();
				}

					// This MTD is passed to ProcessState together with the fixed state string
					// below.
					outMTD= objExecutor.GetLastOutMTD();  
					// Fetch passes "tskstdscreeninit" rather than the value it assigned to
					// orgtopstate.
					if (bReturn==true)
					{	 
						//logic to update ControlState
						ctrlState.ProcessState("NCDCN",  "alnodex", "velleno_u_cdcnsaut", outMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The end hook runs for the fetch service after both results, as in the other
					// branches.
					if (bActEx)
					{
						objActEx.ExecuteService_End(ref sServiceName);
					}
				// Returns the fetch result.
				return bReturn;
		  }
				// The cdcsedrcrsrinit branch is built differently. It has no _hseg, grid or
				// plf_state_segment. Instead each of the five combos (currency, drcrnotetype, fb,
				// gentype, notetypeenn) gets its own one-binding segment, registered with
				// POSTINSTANCE and both boolean arguments true. It also includes the same
				// le__hdrseg ITK block as the other services.
				if(sServiceName.ToLower() == "cdcsedrcrsrinit") 
				{ 
					orgtopstate= "cdcmainseinit";
					// The execution context is set first here too, with cdcsedrcrsrinit as the
					// service name.
					objExecutor.SetExecutionContext("ncdcn","cdcsedrcrsrinit","alnodex","velleno_u_cdcnsaut");
				 			// Each combo segment holds one binding whose control ID and data item
				 			// are both the combo's control name, for example the currency field
				 			// bound to cmbcurrency.
				 			objExecutor.SetSegmentContext("currencbseg","1",true,FlowAttribute.POSTINSTANCE ,true);
			objExecutor.SetServiceDataSource("currency",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","cmbcurrency","cmbcurrency",string.Empty);
				 			objExecutor.SetSegmentContext("drcrnocbseg","1",true,FlowAttribute.POSTINSTANCE ,true);
			objExecutor.SetServiceDataSource("drcrnotetype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","cmbdrcrnotetype","cmbdrcrnotetype",string.Empty);
				 			// The fb combo segment is named fb1cbseg, while its binding uses the
				 			// field fb and the control cmbfb.
				 			objExecutor.SetSegmentContext("fb1cbseg","1",true,FlowAttribute.POSTINSTANCE ,true);
			objExecutor.SetServiceDataSource("fb",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","cmbfb","cmbfb",string.Empty);
				 			objExecutor.SetSegmentContext("gentypcbseg","1",true,FlowAttribute.POSTINSTANCE ,true);
			objExecutor.SetServiceDataSource("gentype",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","cmbgentype","cmbgentype",string.Empty);
				 			// le__hdrseg sits between the gentype and notetypeenn combo segments.
				 			// Bindings follow the most recent segment call, so notetypeenn needs
				 			// its own notetycbseg call after the ITK block.
				 			objExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.PREVINSTANCE ,false);
			objExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_01","itk_date_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_date_02","itk_date_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_01","itk_datetime_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_datetime_02","itk_datetime_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_longtext_01","itk_longtext_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_01","itk_numeric_01","ITKPR_1");
			objExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_02","itk_numeric_02","ITKPR_2");
			objExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_03","itk_numeric_03","ITKPR_3");
			objExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_numeric_04","itk_numeric_04","ITKPR_4");
			objExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_01","itk_text_01",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_02","itk_text_02",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_03","itk_text_03",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_04","itk_text_04",string.Empty);
			objExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.PREVINSTANCE ,"velleno_u_cdcnsaut","itk_text_05","itk_text_05",string.Empty);
				 			// This is the last segment registered for init, and it holds only the
				 			// notetypeenn combo binding.
				 			objExecutor.SetSegmentContext("notetycbseg","1",true,FlowAttribute.POSTINSTANCE ,true);
			objExecutor.SetServiceDataSource("notetypeenn",FlowAttribute.POSTINSTANCE ,"velleno_u_cdcnsaut","cmbnotetypeenn","cmbnotetypeenn",string.Empty);
			// execute service
				if(iEDKEIExists)
				{
					// The base-class path receives the executor set up with the combo and ITK
					// segments.
					bReturn = base.ExecuteService(objExecutor, sServiceName);
				}
				else if(bReturn)
				{
					// Direct execution runs the combo and ITK setup when iEDKEIExists is false.
					bReturn = objExecutor.ExecuteService();
				}

					// The output MTD is read here whether or not the run succeeded.
					outMTD= objExecutor.GetLastOutMTD();  
					// Like the fetch branch, init passes the literal tskstdscreeninit to
					// ProcessState. Init registers no binding for hdnrt_stcontrol, yet the
					// hdnhdnrt_stcontrol control value is still read for the call.
					if (bReturn==true)
					{	 
						//logic to update ControlState
						ctrlState.ProcessState("NCDCN",  "alnodex", "velleno_u_cdcnsaut", outMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The end hook sees the init service name and runs after both results.
					if (bActEx)
					{
						objActEx.ExecuteService_End(ref sServiceName);
					}
				// Returns the init result. This is the last named branch, so control passes below
				// only when none of the five names matched.
				return bReturn;
		  }
		// Reached only when the lowercased name matched no branch. objExecutor was fetched above
		// but given no context or bindings.
		if (iEDKEIExists)
		{
				// The base class gets the name and a null executor, so it has to handle the name
				// without any setup from this method. Its result is returned directly, without an
				// output MTD read, ProcessState or the end hook.
				return base.ExecuteService(null,sServiceName);
		}
		else
		{
				// Without base handling an unmatched name throws here. For sServiceName "xyz", the
				// catch records the context velleno_u_cdcnsaut : ExecuteService(sServiceName =
				// "xyz") with code ILBO0019 and the text Invalid Service, then rethrows.
				throw new Exception("Invalid Service");
		}

			}
			catch (Exception l__objException)
			{
				if (bActEx)
				{
					// Both arguments go in by ref, so the error hook can rename the service or
					// replace the exception. The message object and the rethrow below use whatever
					// it leaves.
					objActEx.ExecuteService_ErrHdlr(ref  sServiceName, ref  l__objException);
				}
				
				// The context string puts the service name in quotes, the code is always ILBO0019,
				// and the text is the exception's Message. A null name comes out as empty quotes,
				// because string concatenation treats null as empty.
				FillMessageObject("velleno_u_cdcnsaut : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", l__objException.Message);
				// The thrown exception is always a plain System.Exception with the same Message,
				// so callers reach the original exception type and stack only through
				// InnerException.
				throw new Exception(l__objException.Message, l__objException);
			}
		}
	}
}
