/*
 * Builds and manages the server-side page object for authorizing a debit or credit note. The
 * constructor creates one control object per field and reads callout settings to decide whether an
 * optional extension object is loaded. It then records component and activity identifiers in the
 * context, loads the page definition and gives each control its identity. When the extension is
 * present, its hooks run at the start and end of the constructor, InitializeControls and
 * ResetControls, and all of them share the htContextItems dictionary by reference. ResetControls
 * empties the controls and then calls InitializeControls again, and Clear releases the
 * control-state and dynamic-link helpers.
 */
namespace alnodex
{
    using System;
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ui.Ramco.Utility;
    using Ramco.VW.RT.Web.Controls;
    using System.Collections.Generic;
    using Ramco.VW.RT.Web.Core;
    using System.Web;
    using Ramco.VW.RT.AsyncResult;
    using System.Runtime.CompilerServices;

    [Serializable]
    internal sealed partial class velleno_u_cdcnaut : CILBO
    {
        /// <summary>
        /// Optional extension object created by reflection in the constructor; every call on it is
        /// guarded by bActEx, so it may stay null when the extension is off.
        /// </summary>
        IIlboCallOut objActEx;
        /// <summary>
        /// Reads the callout settings string in the constructor and is disposed there as soon as
        /// the two flags are derived from it.
        /// </summary>
        ApplicationCallOut oAppCallOut;
        /// <summary>
        /// Set from the first character of the callout settings and reset to false if the extension
        /// instance cannot be created; each hook call on objActEx checks it first.
        /// </summary>
        bool bActEx = false;
        /// <summary>
        /// Set from the second character of the callout settings string.
        /// </summary>
        bool bClientEx = false;

        /// <summary>
        /// Report control created inside the constructor's try block.
        /// </summary>
        EzReport oReportCtrl;
        /// <summary>
        /// Created in the constructor; Clear releases it and sets it to null.
        /// </summary>
        ControlState ctrlState;
        /// <summary>
        /// Used in the constructor to check the page context for customization.
        /// </summary>
        CustomURL oCustomURL;
        ControlExtensions oCE;
        /// <summary>
        /// Holds the result of InitializeCETable for this component, activity and page code.
        /// </summary>
        bool bCE = false;
        /// <summary>
        /// Created in the constructor; Clear releases it and sets it to null.
        /// </summary>
        DynamicLink oDlink;
        /// <summary>
        /// Holds the result of InitializeLinkData for this component, activity and page code.
        /// </summary>
        bool bLink = false;

