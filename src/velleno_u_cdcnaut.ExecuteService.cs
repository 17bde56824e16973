/*
 * Runs one named service for the velleno_u_cdcnaut screen and returns whether it succeeded. The
 * incoming name is lowered and matched against nine fixed service names. The matching branch sets
 * up the session's service executor: an execution context, then a series of segment contexts, each
 * followed by the bindings between service fields and screen controls. Every branch then follows
 * the same order: execute, read GetLastOutMTD, call ctrlState.ProcessState only on success, run
 * the end hook, and return. An unknown name goes to the base class with a null executor when
 * iEDKEIExists is set, and fails otherwise. The bActEx flag gates start, end and error hooks on
 * objActEx. Every exception passes through FillMessageObject and is rethrown wrapped.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;

namespace alnodex
{
    internal sealed partial class velleno_u_cdcnaut : CILBO
    {
        /// <summary>
        /// Returns true when the chosen service ran and reported success, and false when the base
        /// class or the executor returned false. An unknown name never produces false: it either
        /// goes to base.ExecuteService(null, ...) or throws. Matching uses ToLower, so
        /// "CdcAutMasrInit" selects the cdcautmasrinit branch. A null sServiceName throws
        /// NullReferenceException at the first ToLower; the catch at the bottom records it and
        /// rethrows it wrapped.
        /// </summary>
        protected override bool ExecuteService(String sServiceName)
        {
            // Holds the value read from the executor after a branch has run. It stays null on the
            // fallback and error paths, which never read it. It is a local, so no value carries
            // over from one call to the next.
            String lastOutMTD = null;
            // Starts true and nothing assigns it before the execute step. The else-if (bRes) guard
            // in each branch therefore always passes when iEDKEIExists is false. Only the result
            // of base.ExecuteService or iSE.ExecuteService can turn it false, and that result is
            // what the branch returns.
            bool bRes = true;
            // Each branch sets this to the view name it hands to ProcessState. The cdcautmasrfet
            // and cdcautmasrinit branches pass the literal tskstdscreeninit in that argument
            // instead.
            string webViewName = null;
            // One try covers the start hook, the session lookup, every branch and the fallback.
            // Any failure, including the Invalid Service throw for an unknown name, reaches the
            // single catch below, which runs the error hook and FillMessageObject before
            // rethrowing.
            try
            {
                // sServiceName is passed by ref, so the start hook can change it. Whatever the
                // hook leaves in the variable is the name the checks below compare. It is also the
                // name later passed to base.ExecuteService, ProcessState, the end hook and the
                // error message.
                if (bActEx)
                    objActEx.ExecuteService_Start(ref sServiceName);

                // Takes the manager stored in session state under the key SessionManager and casts
                // it directly. A missing entry gives null, and the next line then throws
                // NullReferenceException. An entry of another type throws InvalidCastException. A
                // missing HTTP context or session throws on this line. All of these end in the
                // catch below and are reported as failures of this service.
                ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // One executor is obtained per call and only the matching branch configures it.
                // Every branch calls SetExecutionContext before any segment or binding and asks
                // the executor to run only after the last binding is listed. Keep that order when
                // adding fields or segments.
                IServiceExecutor iSE = oSessionManager.GetServiceExecutor();

                // This is the first of nine name checks, and each one recomputes ToLower. Every
                // matching branch ends with return, so at most one branch runs per call. This
                // branch binds the header, the itk extension block, an input and an output grid
                // segment, and the state segment.
                if (sServiceName.ToLower() == "cdcautmasraccouc")
                {
                    // View name passed to ProcessState after a successful run of cdcautmasraccouc.
                    // Nothing else in this branch reads it.
                    webViewName = "cdcmainsraccoucui";
                    // The arguments are the lowercase ncdcn, the service name in lowercase, the
                    // namespace name alnodex and this class's name. ProcessState later receives
                    // the upper-case NCDCN as its first argument, so the two calls do not share
                    // one casing.
                    iSE.SetExecutionContext("ncdcn", "cdcautmasraccouc", "alnodex", "velleno_u_cdcnaut");
                    // The _hseg segment is flagged FlowAttribute.PrimaryKey here. Every binding
                    // under it repeats PrimaryKey. In every branch of this file, each field's flow
                    // attribute equals that of the segment listed directly above it, so a field
                    // added to this group should use the same value.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    // Header bindings pass six values: the service field name, the flow attribute,
                    // this class's name, the control name twice, and a last string. The control
                    // name is the field name with a short prefix, so accountcode becomes
                    // cmbaccountcode. The last string is String.Empty except on amount, rate and
                    // itk numeric fields.
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    // Hidden controls such as hdnactivityid are bound exactly like visible ones.
                    // The control list alone does not decide which fields go to the service; only
                    // the calls listed here do.
                    iSE.SetServiceDataSource("activityid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    // customernoteamount is the first binding in this branch with a non-empty last
                    // argument, PAMT. The same string appears on totalamount, refdocamount and
                    // transactionamountml wherever those fields are bound. Keep it when copying
                    // any of these lines into another segment.
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    // exchangerate is the only field whose last argument is PEXCHRATE. Every
                    // branch that binds it passes that same value.
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    // guid and timestamp are bound in the same header group as the visible fields.
                    // Their values travel with the rest of the header under this segment's flow
                    // attribute.
                    iSE.SetServiceDataSource("guid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    // notenumberhdnhdr and notenumberhdnml are two separate hidden controls, and
                    // each is bound on its own. Both appear in every header list except
                    // cdcautmasrtaxcal's.
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    // totalamount closes this header list of 42 fields. The list has no billtype,
                    // addressid, csouinstance, olddocumentno, purpose, propertyno, schemecode,
                    // schemename or referenceinvoiceno, so those controls are not sent for
                    // cdcautmasraccouc even though other branches bind them.
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // The le__hdrseg block is the same in all nine branches: fifteen itk_* fields
                    // under FlowAttribute.PrimaryKey. That holds even where _hseg uses
                    // FlowAttribute.None. The itk fields pass their own names, without a prefix,
                    // as both control arguments.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    // The four itk numeric fields carry ITKPR_1 to ITKPR_4 in the last argument,
                    // one per field. The date, datetime, longtext and text fields in this block
                    // all pass String.Empty.
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // The mlsearml segment passes true as its third argument and
                    // FlowAttribute.None, while the header segments pass false. Every field below
                    // points at the single control mlmlsearchresults. Each is told apart by a
                    // string in the fifth argument rather than by a repeated control name.
                    iSE.SetSegmentContext("mlsearml", "2", true, FlowAttribute.None, false);
                    // Each grid field keeps one key string throughout the file: accountcodeml 1,
                    // debitcredit 2, transactionamountml 3, remarks 4, refdocno 7, refdocdate 8,
                    // refdocamount 9, costcenter 10, analysiscode 11, subanalysiscode 12, usage
                    // 13, and on up to itk_grid_numeric_02 at 20. Changing a key here means
                    // changing it in every segment and branch that binds the field.
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    // The two grid numeric fields carry ITKPR_G1 and ITKPR_G2 in the last
                    // argument. The header itk numerics use ITKPR_1 to ITKPR_4.
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    // modeflag is keyed by the string modeflag rather than a number. It is bound
                    // only in the mlsearml segments, never in mlsearmlout or mlsearuiml.
                    iSE.SetServiceDataSource("modeflag", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "modeflag", String.Empty);
                    // refdocamount carries PAMT here, as on the header amounts, and it keeps the
                    // key 9 in the output segment below.
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    // transactionamountml is the other grid amount with PAMT. Together with
                    // refdocamount it is one of two grid fields with that last argument.
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // mlsearmlout repeats the grid fields with FlowAttribute.Output and the same
                    // keys, but without modeflag. Neither grid segment in this branch includes
                    // accountdescription1 (key 14). The authorisation and compute branches add
                    // that field to both their input and output grid segments.
                    iSE.SetSegmentContext("mlsearmlout", "2", true, FlowAttribute.Output, false);
                    // The output bindings use the same control and key as their input twins. A
                    // value bound in both segments goes through the same mlmlsearchresults key in
                    // each.
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    // usage closes the output grid list. Seventeen fields go out here against
                    // eighteen bound in mlsearml, and the difference is modeflag.
                    iSE.SetServiceDataSource("usage", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // plf_state_segment carries a single binding, hdnrt_stcontrol, to the control
                    // hdnhdnrt_stcontrol. Eight of the nine branches include it; cdcautmasrinit
                    // does not. The value of the same control is read again for ProcessState after
                    // a successful run.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);
                    
                    // When iEDKEIExists is set, the base class receives the fully configured
                    // executor and the service name, and its result replaces bRes. Otherwise the
                    // executor runs itself. bRes is still true at this point, so the else-if guard
                    // never skips that call.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read whether or not execution succeeded. Only ProcessState uses the value,
                    // and only on success.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // On success, ProcessState receives the upper-case NCDCN, the namespace and
                    // class names, the value from GetLastOutMTD, the service name as the start
                    // hook left it, this branch's view name and the current text of
                    // hdnhdnrt_stcontrol. On false nothing is processed and false is still
                    // returned.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook runs after ProcessState whether the result was true or false,
                    // but not when an exception escapes. That path uses ExecuteService_ErrHdlr in
                    // the catch instead.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // Returning here ends the call, so none of the later name checks run once a
                    // branch has matched.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasraccout")
                {
                    // Second branch, for cdcautmasraccout. Its header is bound with
                    // FlowAttribute.None, and its grid uses the single mlsearuiml segment instead
                    // of the mlsearml and mlsearmlout pair. A successful run reports
                    // cdcmainsraccoutui as the view.
                    webViewName = "cdcmainsraccoutui";
                    // Differs from the first branch's execution context only in the service name
                    // argument.
                    iSE.SetExecutionContext("ncdcn", "cdcautmasraccout", "alnodex", "velleno_u_cdcnaut");
                    // _hseg is flagged FlowAttribute.None here, and every header field below
                    // repeats None. The le__hdrseg and state segments in this branch still use
                    // PrimaryKey, so flags differ segment by segment inside one service.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.None, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    // billtype is bound here but not by cdcautmasraccouc or cdcautmasrcurren. Only
                    // cdcautmasrinit binds it in a separate billtypcbseg segment.
                    iSE.SetServiceDataSource("billtype", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    // csouinstance appears only in this branch, cdcautmasrfet and
                    // cdcautmasrusage1, each time under the header segment's flag.
                    iSE.SetServiceDataSource("csouinstance", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncsouinstance", @"hdncsouinstance", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    // olddocumentno is bound only here and in cdcautmasrusage1. The purpose,
                    // schemecode and schemename bindings that follow are also absent from the
                    // cdcautmasraccouc and cdcautmasrcurren header lists.
                    iSE.SetServiceDataSource("olddocumentno", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspolddocumentno", @"dspolddocumentno", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    iSE.SetServiceDataSource("purpose", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    // totalamount ends a 48-field header list. This is the first list to combine
                    // billtype, csouinstance, olddocumentno, purpose and the scheme fields.
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // Same le__hdrseg block as every other branch. It keeps PrimaryKey even though
                    // _hseg just above uses None.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // mlsearuiml takes false as its third argument and FlowAttribute.PrimaryKey,
                    // the reverse of mlsearml's true and None. It is this branch's only grid
                    // segment, so no grid field is bound here with FlowAttribute.Output.
                    iSE.SetSegmentContext("mlsearuiml", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    // accountdescription1 at key 14 is part of this grid list. The list has no
                    // modeflag entry, so it has eighteen grid fields.
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The state segment binding matches the first branch exactly, so ProcessState
                    // reads a control that was also sent to the service.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);
                    
                    // Same execute step as the first branch: the base class runs when iEDKEIExists
                    // is set, otherwise the executor's own ExecuteService.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Taken from the executor after every run of this branch, including a false
                    // result. The value is only used below.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // A successful run hands cdcmainsraccoutui to ProcessState as the view name,
                    // together with the state control's current value.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook sees the same, possibly hook-altered, service name that the
                    // start hook produced.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // Returns the executor's or base class's result unchanged.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrauthor")
                {
                    // Third branch, for cdcautmasrauthor. Its header list adds addressid and
                    // propertyno. It has both mlsearml and mlsearmlout grid segments, and both
                    // include accountdescription1.
                    webViewName = "cdcmainsrauthortr";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrauthor", "alnodex", "velleno_u_cdcnaut");
                    // The header segment is flagged PrimaryKey, as in cdcautmasraccouc, and every
                    // field under it follows.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    // addressid is a header binding here and in cdcautmasrfet. cdcautmasrinit
                    // binds it only through its own addressidcbseg output segment.
                    iSE.SetServiceDataSource("addressid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaddressid", @"cmbaddressid", String.Empty);
                    iSE.SetServiceDataSource("billtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    // propertyno appears only in this branch and in cdcautmasrfet.
                    iSE.SetServiceDataSource("propertyno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsppropertyno", @"dsppropertyno", String.Empty);
                    iSE.SetServiceDataSource("purpose", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    // totalamount closes a 48-field header list. The list contains no csouinstance
                    // or olddocumentno.
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // Unchanged le__hdrseg block, again with PrimaryKey and the ITKPR_1 to ITKPR_4
                    // values on the numerics.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // Input grid segment with the same shape as the first branch's, plus
                    // accountdescription1 at key 14. That makes nineteen fields, counting
                    // modeflag.
                    iSE.SetSegmentContext("mlsearml", "2", true, FlowAttribute.None, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    // modeflag is again bound on the input side only.
                    iSE.SetServiceDataSource("modeflag", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "modeflag", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The output grid segment mirrors the input list without modeflag, so eighteen
                    // fields go out against nineteen coming in.
                    iSE.SetSegmentContext("mlsearmlout", "2", true, FlowAttribute.Output, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The state segment comes last, after both grid segments, as in the first
                    // branch.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrauthor service through the base class or the executor,
                    // using the same rule as the other branches.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // On success, ProcessState records cdcmainsrauthortr as the view.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // Runs only on the non-exception path, after any ProcessState call.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrauthor.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrcomput")
                {
                    // Fourth branch, for cdcautmasrcomput. It has the same segment layout and grid
                    // lists as cdcautmasrauthor, but its header list drops addressid and
                    // propertyno. It reports cdcmainsrcomputtr on success.
                    webViewName = "cdcmainsrcomputtr";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrcomput", "alnodex", "velleno_u_cdcnaut");
                    // The header segment is flagged PrimaryKey, and all 46 fields under it repeat
                    // that flag.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    // billtype is included, as in the authorisation branch.
                    iSE.SetServiceDataSource("billtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    // purpose, schemecode and schemename are bound here, as in the authorisation
                    // branch, with empty last arguments.
                    iSE.SetServiceDataSource("purpose", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // The extension block is the same as in every branch.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // The input grid segment matches cdcautmasrauthor's: nineteen fields including
                    // modeflag and accountdescription1.
                    iSE.SetSegmentContext("mlsearml", "2", true, FlowAttribute.None, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    // modeflag uses its own name as key rather than a number, here as in the other
                    // input segments.
                    iSE.SetServiceDataSource("modeflag", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "modeflag", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.None, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The output grid list again omits modeflag and keeps every other key as it is
                    // in the input list above.
                    iSE.SetSegmentContext("mlsearmlout", "2", true, FlowAttribute.Output, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // Binds hdnrt_stcontrol under the state segment before execution.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrcomput service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // Successful runs report cdcmainsrcomputtr as the view together with the
                    // current state control value.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook is skipped if an exception was thrown above.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrcomput.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrcurren")
                {
                    // Fifth branch, for cdcautmasrcurren. It has only header, extension and state
                    // segments and no grid segment, so no mlmlsearchresults key is bound for this
                    // service.
                    webViewName = "cdcmainsrcurrenui";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrcurren", "alnodex", "velleno_u_cdcnaut");
                    // The header list under this PrimaryKey segment is the same 42 fields, in the
                    // same order, as cdcautmasraccouc's.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    // currency and receiptmethod are ordinary PrimaryKey header bindings here.
                    // Only the init branch moves them into their own output segments.
                    iSE.SetServiceDataSource("currency", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // The same extension block follows directly after the header.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // The state segment follows the extension block directly because this branch
                    // has no grid segments.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrcurren service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // On success, cdcmainsrcurrenui is the view passed on.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // Runs after the result is known, on the non-exception path only.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrcurren.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrfet")
                {
                    // Sixth branch, for cdcautmasrfet. It has the largest header list, 50 fields,
                    // and an output-only grid segment. ProcessState receives the literal
                    // tskstdscreeninit rather than this view name.
                    webViewName = "cdcmainsrfth";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrfet", "alnodex", "velleno_u_cdcnaut");
                    // The header segment is flagged PrimaryKey, and every field below repeats it.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    // addressid is bound here, as in the authorisation branch.
                    iSE.SetServiceDataSource("addressid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbaddressid", @"cmbaddressid", String.Empty);
                    iSE.SetServiceDataSource("billtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    // csouinstance is bound here with PrimaryKey, while cdcautmasraccout and
                    // cdcautmasrusage1 bind it with None.
                    iSE.SetServiceDataSource("csouinstance", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdncsouinstance", @"hdncsouinstance", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    // propertyno is shared only with cdcautmasrauthor.
                    iSE.SetServiceDataSource("propertyno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsppropertyno", @"dsppropertyno", String.Empty);
                    iSE.SetServiceDataSource("purpose", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    // referenceinvoiceno is bound in no other branch.
                    iSE.SetServiceDataSource("referenceinvoiceno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspreferenceinvoiceno", @"dspreferenceinvoiceno", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // Same extension block as every branch.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // No input-side grid segment appears in this branch. The grid fields carry
                    // only the Output flag, with the same keys and last arguments used elsewhere,
                    // and without modeflag.
                    iSE.SetSegmentContext("mlsearmlout", "2", true, FlowAttribute.Output, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    // accountdescription1 at key 14 is included in this output grid list.
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The state segment binding matches the other branches.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrfet service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // Unlike most branches, the view argument is the literal tskstdscreeninit, not
                    // webViewName's cdcmainsrfth.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , @"tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook runs after the result is known, on the non-exception path.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrfet.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrinit")
                {
                    // Seventh branch, for cdcautmasrinit. The header is bound with
                    // FlowAttribute.None and leaves out the five cmb controls, which get their own
                    // one-field output segments instead. This branch has no grid list segment and
                    // no plf_state_segment.
                    webViewName = "cdcmainsrinit";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrinit", "alnodex", "velleno_u_cdcnaut");
                    // The header segment is flagged None, and its 42 fields all repeat None.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.None, false);
                    // accountdescription leads the list because accountcode is not part of this
                    // header group.
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    iSE.SetServiceDataSource("purpose", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // accouccbseg is one of six segments in this branch declared with ("1", true,
                    // FlowAttribute.Output, true). These are the only SetSegmentContext calls in
                    // the file with true as the fifth argument, and each carries exactly one
                    // field.
                    iSE.SetSegmentContext("accouccbseg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.Output, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    // addressidcbseg binds the addressid field to cmbaddressid with the Output
                    // flag.
                    iSE.SetSegmentContext("addressidcbseg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("addressid", FlowAttribute.Output, @"velleno_u_cdcnaut", @"cmbaddressid", @"cmbaddressid", String.Empty);
                    // billtypcbseg binds billtype to cmbbilltype as output. In several other
                    // branches billtype is a header binding instead.
                    iSE.SetSegmentContext("billtypcbseg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("billtype", FlowAttribute.Output, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    // currencbseg does the same for cmbcurrency.
                    iSE.SetSegmentContext("currencbseg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("currency", FlowAttribute.Output, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    // debitcmlcbsg binds debitcredit to the grid control mlmlsearchresults with
                    // key 2, the key debitcredit has in every grid segment, rather than to a
                    // header control.
                    iSE.SetSegmentContext("debitcmlcbsg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.Output, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    // Here le__hdrseg is placed between debitcmlcbsg and receipcbseg. In the other
                    // branches it follows _hseg directly. Its field list does not change.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // receipcbseg is the last segment. No plf_state_segment follows, so
                    // hdnhdnrt_stcontrol is not bound for this service, yet its value is still
                    // read for ProcessState below.
                    iSE.SetSegmentContext("receipcbseg", "1", true, FlowAttribute.Output, true);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.Output, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    
                    // Runs the cdcautmasrinit service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // Like cdcautmasrfet, this branch passes tskstdscreeninit instead of
                    // webViewName's cdcmainsrinit.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , @"tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook runs only if nothing above threw.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrinit.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrtaxcal")
                {
                    // Eighth branch, for cdcautmasrtaxcal, with the smallest binding set: three
                    // header fields, the extension block and the state segment.
                    webViewName = "cdcmainsrtaxcallk";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrtaxcal", "alnodex", "velleno_u_cdcnaut");
                    // Only doctype, documentno and ouinstd go into _hseg, all flagged PrimaryKey.
                    // No amount or text field from the header is bound for this service.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    // The full extension block is still bound even though the header group is this
                    // small.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // The state segment follows the extension block, as in cdcautmasrcurren.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrtaxcal service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // On success, cdcmainsrtaxcallk is reported as the view.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // The end hook runs after the result is known.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // The call ends here for cdcautmasrtaxcal.
                    return bRes;
                }
                else if (sServiceName.ToLower() == "cdcautmasrusage1")
                {
                    // Ninth branch, for cdcautmasrusage1. Its bindings match cdcautmasraccout
                    // field for field: a None header with csouinstance and olddocumentno, the
                    // extension block, mlsearuiml with accountdescription1, and the state segment.
                    // Only the service name and the view name differ.
                    webViewName = "cdcmainsrusage1ui";
                    iSE.SetExecutionContext("ncdcn", "cdcautmasrusage1", "alnodex", "velleno_u_cdcnaut");
                    // The header segment is flagged None, and all 48 fields follow it.
                    iSE.SetSegmentContext("_hseg", "2", false, FlowAttribute.None, false);
                    iSE.SetServiceDataSource("accountcode", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbaccountcode", @"cmbaccountcode", String.Empty);
                    iSE.SetServiceDataSource("accountdescription", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspaccountdescription", @"dspaccountdescription", String.Empty);
                    iSE.SetServiceDataSource("activityid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnactivityid", @"hdnactivityid", String.Empty);
                    iSE.SetServiceDataSource("billtype", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbbilltype", @"cmbbilltype", String.Empty);
                    iSE.SetServiceDataSource("cdcnattnotelnk", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnattnotelnk", @"hdncdcnattnotelnk", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk11", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk11", @"hdncdcnaudcnlnk11", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk23", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk23", @"hdncdcnaudcnlnk23", String.Empty);
                    iSE.SetServiceDataSource("cdcnaudcnlnk3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncdcnaudcnlnk3", @"hdncdcnaudcnlnk3", String.Empty);
                    iSE.SetServiceDataSource("comments", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcomments", @"txtcomments", String.Empty);
                    iSE.SetServiceDataSource("createddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreateddate", @"dspcreateddate", String.Empty);
                    iSE.SetServiceDataSource("creationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcreationby", @"dspcreationby", String.Empty);
                    iSE.SetServiceDataSource("csouinstance", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdncsouinstance", @"hdncsouinstance", String.Empty);
                    iSE.SetServiceDataSource("currency", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbcurrency", @"cmbcurrency", String.Empty);
                    iSE.SetServiceDataSource("cust_code", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcust_code", @"dspcust_code", String.Empty);
                    iSE.SetServiceDataSource("customername", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspcustomername", @"dspcustomername", String.Empty);
                    iSE.SetServiceDataSource("customernoteamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteamount", @"txtcustomernoteamount", "PAMT");
                    iSE.SetServiceDataSource("customernotedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernotedate", @"txtcustomernotedate", String.Empty);
                    iSE.SetServiceDataSource("customernoteno", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtcustomernoteno", @"txtcustomernoteno", String.Empty);
                    iSE.SetServiceDataSource("doctype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdoctype", @"dspdoctype", String.Empty);
                    iSE.SetServiceDataSource("documentcategory", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentcategory", @"dspdocumentcategory", String.Empty);
                    iSE.SetServiceDataSource("documentdate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtdocumentdate", @"txtdocumentdate", String.Empty);
                    iSE.SetServiceDataSource("documentno", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspdocumentno", @"dspdocumentno", String.Empty);
                    iSE.SetServiceDataSource("duedate", FlowAttribute.None, @"velleno_u_cdcnaut", @"txtduedate", @"txtduedate", String.Empty);
                    iSE.SetServiceDataSource("exchangerate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspexchangerate", @"dspexchangerate", "PEXCHRATE");
                    iSE.SetServiceDataSource("financebook", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebook", @"dspfinancebook", String.Empty);
                    iSE.SetServiceDataSource("financebookdesc", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspfinancebookdesc", @"dspfinancebookdesc", String.Empty);
                    iSE.SetServiceDataSource("g2cdcnaudcnlnk11a", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdng2cdcnaudcnlnk11a", @"hdng2cdcnaudcnlnk11a", String.Empty);
                    iSE.SetServiceDataSource("guid", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnguid", @"hdnguid", String.Empty);
                    iSE.SetServiceDataSource("hidden_control1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control1", @"hdnhidden_control1", String.Empty);
                    iSE.SetServiceDataSource("hidden_control2", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden_control2", @"hdnhidden_control2", String.Empty);
                    iSE.SetServiceDataSource("hidden1", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhidden1", @"hdnhidden1", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol3", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol3", @"hdnhiddencontrol3", String.Empty);
                    iSE.SetServiceDataSource("hiddencontrol4", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnhiddencontrol4", @"hdnhiddencontrol4", String.Empty);
                    iSE.SetServiceDataSource("lastmodificationby", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodificationby", @"dsplastmodificationby", String.Empty);
                    iSE.SetServiceDataSource("lastmodifieddate", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsplastmodifieddate", @"dsplastmodifieddate", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnhdr", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnhdr", @"hdnnotenumberhdnhdr", String.Empty);
                    iSE.SetServiceDataSource("notenumberhdnml", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnnotenumberhdnml", @"hdnnotenumberhdnml", String.Empty);
                    iSE.SetServiceDataSource("numberingtype", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspnumberingtype", @"dspnumberingtype", String.Empty);
                    // olddocumentno is bound here and in cdcautmasraccout only.
                    iSE.SetServiceDataSource("olddocumentno", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspolddocumentno", @"dspolddocumentno", String.Empty);
                    iSE.SetServiceDataSource("ouinstd", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdnouinstd", @"hdnouinstd", String.Empty);
                    iSE.SetServiceDataSource("purpose", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsppurpose", @"dsppurpose", String.Empty);
                    iSE.SetServiceDataSource("receiptmethod", FlowAttribute.None, @"velleno_u_cdcnaut", @"cmbreceiptmethod", @"cmbreceiptmethod", String.Empty);
                    iSE.SetServiceDataSource("referencecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspreferencecode", @"dspreferencecode", String.Empty);
                    iSE.SetServiceDataSource("schemecode", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemecode", @"dspschemecode", String.Empty);
                    iSE.SetServiceDataSource("schemename", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspschemename", @"dspschemename", String.Empty);
                    iSE.SetServiceDataSource("status", FlowAttribute.None, @"velleno_u_cdcnaut", @"dspstatus", @"dspstatus", String.Empty);
                    iSE.SetServiceDataSource("timestamp", FlowAttribute.None, @"velleno_u_cdcnaut", @"hdntimestamp", @"hdntimestamp", String.Empty);
                    iSE.SetServiceDataSource("totalamount", FlowAttribute.None, @"velleno_u_cdcnaut", @"dsptotalamount", @"dsptotalamount", "PAMT");
                    // The extension block keeps PrimaryKey under a None header, as in the other
                    // None-header branches.
                    iSE.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("itk_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_01", @"itk_date_01", String.Empty);
                    iSE.SetServiceDataSource("itk_date_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_date_02", @"itk_date_02", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_01", @"itk_datetime_01", String.Empty);
                    iSE.SetServiceDataSource("itk_datetime_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_datetime_02", @"itk_datetime_02", String.Empty);
                    iSE.SetServiceDataSource("itk_longtext_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_longtext_01", @"itk_longtext_01", String.Empty);
                    iSE.SetServiceDataSource("itk_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_01", @"itk_numeric_01", "ITKPR_1");
                    iSE.SetServiceDataSource("itk_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_02", @"itk_numeric_02", "ITKPR_2");
                    iSE.SetServiceDataSource("itk_numeric_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_03", @"itk_numeric_03", "ITKPR_3");
                    iSE.SetServiceDataSource("itk_numeric_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_numeric_04", @"itk_numeric_04", "ITKPR_4");
                    iSE.SetServiceDataSource("itk_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_01", @"itk_text_01", String.Empty);
                    iSE.SetServiceDataSource("itk_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_02", @"itk_text_02", String.Empty);
                    iSE.SetServiceDataSource("itk_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_03", @"itk_text_03", String.Empty);
                    iSE.SetServiceDataSource("itk_text_04", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_04", @"itk_text_04", String.Empty);
                    iSE.SetServiceDataSource("itk_text_05", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"itk_text_05", @"itk_text_05", String.Empty);
                    // mlsearuiml is the only grid segment here, with false, PrimaryKey and
                    // eighteen fields.
                    iSE.SetSegmentContext("mlsearuiml", "2", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("accountcodeml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "1", String.Empty);
                    iSE.SetServiceDataSource("accountdescription1", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "14", String.Empty);
                    iSE.SetServiceDataSource("analysiscode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "11", String.Empty);
                    iSE.SetServiceDataSource("costcenter", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "10", String.Empty);
                    iSE.SetServiceDataSource("debitcredit", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "2", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_date_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "18", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "19", "ITKPR_G1");
                    iSE.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "20", "ITKPR_G2");
                    iSE.SetServiceDataSource("itk_grid_text_01", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "15", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_02", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "16", String.Empty);
                    iSE.SetServiceDataSource("itk_grid_text_03", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "17", String.Empty);
                    iSE.SetServiceDataSource("refdocamount", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "9", "PAMT");
                    iSE.SetServiceDataSource("refdocdate", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "8", String.Empty);
                    iSE.SetServiceDataSource("refdocno", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "7", String.Empty);
                    iSE.SetServiceDataSource("remarks", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "4", String.Empty);
                    iSE.SetServiceDataSource("subanalysiscode", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "12", String.Empty);
                    iSE.SetServiceDataSource("transactionamountml", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "3", "PAMT");
                    iSE.SetServiceDataSource("usage", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"mlmlsearchresults", "13", String.Empty);
                    // The state segment binding is the last before execution.
                    iSE.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.PrimaryKey, false);
                    iSE.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.PrimaryKey, @"velleno_u_cdcnaut", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", String.Empty);

                    // Runs the cdcautmasrusage1 service through the base class or the executor.
                    if (iEDKEIExists)
                        bRes = base.ExecuteService(iSE, sServiceName);
                    else if (bRes)
                        bRes = iSE.ExecuteService();
                    
                    // Read after execution regardless of outcome.
                    lastOutMTD = iSE.GetLastOutMTD();
                    // On success, cdcmainsrusage1ui is the view passed on with the state control
                    // value.
                    if (bRes)
                        ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnaut", lastOutMTD, sServiceName
                                               , webViewName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    
                    // This is the last end-hook call. The fallback below has none of its own.
                    if (bActEx)
                        objActEx.ExecuteService_End(ref sServiceName);
                    // After this branch, an unknown name goes to base.ExecuteService with a null
                    // executor when iEDKEIExists is set, and that result is returned directly,
                    // without ProcessState or the end hook. Otherwise an Exception with the
                    // message Invalid Service is thrown and caught just below.
                    return bRes;
                }
                else if (iEDKEIExists)
                     return base.ExecuteService(null, sServiceName);
				else
					 throw new Exception("Invalid Service");
			}
			catch(Exception Ex)
			{
				// The error hook receives both the service name and the exception by ref, so it
				// can replace either one. The message recorded and rethrown below comes from
				// whatever Ex holds after the hook returns.
				if (bActEx)
                    objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref Ex);
				
                // Records a message under the fixed code ILBO0019. The context string names this
                // class and quotes the service name, and the exception text is added after it. A
                // null name concatenates as empty, giving ExecuteService(sServiceName = "").
                FillMessageObject("velleno_u_cdcnaut : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Ex.Message);
                // Throws a new plain Exception with the same message and the caught exception as
                // InnerException. Callers always see type Exception; the original type and stack
                // trace are reachable only through InnerException.
                throw new Exception(Ex.Message, Ex);
            }
        }
    }
}
