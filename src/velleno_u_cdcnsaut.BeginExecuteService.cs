/*
 * Starts the asynchronous call for one of five named services of velleno_u_cdcnsaut. Before
 * starting, it tells the session's service executor which segments and data items the service
 * exchanges and where each item is bound on the screen. The request's ServiceName chooses a
 * branch. Each branch sets the execution context, then the segments with their data sources, and
 * then hands off to the base class or directly to the executor, depending on iEDKEIExists. When
 * bActEx is set, objActEx is called before any work and again on failure, and every exception is
 * reported through FillMessageObject and rethrown wrapped.
 */
namespace alnodex
{
    internal sealed partial class velleno_u_cdcnsaut : Ramco.VW.RT.Web.Core.CILBO
    {
        #region override member
        /// <summary>
        /// Returns whatever IAsyncResult the chosen begin method returns. cb and reqState are
        /// passed on unchanged, so the completion callback belongs to that callee. reqState must be
        /// a VWMsgRequest, because every branch test and the catch block cast it to read
        /// ServiceName. The cast is repeated at each test rather than stored in a local, so a later
        /// branch pays for all earlier casts.
        /// </summary>
        protected override System.IAsyncResult BeginExecuteService(System.AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
        {
            // Everything up to the hand-off is inside this try: the extension hook, the session
            // lookups, the configuration calls and the deliberate Invalid Service throw. Any
            // failure during setup therefore reaches the single catch below and leaves this method
            // as a wrapping System.Exception, not as its original type.
            try
            {
                // When bActEx is set, objActEx receives cb and reqState before the session is read
                // or any service is configured. If the hook throws, all configuration is skipped
                // and control goes to the catch, where the same object's error handler is also
                // called.
                if (this.bActEx)
                    this.objActEx.BeginExecuteService_Start(cb, reqState);

                // HttpContext.Current is read when the call is made, so this method must run on a
                // thread that carries the web request context. If Current or its Session is null,
                // the following lines throw a NullReferenceException, which the catch then reports
                // and wraps like any other failure.
                System.Web.SessionState.HttpSessionState httpSessionObj = System.Web.HttpContext.Current.Session;
                // The executor comes from an object stored in session state under the key
                // SessionManager. A missing entry gives null and a NullReferenceException on the
                // next line. An entry of another type fails the cast with an InvalidCastException.
                // Both cases end in the catch, before any service is configured.
                Ramco.VW.RT.Web.Core.ISessionManager ssnMgr = (Ramco.VW.RT.Web.Core.ISessionManager)httpSessionObj["SessionManager"];
                // One executor reference serves the whole call. Every Set call below configures
                // this object, and the same object is either passed to the base class or has its
                // own BeginExecuteService called. The configuration and the begin step must
                // therefore go through this single reference and not fetch a new executor in
                // between.
                Ramco.VW.RT.Web.Core.IServiceExecutor serExec = (Ramco.VW.RT.Web.Core.IServiceExecutor)ssnMgr.GetServiceExecutor();
                // Service names are compared with ordinary case-sensitive string equality and
                // tested in order. Each of the five names appears in exactly one branch, so at
                // most one configuration is applied per call. A name that matches none of them,
                // including one that differs only in letter case, falls through to the final else.
                if (((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName == "cdcsedrcrsrauthor")
                {
                    // Every matched branch calls SetExecutionContext first. It passes the
                    // component ncdcn, the service name being configured, the namespace alnodex
                    // and this class's own name. All segment and data source calls in the branch
                    // come after it.
                    serExec.SetExecutionContext("ncdcn", "cdcsedrcrsrauthor", "alnodex", "velleno_u_cdcnsaut");
                    /* Primary memory assignment - Primary memory assignment */
                    serExec.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    // Each header data source passes one control identifier as both the fourth and
                    // the fifth argument. The last argument is empty unless the item is an amount
                    // or a numeric extension. The author branch binds authorizeaccountbasednote
                    // here, and so do cdcnau and fet, but delete leaves it out.
                    serExec.SetServiceDataSource("authorizeaccountbasednote", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnauthorizeaccountbasednote", "hdnauthorizeaccountbasednote", "");
                    serExec.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbcurrency", "cmbcurrency", "");
                    // The last argument is PAMT for documentamountto and noteamountfrom in the
                    // header and for noteamount in the grid. It is empty for the header's text,
                    // date, combo and hidden items. The value is passed through exactly as
                    // written.
                    serExec.SetServiceDataSource("documentamountto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtdocumentamountto", "txtdocumentamountto", "PAMT");
                    serExec.SetServiceDataSource("documenttype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdndocumenttype", "hdndocumenttype", "");
                    // drcrnotetype, fb, gentype, currency and notetypeenn are bound to cmb
                    // controls as ordinary InOut header items in this branch. The init branch
                    // instead gives each of them a separate Out segment of its own. Renaming one
                    // of these controls therefore touches both layouts.
                    serExec.SetServiceDataSource("drcrnotetype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbdrcrnotetype", "cmbdrcrnotetype", "");
                    serExec.SetServiceDataSource("fb", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbfb", "cmbfb", "");
                    serExec.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbgentype", "cmbgentype", "");
                    // The items bound to hdn controls include documenttype, guid, the hidden
                    // entries, ouinstid, timestamp, wfdockey and wforgunit. They use the same
                    // WDSegmentTypeInOut flow as the visible txt and cmb fields, and the method
                    // treats them no differently.
                    serExec.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnguid", "hdnguid", "");
                    serExec.SetServiceDataSource("hidden_control1", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1", "");
                    serExec.SetServiceDataSource("hidden_control2", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2", "");
                    serExec.SetServiceDataSource("hidden3", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3", "");
                    serExec.SetServiceDataSource("hidden4", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4", "");
                    serExec.SetServiceDataSource("hidden5", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden5", "hdnhidden5", "");
                    serExec.SetServiceDataSource("noteamountfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnoteamountfrom", "txtnoteamountfrom", "PAMT");
                    // The from and to items for note date and note number are separate data items,
                    // each bound to its own txt control. Nothing in this method links the two ends
                    // of a pair, so any check on their order or range is left to whatever runs the
                    // service.
                    serExec.SetServiceDataSource("notedatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedatefrom", "txtnotedatefrom", "");
                    serExec.SetServiceDataSource("notedateto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedateto", "txtnotedateto", "");
                    serExec.SetServiceDataSource("notenumber", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumber", "txtnotenumber", "");
                    serExec.SetServiceDataSource("notenumberfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberfrom", "txtnotenumberfrom", "");
                    serExec.SetServiceDataSource("notenumberto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberto", "txtnotenumberto", "");
                    serExec.SetServiceDataSource("notetypeenn", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn", "");
                    serExec.SetServiceDataSource("ouinstid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnouinstid", "hdnouinstid", "");
                    serExec.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp", "");
                    // useridentity is bound to txtuseridentity here and in the cdcnau and delete
                    // branches. The fet branch binds the same control under the data item name
                    // useridout instead. A change to this control must be made in all four places,
                    // and the fet line must keep its own item name.
                    serExec.SetServiceDataSource("useridentity", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtuseridentity", "txtuseridentity", "");
                    serExec.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwfdockey", "hdnwfdockey", "");
                    serExec.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwforgunit", "hdnwforgunit", "");
                    // le__hdrseg is the second single-row segment, with "3" as its second argument
                    // where _hseg has "2". Its itk_ extension items pass their own data item name
                    // as the fourth and fifth arguments rather than a prefixed control identifier.
                    // The same block, unchanged, appears in all five branches, including init.
                    serExec.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_01", "itk_date_01", "");
                    serExec.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_02", "itk_date_02", "");
                    serExec.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_01", "itk_datetime_01", "");
                    serExec.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_02", "itk_datetime_02", "");
                    serExec.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_longtext_01", "itk_longtext_01", "");
                    // Each of the four numeric extensions has its own last-argument tag, ITKPR_1
                    // to ITKPR_4 in order. The date, datetime, long text and text extensions all
                    // pass an empty string. Adding a fifth numeric extension means choosing its
                    // tag here and repeating the line in every branch.
                    serExec.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serExec.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serExec.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serExec.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    // The five text extensions end the block. That gives fourteen itk_ items in
                    // le__hdrseg: two dates, two datetimes, one long text, four numerics and five
                    // texts, all bound InOut.
                    serExec.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_01", "itk_text_01", "");
                    serExec.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_02", "itk_text_02", "");
                    serExec.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_03", "itk_text_03", "");
                    serExec.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_04", "itk_text_04", "");
                    serExec.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_05", "itk_text_05", "");
                    // mlsearml describes the grid rows sent with the request. Its flow type is
                    // WDSegmentTypeIn and its third argument is true. That third argument is true
                    // for every segment bound to the grid mlmlsearchresults or, in init, to a
                    // combo, and false for the single-row header and state segments. Every grid
                    // data source names mlmlsearchresults as its fourth argument.
                    serExec.SetSegmentContext("mlsearml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, false);
                    // The fifth argument of a grid data source is a column number written as a
                    // string. The columns used are 1, 3, 4, 5, 6, 8 to 15, and modeflag. No data
                    // item in any branch reads column 2 or 7. For example, currencycodeml reads
                    // column 6, and the numeric items in columns 14 and 15 carry ITKPR_G1 and
                    // ITKPR_G2.
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    // The order of these calls does not follow the column numbers. fbml, in column
                    // 8, is listed second, and notetypeml, in column 1, is listed last. Find a
                    // column by its number string, not by its place in the list.
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    // itk_grid_date_01 reads column 13, after the three grid text extensions in
                    // columns 10 to 12, even though it is listed before them. The two grid
                    // numerics follow in columns 14 and 15.
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    // modeflag is the only grid item whose fifth argument is a name instead of a
                    // column number. It appears only in the In segment. mlsearmlout below lists
                    // the other thirteen grid items but not modeflag, so the service receives
                    // modeflag without mapping it back.
                    serExec.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "modeflag", "");
                    // noteamount in column 5 is the only grid item tagged PAMT, matching the tag
                    // passed for the header amount items above.
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    // mlsearmlout binds the same grid with the third argument true, but in the
                    // WDSegmentTypeOut direction. Rows the service returns therefore map onto the
                    // same columns they were read from. Because In and Out are separate segments,
                    // the fet branch can declare only the Out side.
                    serExec.SetSegmentContext("mlsearmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, false);
                    // Each Out mapping uses the same column and last argument as its In
                    // counterpart above. When a column moves, both lists in every branch that has
                    // them must be kept aligned.
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    // plf_state_segment, with "1" as its second argument, holds a single InOut
                    // item. The author, cdcnau, delete and fet branches all end with it. The init
                    // branch leaves it out.
                    serExec.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    // The control identifier hdnhdnrt_stcontrol repeats the hdn prefix. It is
                    // passed as both the fourth and the fifth argument and must be used exactly as
                    // written.
                    serExec.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // When iEDKEIExists is set, the configured executor is passed to the base
                    // class's three-argument BeginExecuteService. Otherwise the executor's own
                    // two-argument BeginExecuteService is called. Both paths return the resulting
                    // IAsyncResult unchanged, and an exception thrown while starting still reaches
                    // the catch.
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, serExec);
                    else
                        return serExec.BeginExecuteService(cb, reqState);
                }
                else if (((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName == "cdcsedrcrsrcdcnau")
                {
                    // cdcsedrcrsrcdcnau sets up the same segments and data sources, in the same
                    // order, as the author branch. Only the service name in the execution context
                    // differs. A change applied to only one of the two branches makes the two
                    // services exchange different items.
                    serExec.SetExecutionContext("ncdcn", "cdcsedrcrsrcdcnau", "alnodex", "velleno_u_cdcnsaut");
                    /* Primary memory assignment - Primary memory assignment */
                    serExec.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("authorizeaccountbasednote", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnauthorizeaccountbasednote", "hdnauthorizeaccountbasednote", "");
                    serExec.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbcurrency", "cmbcurrency", "");
                    serExec.SetServiceDataSource("documentamountto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtdocumentamountto", "txtdocumentamountto", "PAMT");
                    serExec.SetServiceDataSource("documenttype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdndocumenttype", "hdndocumenttype", "");
                    serExec.SetServiceDataSource("drcrnotetype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbdrcrnotetype", "cmbdrcrnotetype", "");
                    serExec.SetServiceDataSource("fb", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbfb", "cmbfb", "");
                    serExec.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbgentype", "cmbgentype", "");
                    serExec.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnguid", "hdnguid", "");
                    serExec.SetServiceDataSource("hidden_control1", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1", "");
                    serExec.SetServiceDataSource("hidden_control2", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2", "");
                    serExec.SetServiceDataSource("hidden3", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3", "");
                    serExec.SetServiceDataSource("hidden4", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4", "");
                    serExec.SetServiceDataSource("hidden5", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden5", "hdnhidden5", "");
                    serExec.SetServiceDataSource("noteamountfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnoteamountfrom", "txtnoteamountfrom", "PAMT");
                    serExec.SetServiceDataSource("notedatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedatefrom", "txtnotedatefrom", "");
                    serExec.SetServiceDataSource("notedateto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedateto", "txtnotedateto", "");
                    serExec.SetServiceDataSource("notenumber", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumber", "txtnotenumber", "");
                    serExec.SetServiceDataSource("notenumberfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberfrom", "txtnotenumberfrom", "");
                    serExec.SetServiceDataSource("notenumberto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberto", "txtnotenumberto", "");
                    serExec.SetServiceDataSource("notetypeenn", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn", "");
                    serExec.SetServiceDataSource("ouinstid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnouinstid", "hdnouinstid", "");
                    serExec.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp", "");
                    serExec.SetServiceDataSource("useridentity", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtuseridentity", "txtuseridentity", "");
                    serExec.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwfdockey", "hdnwfdockey", "");
                    serExec.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwforgunit", "hdnwforgunit", "");
                    serExec.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_01", "itk_date_01", "");
                    serExec.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_02", "itk_date_02", "");
                    serExec.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_01", "itk_datetime_01", "");
                    serExec.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_02", "itk_datetime_02", "");
                    serExec.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_longtext_01", "itk_longtext_01", "");
                    serExec.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serExec.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serExec.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serExec.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serExec.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_01", "itk_text_01", "");
                    serExec.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_02", "itk_text_02", "");
                    serExec.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_03", "itk_text_03", "");
                    serExec.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_04", "itk_text_04", "");
                    serExec.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_05", "itk_text_05", "");
                    // As in author, cdcnau sends the grid rows In and maps them back Out. modeflag
                    // is again present only on the In side.
                    serExec.SetSegmentContext("mlsearml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, false);
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "modeflag", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    serExec.SetSegmentContext("mlsearmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, false);
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    serExec.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // The return inside each matched branch ends the method, so nothing after the
                    // if chain runs for a recognised service name.
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, serExec);
                    else
                        return serExec.BeginExecuteService(cb, reqState);
                }
                else if (((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName == "cdcsedrcrsrdelete")
                {
                    // cdcsedrcrsrdelete follows the author layout except that its header segment
                    // starts at currency and never binds authorizeaccountbasednote. Its extension,
                    // grid In, grid Out and state segments match author's.
                    serExec.SetExecutionContext("ncdcn", "cdcsedrcrsrdelete", "alnodex", "velleno_u_cdcnsaut");
                    /* Primary memory assignment - Primary memory assignment */
                    serExec.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    // Without authorizeaccountbasednote, _hseg in this branch has 24 data items,
                    // where author, cdcnau and fet each have 25.
                    serExec.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbcurrency", "cmbcurrency", "");
                    serExec.SetServiceDataSource("documentamountto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtdocumentamountto", "txtdocumentamountto", "PAMT");
                    serExec.SetServiceDataSource("documenttype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdndocumenttype", "hdndocumenttype", "");
                    serExec.SetServiceDataSource("drcrnotetype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbdrcrnotetype", "cmbdrcrnotetype", "");
                    serExec.SetServiceDataSource("fb", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbfb", "cmbfb", "");
                    serExec.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbgentype", "cmbgentype", "");
                    serExec.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnguid", "hdnguid", "");
                    serExec.SetServiceDataSource("hidden_control1", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1", "");
                    serExec.SetServiceDataSource("hidden_control2", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2", "");
                    serExec.SetServiceDataSource("hidden3", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3", "");
                    serExec.SetServiceDataSource("hidden4", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4", "");
                    serExec.SetServiceDataSource("hidden5", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden5", "hdnhidden5", "");
                    serExec.SetServiceDataSource("noteamountfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnoteamountfrom", "txtnoteamountfrom", "PAMT");
                    serExec.SetServiceDataSource("notedatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedatefrom", "txtnotedatefrom", "");
                    serExec.SetServiceDataSource("notedateto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedateto", "txtnotedateto", "");
                    serExec.SetServiceDataSource("notenumber", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumber", "txtnotenumber", "");
                    serExec.SetServiceDataSource("notenumberfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberfrom", "txtnotenumberfrom", "");
                    serExec.SetServiceDataSource("notenumberto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberto", "txtnotenumberto", "");
                    serExec.SetServiceDataSource("notetypeenn", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn", "");
                    serExec.SetServiceDataSource("ouinstid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnouinstid", "hdnouinstid", "");
                    serExec.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp", "");
                    serExec.SetServiceDataSource("useridentity", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtuseridentity", "txtuseridentity", "");
                    serExec.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwfdockey", "hdnwfdockey", "");
                    serExec.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwforgunit", "hdnwforgunit", "");
                    serExec.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_01", "itk_date_01", "");
                    serExec.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_02", "itk_date_02", "");
                    serExec.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_01", "itk_datetime_01", "");
                    serExec.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_02", "itk_datetime_02", "");
                    serExec.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_longtext_01", "itk_longtext_01", "");
                    serExec.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serExec.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serExec.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serExec.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serExec.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_01", "itk_text_01", "");
                    serExec.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_02", "itk_text_02", "");
                    serExec.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_03", "itk_text_03", "");
                    serExec.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_04", "itk_text_04", "");
                    serExec.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_05", "itk_text_05", "");
                    // Delete still sends the grid rows, including modeflag, through mlsearml and
                    // maps the same thirteen columns back through mlsearmlout, as author does.
                    serExec.SetSegmentContext("mlsearml", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, false);
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("modeflag", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "modeflag", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeIn, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    serExec.SetSegmentContext("mlsearmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, false);
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    serExec.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    // iEDKEIExists is read only after configuration is complete, so the executor
                    // is fully set up whichever path then starts it.
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, serExec);
                    else
                        return serExec.BeginExecuteService(cb, reqState);
                }
                else if (((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName == "cdcsedrcrsrfet")
                {
                    // cdcsedrcrsrfet declares no input grid segment. The grid columns appear only
                    // in mlsearmlout, so modeflag is not mapped at all for this service. Its
                    // header, extension and state segments match author's, apart from the user
                    // identity item.
                    serExec.SetExecutionContext("ncdcn", "cdcsedrcrsrfet", "alnodex", "velleno_u_cdcnsaut");
                    /* Primary memory assignment - Primary memory assignment */
                    serExec.SetSegmentContext("_hseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("authorizeaccountbasednote", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnauthorizeaccountbasednote", "hdnauthorizeaccountbasednote", "");
                    serExec.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbcurrency", "cmbcurrency", "");
                    serExec.SetServiceDataSource("documentamountto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtdocumentamountto", "txtdocumentamountto", "PAMT");
                    serExec.SetServiceDataSource("documenttype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdndocumenttype", "hdndocumenttype", "");
                    serExec.SetServiceDataSource("drcrnotetype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbdrcrnotetype", "cmbdrcrnotetype", "");
                    serExec.SetServiceDataSource("fb", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbfb", "cmbfb", "");
                    serExec.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbgentype", "cmbgentype", "");
                    serExec.SetServiceDataSource("guid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnguid", "hdnguid", "");
                    serExec.SetServiceDataSource("hidden_control1", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1", "");
                    serExec.SetServiceDataSource("hidden_control2", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2", "");
                    serExec.SetServiceDataSource("hidden3", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3", "");
                    serExec.SetServiceDataSource("hidden4", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4", "");
                    serExec.SetServiceDataSource("hidden5", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhidden5", "hdnhidden5", "");
                    serExec.SetServiceDataSource("noteamountfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnoteamountfrom", "txtnoteamountfrom", "PAMT");
                    serExec.SetServiceDataSource("notedatefrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedatefrom", "txtnotedatefrom", "");
                    serExec.SetServiceDataSource("notedateto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotedateto", "txtnotedateto", "");
                    serExec.SetServiceDataSource("notenumber", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumber", "txtnotenumber", "");
                    serExec.SetServiceDataSource("notenumberfrom", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberfrom", "txtnotenumberfrom", "");
                    serExec.SetServiceDataSource("notenumberto", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtnotenumberto", "txtnotenumberto", "");
                    serExec.SetServiceDataSource("notetypeenn", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn", "");
                    serExec.SetServiceDataSource("ouinstid", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnouinstid", "hdnouinstid", "");
                    serExec.SetServiceDataSource("timestamp", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp", "");
                    // The data item here is useridout, not useridentity. It still binds the
                    // txtuseridentity control with the same InOut flow used by the other header
                    // branches.
                    serExec.SetServiceDataSource("useridout", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "txtuseridentity", "txtuseridentity", "");
                    serExec.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwfdockey", "hdnwfdockey", "");
                    serExec.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnwforgunit", "hdnwforgunit", "");
                    serExec.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_01", "itk_date_01", "");
                    serExec.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_02", "itk_date_02", "");
                    serExec.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_01", "itk_datetime_01", "");
                    serExec.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_02", "itk_datetime_02", "");
                    serExec.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_longtext_01", "itk_longtext_01", "");
                    serExec.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serExec.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serExec.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serExec.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serExec.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_01", "itk_text_01", "");
                    serExec.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_02", "itk_text_02", "");
                    serExec.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_03", "itk_text_03", "");
                    serExec.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_04", "itk_text_04", "");
                    serExec.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_05", "itk_text_05", "");
                    // This is the only grid segment for fet. With no mlsearml block before it, the
                    // thirteen columns listed here are declared only in the Out direction.
                    serExec.SetSegmentContext("mlsearmlout", "2", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, false);
                    serExec.SetServiceDataSource("currencycodeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "6", "");
                    serExec.SetServiceDataSource("fbml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "8", "");
                    serExec.SetServiceDataSource("generationtype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "9", "");
                    serExec.SetServiceDataSource("itk_grid_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "13", "");
                    serExec.SetServiceDataSource("itk_grid_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "14", "ITKPR_G1");
                    serExec.SetServiceDataSource("itk_grid_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "15", "ITKPR_G2");
                    serExec.SetServiceDataSource("itk_grid_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "10", "");
                    serExec.SetServiceDataSource("itk_grid_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "11", "");
                    serExec.SetServiceDataSource("itk_grid_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "12", "");
                    serExec.SetServiceDataSource("noteamount", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "5", "PAMT");
                    serExec.SetServiceDataSource("notedate", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "4", "");
                    serExec.SetServiceDataSource("notenumberml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "3", "");
                    serExec.SetServiceDataSource("notetypeml", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "mlmlsearchresults", "1", "");
                    // fet keeps the state segment even though it drops the input grid segment. All
                    // four header-based branches therefore exchange hdnrt_stcontrol.
                    serExec.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, serExec);
                    else
                        return serExec.BeginExecuteService(cb, reqState);
                }
                else if (((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName == "cdcsedrcrsrinit")
                {
                    // cdcsedrcrsrinit uses a different layout from the other four branches: no
                    // _hseg, no grid segments and no plf_state_segment. Each of five combo-bound
                    // items gets its own Out segment, and le__hdrseg is the only InOut segment
                    // configured.
                    serExec.SetExecutionContext("ncdcn", "cdcsedrcrsrinit", "alnodex", "velleno_u_cdcnsaut");
                    /* Primary memory assignment - Primary memory assignment */
                    serExec.SetSegmentContext("currencbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, true);
                    // The segment opened just above passes true as both the third and the last
                    // argument of SetSegmentContext. The combo segments in this branch are the
                    // only segments in the method whose last argument is true. Each holds one Out
                    // item bound to a cmb control, here currency to cmbcurrency.
                    serExec.SetServiceDataSource("currency", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "cmbcurrency", "cmbcurrency", "");
                    // drcrnotetype gets its own segment, drcrnocbseg. The same item is an InOut
                    // member of _hseg in the other branches but is Out-only here.
                    serExec.SetSegmentContext("drcrnocbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, true);
                    serExec.SetServiceDataSource("drcrnotetype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "cmbdrcrnotetype", "cmbdrcrnotetype", "");
                    // fb1cbseg holds fb, bound to cmbfb. Like the other combo segments, it passes
                    // "1" as the second argument and carries its single item Out only.
                    serExec.SetSegmentContext("fb1cbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, true);
                    serExec.SetServiceDataSource("fb", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "cmbfb", "cmbfb", "");
                    // gentypcbseg follows the same pattern for gentype and cmbgentype. Segment
                    // names in this branch differ from their item names, so search by item or
                    // control name when changing a combo.
                    serExec.SetSegmentContext("gentypcbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, true);
                    serExec.SetServiceDataSource("gentype", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "cmbgentype", "cmbgentype", "");
                    // le__hdrseg is configured here exactly as in the other branches and sits
                    // between the combo segments. It is the only segment init sends InOut, so the
                    // extension fields are exchanged both ways even when the combos are only
                    // filled.
                    serExec.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, false);
                    serExec.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_01", "itk_date_01", "");
                    serExec.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_date_02", "itk_date_02", "");
                    serExec.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_01", "itk_datetime_01", "");
                    serExec.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_datetime_02", "itk_datetime_02", "");
                    serExec.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_longtext_01", "itk_longtext_01", "");
                    serExec.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serExec.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serExec.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serExec.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serExec.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_01", "itk_text_01", "");
                    serExec.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_02", "itk_text_02", "");
                    serExec.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_03", "itk_text_03", "");
                    serExec.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_04", "itk_text_04", "");
                    serExec.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeInOut, "velleno_u_cdcnsaut", "itk_text_05", "itk_text_05", "");
                    // notetypeenn gets the fifth and last combo segment, notetycbseg, placed after
                    // le__hdrseg rather than with the other four. In the other branches the same
                    // item is an InOut member of _hseg.
                    serExec.SetSegmentContext("notetycbseg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, true);
                    serExec.SetServiceDataSource("notetypeenn", Ramco.VW.RT.Web.Core.FlowAttribute.WDSegmentTypeOut, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn", "");
                    // init hands off in the same way as the other branches. The executor now
                    // carries only the five combo segments and the extension segment.
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, serExec);
                    else
                        return serExec.BeginExecuteService(cb, reqState);
                }
                else
                {
                    // For a name that matches none of the five, the executor fetched above is left
                    // unconfigured. With iEDKEIExists set, the base class is called with a null
                    // executor whose cast fixes the argument's type. Without it, an Invalid
                    // Service exception is thrown inside the try, so the catch below also reports
                    // it under the requested name and wraps it.
                    if (this.iEDKEIExists)
                        return base.BeginExecuteService(cb, reqState, (Ramco.VW.RT.Web.Core.IServiceExecutor)null);
                    else
                        throw (new System.Exception("Invalid Service"));
                }
            }
            catch (System.Exception e)
            {
                // The hook's error handler receives e by ref, so it may replace the exception
                // object. The message and inner exception used in the next two lines come from e
                // as it stands after that call, not necessarily from the exception that was first
                // caught.
                if (this.bActEx)
                    this.objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref e);
                // FillMessageObject receives a context string naming this class, the method and
                // the requested service, the code ILBO0019 and the exception's message. For a
                // request for cdcsedrcrsrinit, the context reads velleno_u_cdcnsaut :
                // BeginExecuteService(sServiceName = "cdcsedrcrsrinit").
                FillMessageObject("velleno_u_cdcnsaut : BeginExecuteService(sServiceName = \"" + ((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName + "\")", "ILBO0019", e.Message);
                // A new System.Exception is thrown with the same message and with e as its inner
                // exception. Callers therefore see the base Exception type here, and the first
                // exception's type and stack trace are available only through InnerException.
                throw (new System.Exception(e.Message, e));
            }
        }
        #endregion
    }
}