        /// <summary>
        /// Every control object is created first because InitializeControls, called at the end,
        /// calls SetIdentity on each one and would fail on a null field.
        /// </summary>
        public velleno_u_cdcnaut()
        {
            m_conrvwrt_cctxt_component = new Edit();
            m_conrvwrt_cctxt_ou = new Edit();
            m_conrvwrt_lctxt_ou = new Edit();
            m_contxtreportid = new Edit();
            m_contxtreportparamvalue = new Edit();
            m_contxtreportpath = new Edit();
            m_concmbaccountcode = new Combo();
            m_concmbaddressid = new Combo();
            m_concmbbilltype = new Combo();
            m_concmbcurrency = new Combo();
            m_concmbreceiptmethod = new Combo();
            m_condspaccountdescription = new Edit();
            m_condspcreateddate = new Edit();
            m_condspcreationby = new Edit();
            m_condspcust_code = new Edit();
            m_condspcustomername = new Edit();
            m_condspdoctype = new Edit();
            m_condspdocumentcategory = new Edit();
            m_condspdocumentno = new Edit();
            m_condspexchangerate = new Edit();
            m_condspfinancebook = new Edit();
            m_condspfinancebookdesc = new Edit();
            m_condsplastmodificationby = new Edit();
            m_condsplastmodifieddate = new Edit();
            m_condspnumberingtype = new Edit();
            m_condspolddocumentno = new Edit();
            m_condsppropertyno = new Edit();
            m_condsppurpose = new Edit();
            m_condspreferencecode = new Edit();
            m_condspreferenceinvoiceno = new Edit();
            m_condspschemecode = new Edit();
            m_condspschemename = new Edit();
            m_condspstatus = new Edit();
            m_condsptotalamount = new Edit();
            m_conhdnactivityid = new Edit();
            m_conhdncdcnattnotelnk = new Edit();
            m_conhdncdcnaudcnlnk11 = new Edit();
            m_conhdncdcnaudcnlnk23 = new Edit();
            m_conhdncdcnaudcnlnk3 = new Edit();
            m_conhdncsouinstance = new Edit();
            m_conhdng2cdcnaudcnlnk11a = new Edit();
            m_conhdnguid = new Edit();
            m_conhdnhdnrt_stcontrol = new Edit();
            m_conhdnhidden_control1 = new Edit();
            m_conhdnhidden_control2 = new Edit();
            m_conhdnhidden1 = new Edit();
            m_conhdnhiddencontrol3 = new Edit();
            m_conhdnhiddencontrol4 = new Edit();
            m_conhdnnotenumberhdnhdr = new Edit();
            m_conhdnnotenumberhdnml = new Edit();
            m_conhdnouinstd = new Edit();
            m_conhdntimestamp = new Edit();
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
            m_contxtcomments = new Edit();
            m_contxtcustomernoteamount = new Edit();
            m_contxtcustomernotedate = new Edit();
            m_contxtcustomernoteno = new Edit();
            m_contxtdocumentdate = new Edit();
            m_contxtduedate = new Edit();

            // The shared dictionary must exist before the first extension hook, since each hook
            // receives it by reference and may replace it.
            htContextItems = new Dictionary<string, object>();
            plfrt_glv_ctrlpublish = new Edit();

            oDDTask = new DataDrivenTask();

            /* 
                * Purpose : Parallel Development Methodology
                * IsPreProcess<Number> will introduce the sequence of execution
                * Lowest - High
                */
            IsPreProcess1 = true;
            IsPreProcess2 = true;
            IsPreProcess3 = true;

            // Dynamic Link Start
            oDlink = new DynamicLink();
            // Both helpers use the same component code, activity code and page code that appear
            // throughout this constructor.
            bLink = oDlink.InitializeLinkData("NCDCN", "alnodex", "velleno_u_cdcnaut");
            // Dynamic Link End
            oCE = new ControlExtensions();
            bCE = oCE.InitializeCETable("NCDCN", "alnodex", "velleno_u_cdcnaut", string.Empty); //Ext-DEV-0024

            string sAppCallOut = string.Empty;
            oAppCallOut = new ApplicationCallOut();
            // The returned string is read as flags by position: character 0 turns on the
            // server-side extension and character 1 sets bClientEx; a null or empty result leaves
            // both false.
            sAppCallOut = oAppCallOut.GetApplicationCallOut("NCDCN", "alnodex", string.Empty, "velleno_u_cdcnaut", 0, null);

            if (!string.IsNullOrEmpty(sAppCallOut))
            {
                // The comparison ignores case, so "Y" and "y" both turn the flag on; any other
                // character leaves it false.
                if (string.Compare(sAppCallOut.Substring(0, 1), "y", true) == 0)
                {
                    bActEx = true;
                    try
                    {
                        // Loads type alnodex_.velleno_u_cdcnaut from the assembly named alnodex_
                        // and unwraps the handle. If loading, creating or casting fails, the catch
                        // turns the extension off so the page still loads without it.
                        objActEx = (IIlboCallOut)System.Activator.CreateInstance("alnodex_", "alnodex_.velleno_u_cdcnaut").Unwrap();
                    }
                    catch (Exception)
                    {
                        bActEx = false;
                    }
                }

                if (string.Compare(sAppCallOut.Substring(1, 1), "y", true) == 0)
                {
                    bClientEx = true;
                }
            }

            // The flags are already stored, so the callout reader is disposed before any hook
            // runs.
            oAppCallOut.Dispose();

            if (bActEx)
            {
                // First extension hook; it runs before the try block and may change htContextItems
                // before the rest of construction.
                objActEx.Constructor_Start(ref htContextItems);
            }

            // From here on, any failure surfaces as a new Exception with the same message and the
            // original as its inner exception.
            try
            {
                ctrlState = new ControlState();
                oReportCtrl = new EzReport();

                // This hook, the next one and Constructor_End run in this fixed order. Each is
                // guarded by bActEx and gets the same dictionary by reference.
                if (bActEx)
                {
                    objActEx.Constructor_After_AddViewInfo(ref htContextItems);
                }

                if (bActEx)
                {
                    objActEx.Constructor_After_InitializeControls(ref htContextItems);
                }

                // Records the component, activity and page codes and descriptions as context
                // values before the definition is loaded.
                SetContextValue("ICT_COMPONENTNAME", "NCDCN");
                SetContextValue("ICT_COMPONENTDESCRIPTION", "VELLENO Customer Credit Debit Note");
                SetContextValue("ICT_ACTIVITYNAME", "alnodex");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Debit/Credit Note");
                SetContextValue("ICT_ILBOCODE", "velleno_u_cdcnaut");
                SetContextValue("ICT_ILBODESCRIPTION", "Authorize Debit/Credit Note");

                if (bActEx)
                {
                    objActEx.Constructor_End(ref htContextItems);
                }

                //File Level Customization which was developed via CDEV
                ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // The session manager comes from the current HTTP session under the key
                // "SessionManager", which needs an active HTTP context and session. If the entry
                // is absent, this call throws and the catch below rewraps it.
                IContext pageContext = sessionManager.GetContextObject();
                oCustomURL = new CustomURL();
                // The page context is passed by reference, so IsCustomised can replace the object
                // held in pageContext.
                oCustomURL.IsCustomised(ref pageContext, "NCDCN", "alnodex", "velleno_u_cdcnaut");

                // The order is load the definition, then AddViewInfo, then InitializeControls, so
                // controls get their identities after the page definition is in place.
                LoadILBODefinition("NCDCN", "alnodex", "velleno_u_cdcnaut");

                AddViewInfo();

                // InitializeControls runs its own start and end hooks, so these come after
                // Constructor_End.
                InitializeControls();
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception are kept; callers see a plain
                // Exception, not the original exception type.
                throw new Exception(ex.Message, ex);
            }
        } // Constructor End


