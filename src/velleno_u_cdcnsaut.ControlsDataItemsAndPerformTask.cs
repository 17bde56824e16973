/*
 * Maps this screen's control IDs to its control fields, and passes data-item and variable reads
 * and writes to the control-extension (bCE), dynamic-link (bLink) or base-class handlers,
 * depending on which flags are set. It also runs the screen's task events. PerformTask gets a
 * session manager from the ASP.NET session and takes one of two paths. Transaction events call
 * ExecuteService by service name. Link events subscribe screen values to a link and launch another
 * screen object, returning its URL in sTargetURL. When bActEx is set, objActEx hooks run around
 * most steps. Failures are recorded through FillMessageObject with an ILBO code; every method
 * except PerformTask then rethrows.
 */
namespace alnodex
{
using System.Resources;
using System.Web;
using System;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ui.Ramco.Utility;


internal sealed partial class velleno_u_cdcnsaut : CILBO
{
    /// <summary>
    /// The ID is lowercased before matching, so the lookup ignores case: "TxtReportId" and
    /// "txtreportid" both return m_contxtreportid. A null ID fails at ToLower inside the try, so it
    /// is reported under ILBO0004 like any other error.
    /// </summary>
    public override IControl GetControl(string sControlID)
    {
    
        // The start hook gets sControlID by ref, so it can change which ID the switch below looks
        // up.
        if (bActEx)
        {
            objActEx.GetControl_Start(ref this.htContextItems, ref sControlID);
        }
        try
        {
            switch (sControlID.ToLower())
            {
                case "txtreportid":
                    
                    return m_contxtreportid;
                    
                case "txtreportparamvalue":
                    
                    return m_contxtreportparamvalue;
                    
                case "txtreportpath":
                    
                    return m_contxtreportpath;
                    
                case "cmbcurrency":
                    
                    return m_concmbcurrency;
                    
                case "cmbdrcrnotetype":
                    
                    return m_concmbdrcrnotetype;
                    
                case "cmbfb":
                    
                    return m_concmbfb;
                    
                case "cmbgentype":
                    
                    return m_concmbgentype;
                    
                case "cmbnotetypeenn":
                    
                    return m_concmbnotetypeenn;
                    
                case "hdnauthorizeaccountbasednote":
                    
                    return m_conhdnauthorizeaccountbasednote;
                    
                case "hdndocumenttype":
                    
                    return m_conhdndocumenttype;
                    
                case "hdnguid":
                    
                    return m_conhdnguid;
                    
                case "hdnhdnrt_stcontrol":
                    
                    return m_conhdnhdnrt_stcontrol;

                case "hdnhidden_control1":
                    
                    return m_conhdnhidden_control1;

                case "hdnhidden_control2":
                    
                    return m_conhdnhidden_control2;
                    
                case "hdnhidden3":
                    
                    return m_conhdnhidden3;
                    
                case "hdnhidden4":
                    
                    return m_conhdnhidden4;
                    
                case "hdnhidden5":
                    
                    return m_conhdnhidden5;
                    
                case "hdnouinstid":
                    
                    return m_conhdnouinstid;
                    
                case "hdntimestamp":
                    
                    return m_conhdntimestamp;
                    
                case "hdnwfdockey":
                    
                    return m_conhdnwfdockey;
                    
                case "hdnwforgunit":
                    
                    return m_conhdnwforgunit;
                    
                case "itk_date_01":
                    
                    return m_conitk_date_01;
                    
                case "itk_date_02":
                    
                    return m_conitk_date_02;
                    
                case "itk_datetime_01":
                    
                    return m_conitk_datetime_01;
                    
                case "itk_datetime_02":
                    
                    return m_conitk_datetime_02;
                    
                case "itk_longtext_01":
                    
                    return m_conitk_longtext_01;
                    
                case "itk_numeric_01":
                    
                    return m_conitk_numeric_01;
                    
                case "itk_numeric_02":
                    
                    return m_conitk_numeric_02;
                    
                case "itk_numeric_03":
                    
                    return m_conitk_numeric_03;

                case "itk_numeric_04":
                    
                    return m_conitk_numeric_04;
                    
                case "itk_select_link":
                    
                    return m_conitk_select_link;
                    
                case "itk_text_01":
                    
                    return m_conitk_text_01;
                    
                case "itk_text_02":
                    
                    return m_conitk_text_02;
                    
                case "itk_text_03":
                    
                    return m_conitk_text_03;
                    
                case "itk_text_04":
                    
                    return m_conitk_text_04;
                    
                case "itk_text_05":
                    
                    return m_conitk_text_05;
                    
                // This is the grid that the link tasks in PerformTask read by column number ("1",
                // "3", "4", "8") when they pass row values to another screen.
                case "mlmlsearchresults":
                    
                    return m_conmlmlsearchresults;

                case "txtdocumentamountto":
                    
                    return m_contxtdocumentamountto;
                    
                case "txtnoteamountfrom":
                    
                    return m_contxtnoteamountfrom;
                    
                case "txtnotedatefrom":
                    
                    return m_contxtnotedatefrom;
                    
                case "txtnotedateto":
                    
                    return m_contxtnotedateto;
                    
                case "txtnotenumber":
                    
                    return m_contxtnotenumber;
                    
                case "txtnotenumberfrom":
                    
                    return m_contxtnotenumberfrom;
                    
                case "txtnotenumberto":
                    
                    return m_contxtnotenumberto;
                    
                case "txtuseridentity":
                    
                    return m_contxtuseridentity;
                    
                case "plfrt_glv_ctrlpublish":
                    
                    return this.plfrt_glv_ctrlpublish;
                    
                case "rvwrt_cctxt_component":
                    
                    return m_conrvwrt_cctxt_component;
                    
                case "rvwrt_cctxt_ou":
                    
                    return m_conrvwrt_cctxt_ou;
                    
                case "rvwrt_lctxt_ou":
                    
                    return m_conrvwrt_lctxt_ou;
                    

                // IDs not listed above are resolved by the base class only when iEDKEIExists is
                // true; otherwise control falls through to the throw below.
                default:

                    if(this.iEDKEIExists == true)
                    {
                        return base.GetControl(sControlID);
                    }
                    break;
            }
            // This line runs only when no case returned, which means the ID is unknown and
            // iEDKEIExists is false. The catch below then records and wraps this exception, like
            // any failure from the base lookup.
            throw new Exception("Invalid ControlID");
        }
        catch(Exception ex)
        {
            if (bActEx)
            {
                // The error hook gets the exception by ref, so the message that is logged and
                // rethrown comes from whatever ex holds after the hook.
                objActEx.GetControl_ErrHdlr(ref this.htContextItems, ref sControlID, ref ex);
            }
            // The context string holds the requested ID. For ID abc it reads: velleno_u_cdcnsaut :
            // GetControl(sControlID = "abc"), logged with code ILBO0004.
            this.FillMessageObject("velleno_u_cdcnsaut" + " : GetControl(" + "sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
            // The rethrown exception keeps the message and sets the caught one as its inner
            // exception, so callers always get a plain Exception whatever the original type was.
            throw new Exception(ex.Message,ex);
        }
    }

    /// <summary>
    /// Only one source answers a read, checked in this order: the control extension when bCE is
    /// set, then dynamic links when bLink is set, then the base class. If bCE and bLink are both
    /// true, the dynamic-link handler is never asked.
    /// </summary>
    public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
    {
        try
        {
            if(bActEx)
            {
               objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref this.htContextItems);
            } 

            if(bCE)
            {
                   return oCE.GetCEDataItem(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName,nInstance); 
            }

            if(bLink)
            {
                   return oDlink.GetDynamicLinkDataItem(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName,nInstance);
            }

            if(this.iEDKEIExists == true)
            {
                return base.GetDataItem(sLinkID, sDataItemName, nInstance);
            }

            // When no handler is enabled, an empty string is returned instead of an error, so a
            // missing value and an empty value look the same to the caller.
            return "";
        }
        catch (Exception ex)
        {
            if (bActEx)
            {
               objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref this.htContextItems, ref ex);
            }
            this.FillMessageObject("velleno_u_cdcnsaut" + " : GetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
            throw new Exception(ex.Message,ex);
        }
    }

