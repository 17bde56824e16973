/*
 * Backs one web screen for selecting and authorizing debit and credit notes. The constructor first
 * creates every control object. It then loads dynamic-link and control-extension data and reads
 * the application callout settings, which may load an extension object. Next it records
 * identifying context values and loads the screen definition, and it ends with AddViewInfo
 * followed by InitializeControls. Each phase calls optional extension hooks at its start and end,
 * and all hooks share the htContextItems dictionary by reference. ResetControls clears every
 * control and then runs InitializeControls again, and Clear releases the control state and link
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;

namespace alnodex
{
	//
	// The class for the invoke ILBO velleno_u_cdcnsaut.
	//
	[Serializable]
	internal sealed partial class velleno_u_cdcnsaut : CILBO
	{
		/// <summary>
		/// Extension object created by reflection in the constructor; every call to it in this
		/// class is guarded by bActEx, which is true only when creation succeeded, so it may stay
		/// null safely.
		/// </summary>
		private Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx = null;

		/// <summary>
		/// Used only inside the constructor to read the callout settings and disposed immediately
		/// afterwards.
		/// </summary>
		private Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut;
		/// <summary>
		/// True only when the first character of the callout details is "y" in either case and the
		/// extension instance was created without an exception.
		/// </summary>
		private bool bActEx = false;
		/// <summary>
		/// Set from the second character of the callout details, compared case-insensitively with
		/// "y".
		/// </summary>
		private bool bClientEx = false;
        private Plf.Ui.Ramco.Utility.EzReport oReportCtrl = null;
		/// <summary>
		/// Created in the constructor and released, then set to null, by Clear.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState = null;
		private Plf.Ui.Ramco.Utility.CustomURL oCustomURL;
		private Plf.Ui.Ramco.Utility.ControlExtensions oCE;
	    /// <summary>
	    /// Holds the result of InitializeCETable for this component, activity and screen.
	    /// </summary>
	    private bool bCE = false;
	    private Plf.Ui.Ramco.Utility.DynamicLink oDlink;
	    /// <summary>
	    /// Holds the result of InitializeLinkData for the same component, activity and screen
	    /// triple.
	    /// </summary>
	    private bool bLink = false;

		//
		// Constructor
		//
		public velleno_u_cdcnsaut() : base()
		{
          // Every control object must exist before AddViewInfo and InitializeControls run at the
          // end of the constructor, because both dereference these fields without null checks.
          m_conrvwrt_cctxt_component = new Edit();
          m_conrvwrt_cctxt_ou = new Edit();
          m_conrvwrt_lctxt_ou = new Edit();
          m_contxtreportid = new Edit();
          m_contxtreportparamvalue = new Edit();
          m_contxtreportpath = new Edit();
          m_concmbcurrency = new Combo();
          m_concmbdrcrnotetype = new Combo();
          m_concmbfb = new Combo();
          m_concmbgentype = new Combo();
          m_concmbnotetypeenn = new Combo();
          m_conhdnauthorizeaccountbasednote = new Edit();
          m_conhdndocumenttype = new Edit();
          m_conhdnguid = new Edit();
          m_conhdnhdnrt_stcontrol = new Edit();
          m_conhdnhidden_control1 = new Edit();
          m_conhdnhidden_control2 = new Edit();
          m_conhdnhidden3 = new Edit();
          m_conhdnhidden4 = new Edit();
          m_conhdnhidden5 = new Edit();
          m_conhdnouinstid = new Edit();
          m_conhdntimestamp = new Edit();
          m_conhdnwfdockey = new Edit();
          m_conhdnwforgunit = new Edit();
          m_conitk_date_01 = new Edit();
          m_conitk_date_02 = new Edit();
          m_conitk_datetime_01 = new Edit();
          m_conitk_datetime_02 = new Edit();
          m_conitk_longtext_01 = new Edit();
          m_conitk_numeric_01 = new Edit();
          m_conitk_numeric_02 = new Edit();
          m_conitk_numeric_03 = new Edit();
          m_conitk_numeric_04 = new Edit();
          m_conitk_select_link = new Combo();
          m_conitk_text_01 = new Edit();
          m_conitk_text_02 = new Edit();
          m_conitk_text_03 = new Edit();
          m_conitk_text_04 = new Edit();
          m_conitk_text_05 = new Edit();
          m_conmlmlsearchresults = new Multiline();
          m_contxtdocumentamountto = new Edit();
          m_contxtnoteamountfrom = new Edit();
          m_contxtnotedatefrom = new Edit();
          m_contxtnotedateto = new Edit();
          m_contxtnotenumber = new Edit();
          m_contxtnotenumberfrom = new Edit();
          m_contxtnotenumberto = new Edit();
          m_contxtuseridentity = new Edit();
          // Shared state bag passed by ref to every extension hook, so a hook in one phase can
          // leave values for later phases; it must exist before Constructor_Start is called.
          htContextItems = new Dictionary<string,object>();          
		  plfrt_glv_ctrlpublish = new Edit();
          oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();


			IsPreProcess2 = true;
			IsPreProcess3 = true;

      oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
      // The component code "NCDCN", activity "alnodex" and screen code here are the same triple
      // used for control extensions, callouts, custom URLs and the definition load below.
      bLink = oDlink.InitializeLinkData("NCDCN", "alnodex", "velleno_u_cdcnsaut");
			oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
			bCE = oCE.InitializeCETable("NCDCN", "alnodex", "velleno_u_cdcnsaut", string.Empty);

			string sCallOutDetails = string.Empty;
			oAppCallOut = new Plf.Itk.Ramco.Callout.ApplicationCallOut();
			// The first character of the returned string governs the server-side extension and the
			// second the client flag; for example "yn" gives Substring(0,1) = "y", so loading is
			// attempted, and Substring(1,1) = "n", so bClientEx stays false.
			sCallOutDetails = oAppCallOut.GetApplicationCallOut("NCDCN", "alnodex", string.Empty, "velleno_u_cdcnsaut", 0, null);
			if (!string.IsNullOrEmpty(sCallOutDetails))
			{
			    // The case-insensitive compare makes "Y" and "y" equivalent.
			    if (string.Compare(sCallOutDetails.Substring(0, 1), "y", true) == 0)
				{
					bActEx = true;
					try
					{
						// CreateInstance with an assembly name and type name returns an object
						// handle; Unwrap yields the instance, which is then cast to the callout
						// interface.
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut)System.Activator.CreateInstance(
						"alnodex_",
						"alnodex_.velleno_u_cdcnsaut").Unwrap();
					}
					catch (Exception)
					{
						// Any failure here, whether loading, creating or casting, is swallowed and
						// the screen continues without the extension.
						bActEx = false;
					}
				}
			    if (string.Compare(sCallOutDetails.Substring(1, 1), "y", true) == 0)
                    bClientEx = true;
			}
			// Disposed whether or not any callout details were returned.
			oAppCallOut.Dispose();
			if (bActEx)
				objActEx.Constructor_Start(ref htContextItems);

			try
			{

                ctrlState = new ControlState();
                oReportCtrl = new EzReport();

				if (bActEx)
					objActEx.Constructor_After_AddViewInfo(ref htContextItems);

				if (bActEx)
					objActEx.Constructor_After_InitializeControls(ref htContextItems);

				// Set after the InitializeControls-phase hook and before Constructor_End, so the
				// end hook can read these component, activity and screen identifiers.
				SetContextValue("ICT_COMPONENTNAME", "NCDCN");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "VELLENO Customer Credit Debit Note");
				SetContextValue("ICT_ACTIVITYNAME", "alnodex");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Debit/Credit Note");
				SetContextValue("ICT_ILBOCODE", "velleno_u_cdcnsaut");
				SetContextValue("ICT_ILBODESCRIPTION", "Select Debit/Credit Note");


				if (bActEx)
					objActEx.Constructor_End(ref htContextItems);

				// Requires the session to hold an ISessionManager under "SessionManager"; if it is
				// absent, the cast yields null and GetContextObject throws, which the catch below
				// rethrows.
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();

				oCustomURL = new CustomURL();
				// The context is passed by ref, so IsCustomised may replace or update it.
				oCustomURL.IsCustomised(ref oContext, "NCDCN", "alnodex", "velleno_u_cdcnsaut");

				// The definition is loaded before views and identities are set up, and both of
				// those run last.
				LoadILBODefinition("NCDCN", "alnodex", "velleno_u_cdcnsaut");

				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{				
				// The original exception is kept as the inner exception and its message is reused;
				// unlike the other methods, no message object is filled here.
				throw new Exception(e.Message, e);
			}	
		
		}		
		
		// Declarations for the controls used in Method InitializeControls()
        private Edit m_conrvwrt_cctxt_component;
        private Edit m_conrvwrt_cctxt_ou;
        private Edit m_conrvwrt_lctxt_ou;
        private Edit m_contxtreportid;
        private Edit m_contxtreportparamvalue;
        private Edit m_contxtreportpath;
        private Combo m_concmbcurrency;
        private Combo m_concmbdrcrnotetype;
        private Combo m_concmbfb;
        private Combo m_concmbgentype;
        private Combo m_concmbnotetypeenn;
        private Edit m_conhdnauthorizeaccountbasednote;
        private Edit m_conhdndocumenttype;
        private Edit m_conhdnguid;
        private Edit m_conhdnhdnrt_stcontrol;
        private Edit m_conhdnhidden_control1;
        private Edit m_conhdnhidden_control2;
        private Edit m_conhdnhidden3;
        private Edit m_conhdnhidden4;
        private Edit m_conhdnhidden5;
        private Edit m_conhdnouinstid;
        private Edit m_conhdntimestamp;
        private Edit m_conhdnwfdockey;
        private Edit m_conhdnwforgunit;
        private Edit m_conitk_date_01;
        private Edit m_conitk_date_02;
        private Edit m_conitk_datetime_01;
        private Edit m_conitk_datetime_02;
        private Edit m_conitk_longtext_01;
        private Edit m_conitk_numeric_01;
        private Edit m_conitk_numeric_02;
        private Edit m_conitk_numeric_03;
        private Edit m_conitk_numeric_04;
        private Combo m_conitk_select_link;
        private Edit m_conitk_text_01;
        private Edit m_conitk_text_02;
        private Edit m_conitk_text_03;
        private Edit m_conitk_text_04;
        private Edit m_conitk_text_05;
        private Multiline m_conmlmlsearchresults;
        private Edit m_contxtdocumentamountto;
        private Edit m_contxtnoteamountfrom;
        private Edit m_contxtnotedatefrom;
        private Edit m_contxtnotedateto;
        private Edit m_contxtnotenumber;
        private Edit m_contxtnotenumberfrom;
        private Edit m_contxtnotenumberto;
        private Edit m_contxtuseridentity;
        /// <summary>
        /// No access modifier is given, so this field is private by default like the others.
        /// </summary>
        Dictionary<string, object> htContextItems; 
        private global::Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish;
        private global::Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;
		
		/// <summary>
		/// Null checks plus resetting to null make a second call a no-op; controls and the
		/// extension object are left untouched.
		/// </summary>
		public void Clear()
		{

          if (ctrlState != null)
          {
            ctrlState.Clear();
            ctrlState = null;
          }

          if (oDlink != null)
          {
              oDlink.Clear();
              oDlink = null;
          }
		}

		//
		// Initialize the controls in the ILBO.
		//
		private void InitializeControls()
		{
			// The start hook runs outside the try block, so an exception it throws skips the error
			// handler and message below.
			if (bActEx)
				objActEx.InitializeControls_Start(ref htContextItems);

			try
			{
					// Initialize the controls in the ILBO
plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);
// SetIdentity binds each control object to the ID used in the loaded definition; itk_longtext_01
// and itk_text_01 are Edit objects registered as Multiline, and mlmlsearchresults is registered as
// MultiLineList.
m_contxtreportid.SetIdentity("reportid",ControlType.Edit);
m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Edit);
m_contxtreportpath.SetIdentity("reportpath",ControlType.Edit);
m_concmbcurrency.SetIdentity("cmbcurrency",ControlType.Combo);
m_concmbdrcrnotetype.SetIdentity("cmbdrcrnotetype",ControlType.Combo);
m_concmbfb.SetIdentity("cmbfb",ControlType.Combo);
m_concmbgentype.SetIdentity("cmbgentype",ControlType.Combo);
m_concmbnotetypeenn.SetIdentity("cmbnotetypeenn",ControlType.Combo);
m_conhdnauthorizeaccountbasednote.SetIdentity("hdnauthorizeaccountbasednote",ControlType.Edit);
m_conhdndocumenttype.SetIdentity("hdndocumenttype",ControlType.Edit);
m_conhdnguid.SetIdentity("hdnguid",ControlType.Edit);
m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Edit);
m_conhdnhidden_control1.SetIdentity("hdnhidden_control1",ControlType.Edit);
m_conhdnhidden_control2.SetIdentity("hdnhidden_control2",ControlType.Edit);
m_conhdnhidden3.SetIdentity("hdnhidden3",ControlType.Edit);
m_conhdnhidden4.SetIdentity("hdnhidden4",ControlType.Edit);
m_conhdnhidden5.SetIdentity("hdnhidden5",ControlType.Edit);
m_conhdnouinstid.SetIdentity("hdnouinstid",ControlType.Edit);
m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Edit);
m_conhdnwfdockey.SetIdentity("hdnwfdockey",ControlType.Edit);
m_conhdnwforgunit.SetIdentity("hdnwforgunit",ControlType.Edit);
m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Edit);
m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Edit);
m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Edit);
m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Edit);
m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.Multiline);
m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Edit);
m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Edit);
m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Edit);
m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Edit);
m_conitk_select_link.SetIdentity("itk_select_link",ControlType.Combo);
m_conitk_text_01.SetIdentity("itk_text_01",ControlType.Multiline);
m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Edit);
m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Edit);
m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Edit);
m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Edit);
m_conmlmlsearchresults.SetIdentity("mlmlsearchresults",ControlType.MultiLineList);
m_contxtdocumentamountto.SetIdentity("txtdocumentamountto",ControlType.Edit);
m_contxtnoteamountfrom.SetIdentity("txtnoteamountfrom",ControlType.Edit);
m_contxtnotedatefrom.SetIdentity("txtnotedatefrom",ControlType.Edit);
m_contxtnotedateto.SetIdentity("txtnotedateto",ControlType.Edit);
m_contxtnotenumber.SetIdentity("txtnotenumber",ControlType.Edit);
m_contxtnotenumberfrom.SetIdentity("txtnotenumberfrom",ControlType.Edit);
m_contxtnotenumberto.SetIdentity("txtnotenumberto",ControlType.Edit);
m_contxtuseridentity.SetIdentity("txtuseridentity",ControlType.Edit);

				// The base class initialization runs only when the inherited iEDKEIExists flag is
				// set, and only after every control here has its identity.
				if (iEDKEIExists)
					base.InitializeControls();

				if (bActEx)
					objActEx.InitializeControls_End(ref htContextItems);
			}
			catch (Exception e)
			{	
				// The exception is passed by ref, so the message recorded and rethrown below comes
				// from whatever e refers to after the handler returns.
				if (bActEx)
				{
					objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref e);
				}
				// Records the failure under code ILBO0001 with the method name before rethrowing,
				// with the original exception kept as inner.
				FillMessageObject("velleno_u_cdcnsaut : InitializeControls()",
					"ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}
	
		//
		// Reset the controls in the ILBO to their default values.
		//
		public override void ResetControls()
		{
			if (bActEx)
				objActEx.ResetControls_Start(ref htContextItems);

			try
			{
					// Call the Clear() of the controls available in the ILBO
m_contxtreportid.Clear();
// Every control field is cleared, including the publish control, before identities are reapplied.
m_contxtreportparamvalue.Clear();
m_contxtreportpath.Clear();
m_concmbcurrency.Clear();
m_concmbdrcrnotetype.Clear();
m_concmbfb.Clear();
m_concmbgentype.Clear();
m_concmbnotetypeenn.Clear();
m_conhdnauthorizeaccountbasednote.Clear();
m_conhdndocumenttype.Clear();
m_conhdnguid.Clear();
m_conhdnhdnrt_stcontrol.Clear();
m_conhdnhidden_control1.Clear();
m_conhdnhidden_control2.Clear();
m_conhdnhidden3.Clear();
m_conhdnhidden4.Clear();
m_conhdnhidden5.Clear();
m_conhdnouinstid.Clear();
m_conhdntimestamp.Clear();
m_conhdnwfdockey.Clear();
m_conhdnwforgunit.Clear();
m_conitk_date_01.Clear();
m_conitk_date_02.Clear();
m_conitk_datetime_01.Clear();
m_conitk_datetime_02.Clear();
m_conitk_longtext_01.Clear();
m_conitk_numeric_01.Clear();
m_conitk_numeric_02.Clear();
m_conitk_numeric_03.Clear();
m_conitk_numeric_04.Clear();
m_conitk_select_link.Clear();
m_conitk_text_01.Clear();
m_conitk_text_02.Clear();
m_conitk_text_03.Clear();
m_conitk_text_04.Clear();
m_conitk_text_05.Clear();
m_conmlmlsearchresults.Clear();
m_contxtdocumentamountto.Clear();
m_contxtnoteamountfrom.Clear();
m_contxtnotedatefrom.Clear();
m_contxtnotedateto.Clear();
m_contxtnotenumber.Clear();
m_contxtnotenumberfrom.Clear();
m_contxtnotenumberto.Clear();
m_contxtuseridentity.Clear();
plfrt_glv_ctrlpublish.Clear();

				// Reapplies control identities after clearing, which means InitializeControls' own
				// start and end hooks fire nested inside this method's hooks. If it fails, the
				// error is recorded as ILBO0001 there and again as ILBO0002 here.
				InitializeControls();

				if (bActEx)
					objActEx.ResetControls_End(ref htContextItems);
			}
			catch (Exception e)
			{	
				if (bActEx)
				{
					// Same by-ref pattern as InitializeControls: the handler may swap the
					// exception before it is recorded and rethrown.
					objActEx.ResetControls_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("velleno_u_cdcnsaut : ResetControls()",
					"ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		//
		// Add the view information for the controls in the ILBO.
		//
		private void AddViewInfo()
		{
	
			if (bActEx)
				objActEx.AddViewInfo_Start(ref htContextItems);

			try
			{				
				// The session context supplies the precision values for the numeric views below.
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();

			//
			// AddView for the controls of the ILBO
			m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
			// The boolean argument is false for the three report views, the hidden select-link
			// view, the three rvwrt context views and the publish view, and true for all others.
			// The last argument carries a precision only for numeric views.
			m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
			m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
			m_concmbcurrency.AddView("cmbcurrency", true, "char", string.Empty, string.Empty);
			m_concmbdrcrnotetype.AddView("cmbdrcrnotetype", true, "char", string.Empty, string.Empty);
			m_concmbfb.AddView("cmbfb", true, "char", string.Empty, string.Empty);
			m_concmbgentype.AddView("cmbgentype", true, "char", string.Empty, string.Empty);
			m_concmbnotetypeenn.AddView("cmbnotetypeenn", true, "char", string.Empty, string.Empty);
			m_conhdnauthorizeaccountbasednote.AddView("hdnauthorizeaccountbasednote", true, "char", string.Empty, string.Empty);
			m_conhdndocumenttype.AddView("hdndocumenttype", true, "char", string.Empty, string.Empty);
			m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
			m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
			m_conhdnhidden_control1.AddView("hdnhidden_control1", true, "char", string.Empty, string.Empty);
			m_conhdnhidden_control2.AddView("hdnhidden_control2", true, "char", string.Empty, string.Empty);
			m_conhdnhidden3.AddView("hdnhidden3", true, "char", string.Empty, string.Empty);
			m_conhdnhidden4.AddView("hdnhidden4", true, "char", string.Empty, string.Empty);
			m_conhdnhidden5.AddView("hdnhidden5", true, "char", string.Empty, string.Empty);
			// The OU instance, timestamp and workflow org unit hidden fields use the "integer"
			// type, while the other hidden fields use "char".
			m_conhdnouinstid.AddView("hdnouinstid", true, "integer", string.Empty, string.Empty);
			m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
			m_conhdnwfdockey.AddView("hdnwfdockey", true, "char", string.Empty, string.Empty);
			m_conhdnwforgunit.AddView("hdnwforgunit", true, "integer", string.Empty, string.Empty);
			m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
			m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
			m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
			m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
			m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
			// Each generic numeric field takes its own precision key from the context; a
			// non-string value there would fail the cast and surface as ILBO0003.
			m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
			m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
			m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
			m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
			m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
			// The select-link combo is given a second view, itk_select_link_hv, in addition to its
			// main view.
			m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
			m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
			m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
			m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
			m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
			m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
			// Grid columns are keyed by number strings. Each AddView is followed by
			// SetColumnProperties for the same key: columns 1, 3, 4, 5, 6, 8 and 9 are
			// displayonly, and columns 10 to 15 are editbox.
			m_conmlmlsearchresults.AddView("1", true, "char", string.Empty, string.Empty);
			// The grid holds 15 rows per page and shows 5 at a time.
			m_conmlmlsearchresults.SetPageRowCount(15);
			m_conmlmlsearchresults.SetVisibleRowCount(5);
			m_conmlmlsearchresults.SetColumnProperties("1", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("10", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("10", "editbox", string.Empty);
			m_conmlmlsearchresults.AddView("11", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("11", "editbox", string.Empty);
			m_conmlmlsearchresults.AddView("12", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("12", "editbox", string.Empty);
			m_conmlmlsearchresults.AddView("13", true, "date", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("13", "editbox", string.Empty);
			// Editable numeric columns 14 and 15 use the G1 and G2 precision keys, while display
			// column 5 uses SCT_PAMT_PRECISION.
			m_conmlmlsearchresults.AddView("14", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
			m_conmlmlsearchresults.SetColumnProperties("14", "editbox", string.Empty);
			m_conmlmlsearchresults.AddView("15", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
			m_conmlmlsearchresults.SetColumnProperties("15", "editbox", string.Empty);
			m_conmlmlsearchresults.AddView("3", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("3", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("4", true, "date", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("4", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("5", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
			m_conmlmlsearchresults.SetColumnProperties("5", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("6", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("6", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("8", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("8", "displayonly", string.Empty);
			m_conmlmlsearchresults.AddView("9", true, "char", string.Empty, string.Empty);
			m_conmlmlsearchresults.SetColumnProperties("9", "displayonly", string.Empty);
			// Both amount filters share the SCT_PAMT_PRECISION key with grid column 5, so they
			// format amounts the same way.
			m_contxtdocumentamountto.AddView("txtdocumentamountto", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
			m_contxtnoteamountfrom.AddView("txtnoteamountfrom", true, "numeric", string.Empty, (string)oContext.GetContextValue("SCT_PAMT_PRECISION"));
			m_contxtnotedatefrom.AddView("txtnotedatefrom", true, "date", string.Empty, string.Empty);
			m_contxtnotedateto.AddView("txtnotedateto", true, "date", string.Empty, string.Empty);
			m_contxtnotenumber.AddView("txtnotenumber", true, "char", string.Empty, string.Empty);
			m_contxtnotenumberfrom.AddView("txtnotenumberfrom", true, "char", string.Empty, string.Empty);
			m_contxtnotenumberto.AddView("txtnotenumberto", true, "char", string.Empty, string.Empty);
			m_contxtuseridentity.AddView("txtuseridentity", true, "char", string.Empty, string.Empty);
			m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
			m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
			m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);

				// The base class views are added only when iEDKEIExists is set, and before the
				// publish control's view.
				if (iEDKEIExists)
					base.AddViewInfo();
			plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
				
				// Both end-of-phase hooks receive the session manager and context by ref, so an
				// extension can read or replace them.
				if (bActEx)
					objActEx.AddViewInfo_After_Context(ref htContextItems, ref oSessionManager, ref oContext);

				if (bActEx)
					objActEx.AddViewInfo_End(ref htContextItems, ref oSessionManager, ref oContext);
			}
			catch (Exception e)
			{
				// No extension error hook runs in this method, unlike InitializeControls and
				// ResetControls; the failure is recorded as ILBO0003 and rethrown.
				FillMessageObject("velleno_u_cdcnsaut : AddViewInfo()",
					"ILBO0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		    
	}
}