        //Start - Code added for releasing objects
        Edit m_conrvwrt_cctxt_component;
        Edit m_conrvwrt_cctxt_ou;
        Edit m_conrvwrt_lctxt_ou;
        Edit m_contxtreportid;
        Edit m_contxtreportparamvalue;
        Edit m_contxtreportpath;
        Combo m_concmbaccountcode;
        Combo m_concmbaddressid;
        Combo m_concmbbilltype;
        Combo m_concmbcurrency;
        Combo m_concmbreceiptmethod;
        Edit m_condspaccountdescription;
        Edit m_condspcreateddate;
        Edit m_condspcreationby;
        Edit m_condspcust_code;
        Edit m_condspcustomername;
        Edit m_condspdoctype;
        Edit m_condspdocumentcategory;
        Edit m_condspdocumentno;
        Edit m_condspexchangerate;
        Edit m_condspfinancebook;
        Edit m_condspfinancebookdesc;
        Edit m_condsplastmodificationby;
        Edit m_condsplastmodifieddate;
        Edit m_condspnumberingtype;
        Edit m_condspolddocumentno;
        Edit m_condsppropertyno;
        Edit m_condsppurpose;
        Edit m_condspreferencecode;
        Edit m_condspreferenceinvoiceno;
        Edit m_condspschemecode;
        Edit m_condspschemename;
        Edit m_condspstatus;
        Edit m_condsptotalamount;
        Edit m_conhdnactivityid;
        Edit m_conhdncdcnattnotelnk;
        Edit m_conhdncdcnaudcnlnk11;
        Edit m_conhdncdcnaudcnlnk23;
        Edit m_conhdncdcnaudcnlnk3;
        Edit m_conhdncsouinstance;
        Edit m_conhdng2cdcnaudcnlnk11a;
        Edit m_conhdnguid;
        Edit m_conhdnhdnrt_stcontrol;
        Edit m_conhdnhidden_control1;
        Edit m_conhdnhidden_control2;
        Edit m_conhdnhidden1;
        Edit m_conhdnhiddencontrol3;
        Edit m_conhdnhiddencontrol4;
        Edit m_conhdnnotenumberhdnhdr;
        Edit m_conhdnnotenumberhdnml;
        Edit m_conhdnouinstd;
        Edit m_conhdntimestamp;
        Edit m_conitk_date_01;
        Edit m_conitk_date_02;
        Edit m_conitk_datetime_01;
        Edit m_conitk_datetime_02;
        Edit m_conitk_longtext_01;
        Edit m_conitk_numeric_01;
        Edit m_conitk_numeric_02;
        Edit m_conitk_numeric_03;
        Edit m_conitk_numeric_04;
        Combo m_conitk_select_link;
        Edit m_conitk_text_01;
        Edit m_conitk_text_02;
        Edit m_conitk_text_03;
        Edit m_conitk_text_04;
        Edit m_conitk_text_05;
        Multiline m_conmlmlsearchresults;
        Edit m_contxtcomments;
        Edit m_contxtcustomernoteamount;
        Edit m_contxtcustomernotedate;
        Edit m_contxtcustomernoteno;
        Edit m_contxtdocumentdate;
        Edit m_contxtduedate;
        /// <summary>
        /// Passed by reference to every extension hook; keys are strings and values are untyped
        /// objects.
        /// </summary>
        private Dictionary<string, object> htContextItems;