    /// <summary>
    /// The instance count uses the same precedence as GetDataItem (bCE, then bLink, then base), and
    /// returns 0 when none applies. This catch has no objActEx error hook, unlike the ones in
    /// GetControl and GetDataItem.
    /// </summary>
    public override long GetDataItemInstances(string sLinkID, string sDataItemName)
    {
        try
        {
            if (bActEx) 
            {
                objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref this.htContextItems);
            }

            if(bCE)
            {
                   return oCE.GetCEDataItemIntstances(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName);
            }

            if(bLink)
            {
                   return oDlink.GetDynamicLinkDataItemIntstances(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName);
            }

            if (this.iEDKEIExists == true) 
            {
                return base.GetDataItemInstances(sLinkID, sDataItemName);
            }

            // With 0 instances, callers that loop over instances do no work.
            return 0;
        }
        catch (Exception ex)
        {
            this.FillMessageObject("velleno_u_cdcnsaut" + " : GetDataItemInstances(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
            throw new Exception(ex.Message,ex);
        }
    }

    /// <summary>
    /// Reads pick one source, but writes go to every enabled target in turn: base first, then the
    /// control extension, then dynamic links. For example, with iEDKEIExists, bCE and bLink all
    /// true, the same value is written three times. An exception in an earlier target stops the
    /// later ones.
    /// </summary>
    public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
    {
        try
        {
            if(bActEx)
            {
               objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref this.htContextItems);
            } 

            if (this.iEDKEIExists == true) 
            {
                 base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            }
            if(bCE)
            {
                   oCE.SetCEDataItem(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName,nInstance,sValue); 
            }

            if(bLink)
            {
                   oDlink.SetDynamicLinkDataItem(this, "alnodex", "velleno_u_cdcnsaut", sLinkID, sDataItemName,nInstance,sValue);
            }
        }
        catch (Exception ex)
        {
            // The logged context includes sValue itself, so the value being written appears in the
            // ILBO0007 message.
            this.FillMessageObject("velleno_u_cdcnsaut" + " : SetDataItem(" + "sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
            throw new Exception(ex.Message,ex);
        }
    }

    /// <summary>
    /// Without the base extension (iEDKEIExists false), the result is null instead of an exception,
    /// so callers must check for null.
    /// </summary>
    public override IGlobalVariable GetVariable(string sVariable)
    {
        try
        {
            if (bActEx) 
            {
               // This hook is called without a _Start suffix, and whatever it returns is not used;
               // only its changes to the by-ref arguments can matter.
               objActEx.GetVariable(ref sVariable, ref this.htContextItems);
            }

            if (this.iEDKEIExists == true) 
            {
                return base.GetVariable(sVariable);
            }
            return null;
        }
        catch (Exception ex)
        {
            this.FillMessageObject("velleno_u_cdcnsaut" + " : GetVariable(" + "sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
            throw new Exception(ex.Message,ex);
        }
    }

    /// <summary>
    /// Returns true when the event was handled, and false when a service call failed or an
    /// exception was caught. Link tasks put the launched screen's URL in sTargetURL; the other
    /// tasks leave it empty unless a base or extension call sets it.
    /// </summary>
    public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
    {
        // The out parameter is assigned before anything can throw, so the caller gets an empty URL
        // even on the error path.
        sTargetURL = "";
        string sOUInstID=string.Empty; string sEZReportParameter = string.Empty; string sLocalization = string.Empty;
        long lSubscriptionID = 0;
        // bRetValue holds the service result that is passed to the hooks, while bRetVal is what
        // this method returns; the two are kept apart on purpose in the code below.
        bool bRetValue=false;
        IDataBroker oIDB;
        IScreenObjectLauncher oISOL;
        IMessage oIM;
        
        IContext oICtxt;
        ISessionManager oISM;

        bool bRetVal = false;
        bool bDefaultTask = false;
        try
        {
            if (bActEx)
            {
               objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails,  ref sTargetURL, ref this.htContextItems);
            }

            // These context slots are cleared at the start of each task, so the clink and link
            // cases below set them again for the current request.
            if(bCE)
            {
                this.SetContextValue("ICT_CONTROLEXT_LINKID", "");
            }

            if(bLink)
            {
                this.SetContextValue("ICT_DYNAMIC_EVENTNAME", "");
            }
            
            lSubscriptionID=0;
            bRetValue=false;

            // This needs HttpContext.Current and a "SessionManager" entry in the session. If the
            // entry is missing, the cast gives null and the next call throws; the catch then
            // reports ILBO0009 and the method returns false.
            oISM=(ISessionManager)HttpContext.Current.Session["SessionManager"];
            oIDB=oISM.GetDataBroker();
            oISOL=oISM.GetScreenObjectLauncher();
            oIM=oISM.GetMessageObject();
            
            IReportManager _oIRep=(IReportManager)oISM.GetContextObject();
            // The report manager above and oICtxt are taken from the same GetContextObject call.
            oICtxt=oISM.GetContextObject();
            
            // Unlike GetControl, the event name is matched exactly and is case-sensitive, so
            // "TskStdEzReport" would fall through to the default branch.
            switch(sEventName)
            {

                #region tskstdezreport
                
                case "tskstdezreport":
                
                	
                	// Navigation events record "LINK" as the last task type, and service-calling
                	// events record "TRANS".
                	oICtxt.SetContextValue("SCT_LASTTASK_TYPE","LINK");
                
                    //-------------------Begin: Put local customization code here.----------------------------------
                    
                    lSubscriptionID = oIDB.SubscribeLink("alnodex", "velleno_u_cdcnsaut", "ezreports", "ezreports", "12429");
                    
                    // This reads sEventDetails and fills the three strings by ref. They are
                    // written into the report text controls before SubscribeData binds those
                    // controls as key data, so the ezreports screen gets the values set by this
                    // call.
                    oReportCtrl.PopulateReportParameter(this, "NCDCN", "alnodex", "velleno_u_cdcnsaut", sEventDetails, ref sOUInstID, ref sEZReportParameter, ref sLocalization);
                    
                    m_contxtreportid.SetControlValue("txtreportid", sOUInstID);
                    m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sEZReportParameter);
                    m_contxtreportpath.SetControlValue("txtreportpath", sLocalization);
                    
                    // Arguments are: the subscription from SubscribeLink, the data item name on
                    // the target screen, a key flow, the source screen, then the control and its
                    // view. For a plain text control the view has the same name as the control.
                    oIDB.SubscribeData(lSubscriptionID, "reportid", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "txtreportid", "txtreportid");
                    oIDB.SubscribeData(lSubscriptionID, "reportparamvalue", FlowAttribute.Key ,false, "velleno_u_cdcnsaut", "txtreportparamvalue", "txtreportparamvalue");
                    oIDB.SubscribeData(lSubscriptionID, "reportpath", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "txtreportpath", "txtreportpath");
                    
                    // Launching comes after every subscription for this link ID, and the URL it
                    // returns becomes this method's result.
                    sTargetURL = oISOL.LaunchScreenObject("ezreports","ezreports", "alnodex", "velleno_u_cdcnsaut", sControlID);
                    
                    //-------------------End: Put local customization code here------------------------------------

                    bRetVal = true;

                    break;
                
                #endregion tskstdezreport
                
                #region CDCMAINseauthorTR
                case "cdcmainseauthortr":
                    
                    //-------------------Begin: Put local customization code here.----------------------------------
                    	oICtxt.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                    
                    	// Transaction cases run in this order: the after-context hook, the
                    	// before-service hook, the service call, then the after-service hook. Each
                    	// hook runs only when bActEx is set.
                    	if ( bActEx ) {
                    		objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails,   ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails,  ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	// ExecuteService runs the named service for this screen; its boolean
                    	// result decides what the task returns.
                    	bRetValue = ExecuteService("cdcsedrcrsrauthor");
                    
                    	if ( bActEx ) {
                    		// bRetValue is passed by ref, so the hook can overturn the service
                    		// result before it is checked.
                    		objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB, ref bRetValue);
                    	}
                    
                    
                    	// On failure the switch is left with bRetVal false and bDefaultTask still
                    	// false, so PerformTask_End does not run and the caller gets false.
                    	if (!bRetValue)
                    	{
                    		bRetVal = false;
                    		break;
                    	}
                    
                    	bRetVal = true;
                    
                    	//-------------------End: Put local customization code here------------------------------------
                    	
                    break; 
                // Same transaction sequence as the case above, but it calls service
                // cdcsedrcrsrcdcnau.
                case "cdcmainsecdcnautr":
                    
                    //-------------------Begin: Put local customization code here.----------------------------------
                    	oICtxt.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails,   ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails,  ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	bRetValue = ExecuteService("cdcsedrcrsrcdcnau");
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB, ref bRetValue);
                    	}
                    
                    
                    	if (!bRetValue)
                    	{
                    		bRetVal = false;
                    		break;
                    	}
                    