        /*Web Service Call start*/
        Edit plfrt_glv_ctrlpublish;

        /// <summary>
        /// Data-driven task helper created in the constructor.
        /// </summary>
        private DataDrivenTask oDDTask;
        /*Web Service Call end*/

        public void Clear()
        {
            // Each helper is cleared and then set to null, and the null checks make a second call
            // to Clear do nothing.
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

        //End - Code added for releasing objects

        private void InitializeControls()
        {
            // The start hook runs outside the try, so an exception from it skips
            // InitializeControls_ErrHdlr and FillMessageObject.
            if (bActEx)
            {
                objActEx.InitializeControls_Start(ref htContextItems);
            }
            try
            {
                /*Web Service Call start*/
                plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Hidden);
                /*Web Service Call end*/

                m_contxtreportid.SetIdentity("reportid", ControlType.Hidden);
                m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Hidden);
                m_contxtreportpath.SetIdentity("reportpath", ControlType.Hidden);
                // Each SetIdentity pairs a control object with its page name and control type. For
                // example, itk_longtext_01 and itk_text_01 are TextBox, while itk_text_02 to
                // itk_text_05 and the itk_ numeric and date controls are Hidden.
                m_concmbaccountcode.SetIdentity("cmbaccountcode", ControlType.Combo);
                m_concmbaddressid.SetIdentity("cmbaddressid", ControlType.Combo);
                m_concmbbilltype.SetIdentity("cmbbilltype", ControlType.Combo);
                m_concmbcurrency.SetIdentity("cmbcurrency", ControlType.Combo);
                m_concmbreceiptmethod.SetIdentity("cmbreceiptmethod", ControlType.Combo);
                m_condspaccountdescription.SetIdentity("dspaccountdescription", ControlType.DisplayOnly);
                m_condspcreateddate.SetIdentity("dspcreateddate", ControlType.DisplayOnly);
                m_condspcreationby.SetIdentity("dspcreationby", ControlType.DisplayOnly);
                m_condspcust_code.SetIdentity("dspcust_code", ControlType.DisplayOnly);
                m_condspcustomername.SetIdentity("dspcustomername", ControlType.DisplayOnly);
                m_condspdoctype.SetIdentity("dspdoctype", ControlType.DisplayOnly);
                m_condspdocumentcategory.SetIdentity("dspdocumentcategory", ControlType.DisplayOnly);
                m_condspdocumentno.SetIdentity("dspdocumentno", ControlType.DisplayOnly);
                m_condspexchangerate.SetIdentity("dspexchangerate", ControlType.DisplayOnly);
                m_condspfinancebook.SetIdentity("dspfinancebook", ControlType.DisplayOnly);
                m_condspfinancebookdesc.SetIdentity("dspfinancebookdesc", ControlType.DisplayOnly);
                m_condsplastmodificationby.SetIdentity("dsplastmodificationby", ControlType.DisplayOnly);
                m_condsplastmodifieddate.SetIdentity("dsplastmodifieddate", ControlType.DisplayOnly);
                m_condspnumberingtype.SetIdentity("dspnumberingtype", ControlType.DisplayOnly);
                m_condspolddocumentno.SetIdentity("dspolddocumentno", ControlType.DisplayOnly);
                m_condsppropertyno.SetIdentity("dsppropertyno", ControlType.DisplayOnly);
                m_condsppurpose.SetIdentity("dsppurpose", ControlType.DisplayOnly);
                m_condspreferencecode.SetIdentity("dspreferencecode", ControlType.DisplayOnly);
                m_condspreferenceinvoiceno.SetIdentity("dspreferenceinvoiceno", ControlType.DisplayOnly);
                m_condspschemecode.SetIdentity("dspschemecode", ControlType.DisplayOnly);
                m_condspschemename.SetIdentity("dspschemename", ControlType.DisplayOnly);
                m_condspstatus.SetIdentity("dspstatus", ControlType.DisplayOnly);
                m_condsptotalamount.SetIdentity("dsptotalamount", ControlType.DisplayOnly);
                m_conhdnactivityid.SetIdentity("hdnactivityid", ControlType.Hidden);
                m_conhdncdcnattnotelnk.SetIdentity("hdncdcnattnotelnk", ControlType.Hidden);
                m_conhdncdcnaudcnlnk11.SetIdentity("hdncdcnaudcnlnk11", ControlType.Hidden);
                m_conhdncdcnaudcnlnk23.SetIdentity("hdncdcnaudcnlnk23", ControlType.Hidden);
                m_conhdncdcnaudcnlnk3.SetIdentity("hdncdcnaudcnlnk3", ControlType.Hidden);
                m_conhdncsouinstance.SetIdentity("hdncsouinstance", ControlType.Hidden);
                m_conhdng2cdcnaudcnlnk11a.SetIdentity("hdng2cdcnaudcnlnk11a", ControlType.Hidden);
                m_conhdnguid.SetIdentity("hdnguid", ControlType.Hidden);
                m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Hidden);
                m_conhdnhidden_control1.SetIdentity("hdnhidden_control1", ControlType.Hidden);
                m_conhdnhidden_control2.SetIdentity("hdnhidden_control2", ControlType.Hidden);
                m_conhdnhidden1.SetIdentity("hdnhidden1", ControlType.Hidden);
                m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3", ControlType.Hidden);
                m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4", ControlType.Hidden);
                m_conhdnnotenumberhdnhdr.SetIdentity("hdnnotenumberhdnhdr", ControlType.Hidden);
                m_conhdnnotenumberhdnml.SetIdentity("hdnnotenumberhdnml", ControlType.Hidden);
                m_conhdnouinstd.SetIdentity("hdnouinstd", ControlType.Hidden);
                m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Hidden);
                m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Hidden);
                m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Hidden);
                m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Hidden);
                m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Hidden);
                m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextBox);
                m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Hidden);
                m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Hidden);
                m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Hidden);
                m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Hidden);
                m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
                m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextBox);
                m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Hidden);
                m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Hidden);
                m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Hidden);
                m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Hidden);
                m_conmlmlsearchresults.SetIdentity("mlmlsearchresults", ControlType.MultiLine);
                m_contxtcomments.SetIdentity("txtcomments", ControlType.Hidden);
                m_contxtcustomernoteamount.SetIdentity("txtcustomernoteamount", ControlType.Hidden);
                m_contxtcustomernotedate.SetIdentity("txtcustomernotedate", ControlType.Hidden);
                m_contxtcustomernoteno.SetIdentity("txtcustomernoteno", ControlType.Hidden);
                m_contxtdocumentdate.SetIdentity("txtdocumentdate", ControlType.Hidden);
                m_contxtduedate.SetIdentity("txtduedate", ControlType.Hidden);


                // base.InitializeControls runs only when the inherited iEDKEIExists flag is true,
                // and only after every identity above is set.
                if (iEDKEIExists)
                {
                    base.InitializeControls(); //DO NOT CHANGE OR ALTER THIS LINE
                }
                if (bActEx)
                {
                    objActEx.InitializeControls_End(ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                if (bActEx)
                {
                    // The extension's error handler gets the exception by reference and may
                    // replace it. The message recorded and rethrown below is then read from
                    // whatever ex holds after this call.
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref ex);
                }
                // ILBO0001 tags failures raised in InitializeControls. The message is recorded
                // before the exception is rethrown, wrapped with the original as its inner
                // exception.
                FillMessageObject("velleno_u_cdcnaut : InitializeControls()", "ILBO0001", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empties the controls listed below and then calls InitializeControls to reassign their
        /// identities, with extension hooks around the whole sequence.
        /// </summary>
        public override void ResetControls()
        {
            if (bActEx)
            {
                objActEx.ResetControls_Start(ref htContextItems);
            }
            try
            {
                // The clearing comes before InitializeControls, so identities are set again on
                // controls that are already empty.
                m_contxtreportid.Clear();
                m_contxtreportparamvalue.Clear();
                m_contxtreportpath.Clear();
                m_concmbaccountcode.Clear();
                m_concmbaddressid.Clear();
                m_concmbbilltype.Clear();
                m_concmbcurrency.Clear();
                m_concmbreceiptmethod.Clear();
                m_condspaccountdescription.Clear();
                m_condspcreateddate.Clear();
                m_condspcreationby.Clear();
                m_condspcust_code.Clear();
                m_condspcustomername.Clear();
                m_condspdoctype.Clear();
                m_condspdocumentcategory.Clear();
                m_condspdocumentno.Clear();
                m_condspexchangerate.Clear();
                m_condspfinancebook.Clear();
                m_condspfinancebookdesc.Clear();
                m_condsplastmodificationby.Clear();
                m_condsplastmodifieddate.Clear();
                m_condspnumberingtype.Clear();
                m_condspolddocumentno.Clear();
                m_condsppropertyno.Clear();
                m_condsppurpose.Clear();
                m_condspreferencecode.Clear();
                m_condspreferenceinvoiceno.Clear();
                m_condspschemecode.Clear();
                m_condspschemename.Clear();
                m_condspstatus.Clear();
                m_condsptotalamount.Clear();
                m_conhdnactivityid.Clear();
                m_conhdncdcnattnotelnk.Clear();
                m_conhdncdcnaudcnlnk11.Clear();
                m_conhdncdcnaudcnlnk23.Clear();
                m_conhdncdcnaudcnlnk3.Clear();
                m_conhdncsouinstance.Clear();
                m_conhdng2cdcnaudcnlnk11a.Clear();
                m_conhdnguid.Clear();
                m_conhdnhdnrt_stcontrol.Clear();
                m_conhdnhidden_control1.Clear();
                m_conhdnhidden_control2.Clear();
                m_conhdnhidden1.Clear();
                m_conhdnhiddencontrol3.Clear();
                m_conhdnhiddencontrol4.Clear();
                m_conhdnnotenumberhdnhdr.Clear();
                m_conhdnnotenumberhdnml.Clear();
                m_conhdnouinstd.Clear();
                m_conhdntimestamp.Clear();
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
                m_contxtcomments.Clear();
                m_contxtcustomernoteamount.Clear();
                m_contxtcustomernotedate.Clear();
                m_contxtcustomernoteno.Clear();
                m_contxtdocumentdate.Clear();
                m_contxtduedate.Clear();

                /*Web Service Call start*/
                plfrt_glv_ctrlpublish.Clear();
                /*Web Service Call end*/


                InitializeControls();

                // The end hook runs only after InitializeControls succeeds, so a failed
                // reinitialization goes to ResetControls_ErrHdlr.
                if (bActEx)
                {
                    objActEx.ResetControls_End(ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                if (bActEx)
                {
                    // An exception from the nested InitializeControls arrives here already
                    // recorded under ILBO0001 and wrapped once. It is passed to this handler and
                    // then handled again below.
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref ex);
                }
                // ILBO0002 tags reset failures. A nested InitializeControls failure is recorded a
                // second time here and wrapped again, so the first exception caught in
                // InitializeControls ends up two InnerException levels deep.
                FillMessageObject("velleno_u_cdcnaut : ResetControls()", "ILBO0002", ex.Message);

                throw new Exception(ex.Message, ex);
            }
        }


    }
}