                    	bRetVal = true;
                    	
                    //-------------------End: Put local customization code here------------------------------------
                    
                    break;
                #endregion CDCMAINSECDCNAUTR
                #region CDCMAINseDELETETR
                // Same transaction sequence again, calling service cdcsedrcrsrdelete.
                case "cdcmainsedeletetr":
                    
                    //-------------------Begin: Put local customization code here.----------------------------------
                    	oICtxt.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails,   ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails,  ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB);
                    	}
                    
                    	bRetValue = ExecuteService("cdcsedrcrsrdelete");
                    
                    	if ( bActEx ) {
                    		objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB, ref bRetValue);
                    	}
                    
                    
                    	if (!bRetValue)
                    	{
                    		bRetVal = false;
                    		break;
                    	}
                    
                    	bRetVal = true;
                    	
                    //-------------------End: Put local customization code here------------------------------------
                    
                    break;
                #endregion CDCMAINSEDELETETR
                #region CDCMAINseaccounLK
                // Opens cdcnaddaccinfomain in component cdcnadddcn and passes the screen guid plus
                // the note number and note type.
                case "cdcmainseaccounlk":
                    
                    //-------------------Begin: Put local customization code here.----------------------------------
                    	
                    	oICtxt.SetContextValue("SCT_LASTTASK_TYPE","LINK");
                    
                    
                    lSubscriptionID = oIDB.SubscribeLink("alnodex", "velleno_u_cdcnsaut", "cdcnadddcn", "cdcnaddaccinfomain", "711");
                    
                    oIDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnguid", "hdnguid");
                    // When the source control is the grid, the last argument is a column number
                    // instead of a view name. Here note number comes from column 3 and note type
                    // from column 1 of mlmlsearchresults.
                    oIDB.SubscribeData(lSubscriptionID, "hdnnotenumber", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "3");
                    oIDB.SubscribeData(lSubscriptionID, "hdnnotetype", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "1");
                    
                    sTargetURL = oISOL.LaunchScreenObject("cdcnadddcn","cdcnaddaccinfomain", "alnodex", "velleno_u_cdcnsaut", sControlID);
                    
                    
                    //-------------------End: Put local customization code here------------------------------------

                    bRetVal = true;

                    break;
                #endregion CDCMAINSEACCOUNLK
                #region cdcmainseaTHAccLK
                // Links to velleno_u_cdcnaut with link ID 335059 and takes every key from
                // single-value controls. Finance book comes from hdnhidden3, purpose from
                // hdnhidden4 and scheme code from hdnhidden5.
                case "cdcmainseathacclk":

                    oICtxt.SetContextValue("SCT_LASTTASK_TYPE","LINK");


                    //-------------------Begin: Put local customization code here.----------------------------------


                    lSubscriptionID = oIDB.SubscribeLink("alnodex", "velleno_u_cdcnsaut", "alnodex", "velleno_u_cdcnaut", "335059");
                    
                    oIDB.SubscribeData(lSubscriptionID, "doctype", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "cmbnotetypeenn", "cmbnotetypeenn");
                    oIDB.SubscribeData(lSubscriptionID, "documentno", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "txtnotenumber", "txtnotenumber");
                    oIDB.SubscribeData(lSubscriptionID, "financebook", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3");
                    oIDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnguid", "hdnguid");
                    oIDB.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1");
                    oIDB.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2");
                    oIDB.SubscribeData(lSubscriptionID, "purpose", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4");
                    oIDB.SubscribeData(lSubscriptionID, "schemecode", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden5", "hdnhidden5");
                    oIDB.SubscribeData(lSubscriptionID, "timestamp", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp");


                    sTargetURL = oISOL.LaunchScreenObject("alnodex", "velleno_u_cdcnaut", "alnodex", "velleno_u_cdcnsaut", sControlID);

                    //-------------------End: Put local customization code here------------------------------------

                    bRetVal = true;

                    break;
                #endregion cdcmainseaTHAccLK
                #region CDCMAINseNOTEENLK
                // Uses the same target screen and link ID as cdcmainseathacclk, but the document
                // keys come from grid columns. Doctype comes from column 1, document number from
                // 3, document date from 4 and finance book from 8.
                case "cdcmainsenotenelk":
                    
                    oICtxt.SetContextValue("SCT_LASTTASK_TYPE","LINK");
                    

                    //-------------------Begin: Put local customization code here.----------------------------------
                    
                    
                    lSubscriptionID = oIDB.SubscribeLink("alnodex", "velleno_u_cdcnsaut", "alnodex", "velleno_u_cdcnaut", "335059");
                    
                    oIDB.SubscribeData(lSubscriptionID, "doctype", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "1");
                    oIDB.SubscribeData(lSubscriptionID, "documentdate", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "4");
                    oIDB.SubscribeData(lSubscriptionID, "documentno", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "3");
                    oIDB.SubscribeData(lSubscriptionID, "financebook", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "mlmlsearchresults", "8");
                    oIDB.SubscribeData(lSubscriptionID, "guid", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnguid", "hdnguid");
                    oIDB.SubscribeData(lSubscriptionID, "hidden_control1", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden_control1", "hdnhidden_control1");
                    oIDB.SubscribeData(lSubscriptionID, "hidden_control2", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden_control2", "hdnhidden_control2");
                    // In this case purpose comes from hdnhidden3 and scheme code from hdnhidden4,
                    // which differs from cdcmainseathacclk, so a change to one case's hidden-field
                    // mapping does not carry over to the other.
                    oIDB.SubscribeData(lSubscriptionID, "purpose", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden3", "hdnhidden3");
                    oIDB.SubscribeData(lSubscriptionID, "schemecode", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdnhidden4", "hdnhidden4");
                    oIDB.SubscribeData(lSubscriptionID, "timestamp", FlowAttribute.Key, false, "velleno_u_cdcnsaut", "hdntimestamp", "hdntimestamp");
                    sTargetURL = oISOL.LaunchScreenObject("alnodex","velleno_u_cdcnaut", "alnodex", "velleno_u_cdcnsaut", sControlID);
                    
                    
                    //-------------------End: Put local customization code here------------------------------------

                    bRetVal = true;

                    break;
                #endregion CDCMAINSENOTEENLK
                #region tskstdclink
                // When bCE is set, the control-extension handler decides the result and the URL.
                // When it is not set, the event is handled as a default task and returns true.
                case "tskstdclink":

                    sTargetURL = "";
                    
                    if(bCE)
                    {
                    	bRetVal = oCE.ExecuteCETask(this, "alnodex", "velleno_u_cdcnsaut", sControlID, sEventDetails, ref sTargetURL);
                    }
                    else
                    {
                    	bDefaultTask = true;
                    }

                    break;
                #endregion tskstdclink

                #region tskstdlink

                case "tskstdlink":

                    sTargetURL = "";
                    
                    if(bLink)
                    {
                    	// The hidden value of the selected link is stored in context first, then
                    	// passed as the event name to the dynamic-link task, so both see the same
                    	// selection.
                    	this.SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                    	bRetVal = oDlink.ExecuteDynamicLinkTask("alnodex", "velleno_u_cdcnsaut", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), "", ref sTargetURL);
                    }
                    else
                    {
                    	bDefaultTask = true;
                    }

                    break;

                #endregion tskstdlink

                default:
                    // When the base extension exists, it handles unlisted events and its out
                    // parameter replaces sTargetURL. Otherwise the event counts as a default task.
                    if (this.iEDKEIExists == true)
                    {
                        bRetVal = base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
                    }
                    else 
                    {
                        bDefaultTask = true;
                        
                    }
                    break;
            }

            // bDefaultTask is set only by the clink, link and default branches when their handler
            // is not enabled. Such events are treated as success: an unknown event name with
            // iEDKEIExists false returns true with an empty URL.
            if (bDefaultTask)
            {
                if (bActEx)
                {
                    // The end hook gets bRetValue, which no service call has set on these paths,
                    // so it is still false here.
                    objActEx.PerformTask_End(sControlID, sEventName, sEventDetails,  ref sTargetURL, ref this.htContextItems, ref oICtxt, ref oISM, ref oIM, ref oISOL, ref oIDB, ref bRetValue);
                }   
                
        	    bRetVal = true;
            }
        }
        catch (Exception ex)
        {
            if (bActEx)
            {
                // The error hook can change sTargetURL and ex by ref before the failure is
                // recorded.
                objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails,   ref sTargetURL, ref this.htContextItems, ref ex);
            }

            this.FillMessageObject("velleno_u_cdcnsaut" + " : PerformTask(" + "sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
            // Unlike the other methods, PerformTask does not rethrow. The error is logged as
            // ILBO0009 and false is returned, and sTargetURL keeps whatever value it had when the
            // failure happened.
            bRetVal = false;
        }
        return bRetVal;
    }
}
}
