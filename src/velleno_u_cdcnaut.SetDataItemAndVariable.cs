/*
 * Copies values pushed into this screen, addressed by link ID and data-item name, onto its
 * controls, and answers global-variable lookups. SetDataItem maps only link "335059" itself:
 * header items go to single-value controls at instance 0, while grid items go to the multiline
 * control at the given row after that row's "modeflag" cell is cleared. Any other link is passed
 * on to the base class, a CE handler and a dynamic-link handler, each behind its own flag. When
 * bActEx is set, an extension object is called around the work. On failure each method records a
 * message and rethrows. GetVariable returns the base result only when iEDKEIExists and null
 * otherwise.
 */
using System;


using System.Web;


using Ramco.VW.RT.Web.Core;

using Plf.Itk.Ramco.Callout;

using Ramco.VW.RT.AsyncResult;

using Ramco.VW.RT.State;

using Ramco.VW.RT.Web.Controls;





using System.Xml.XPath;


using Plf.Ramco.WebCallout.Interface;



//  User Code for ILBO velleno_u_cdcnaut.



namespace alnodex
{
    internal sealed partial class velleno_u_cdcnaut : CILBO
    {
	#region SetDataItem
 
	/// <summary>
	/// nInstance matters only for grid items, where it picks the row. Every header item is written
	/// at instance 0 whatever nInstance holds. sValue is stored as given, with no parsing here.
	/// </summary>
	public override void  SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
	{
		try
		{
			if (bActEx)
			{
			    // All arguments go by ref, so the extension can change the link ID, item name,
			    // instance or value before the switch below reads them.
			    objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			}
		
			// Only link "335059" is mapped in this class. Every other link ID goes to the default
			// branch.
			switch(sLinkID)
			{
				case "335059" :
                    {
                        // The tests are separate ifs, not else-ifs. Because the item names differ,
                        // at most one of them matches. A name not listed here matches none, and
                        // the value is dropped without reaching the base class, since this case
                        // never falls through to default.
                        if (sDataItemName == "accountcode") 
                            m_concmbaccountcode.SetControlValue("cmbaccountcode", sValue, 0); 
                        if (sDataItemName == "accountcodeml") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("1", sValue, nInstance);} 
                        if (sDataItemName == "accountdescription") 
                            m_condspaccountdescription.SetControlValue("dspaccountdescription", sValue, 0); 
                        if (sDataItemName == "activityid") 
                            m_conhdnactivityid.SetControlValue("hdnactivityid", sValue, 0); 
                        if (sDataItemName == "analysiscode") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("11", sValue, nInstance);} 
                        if (sDataItemName == "cdcnattnotelnk") 
                            m_conhdncdcnattnotelnk.SetControlValue("hdncdcnattnotelnk", sValue, 0); 
                        if (sDataItemName == "cdcnaudcnlnk11") 
                            m_conhdncdcnaudcnlnk11.SetControlValue("hdncdcnaudcnlnk11", sValue, 0); 
                        if (sDataItemName == "cdcnaudcnlnk23") 
                            m_conhdncdcnaudcnlnk23.SetControlValue("hdncdcnaudcnlnk23", sValue, 0); 
                        if (sDataItemName == "cdcnaudcnlnk3") 
                            m_conhdncdcnaudcnlnk3.SetControlValue("hdncdcnaudcnlnk3", sValue, 0); 
                        if (sDataItemName == "comments") 
                            m_contxtcomments.SetControlValue("txtcomments", sValue, 0); 
                        if (sDataItemName == "costcenter") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("10", sValue, nInstance);} 
                        if (sDataItemName == "createddate") 
                            m_condspcreateddate.SetControlValue("dspcreateddate", sValue, 0); 
                        if (sDataItemName == "creationby") 
                            m_condspcreationby.SetControlValue("dspcreationby", sValue, 0); 
                        // The item name and the control name do not follow the usual pattern here,
                        // so "csou" lands in the rvwrt_lctxt_ou control.
                        if (sDataItemName == "csou") 
                            m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0); 
                        if (sDataItemName == "currency")
                            m_concmbcurrency.SetControlValue("cmbcurrency", sValue, 0); 
                        if (sDataItemName == "cust_code")
                            m_condspcust_code.SetControlValue("dspcust_code", sValue, 0);
                        if (sDataItemName == "customername")
                            m_condspcustomername.SetControlValue("dspcustomername", sValue, 0);
                        if (sDataItemName == "customernoteamount")
                            m_contxtcustomernoteamount.SetControlValue("txtcustomernoteamount", sValue, 0);
                        if (sDataItemName == "customernotedate")
                            m_contxtcustomernotedate.SetControlValue("txtcustomernotedate", sValue, 0);
                        if (sDataItemName == "customernoteno")
                            m_contxtcustomernoteno.SetControlValue("txtcustomernoteno", sValue, 0);
                        if (sDataItemName == "debitcredit") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("2", sValue, nInstance);} 
                        if (sDataItemName == "doctype") 
                            m_condspdoctype.SetControlValue("dspdoctype", sValue, 0); 
                        if (sDataItemName == "documentcategory")
                            m_condspdocumentcategory.SetControlValue("dspdocumentcategory", sValue, 0);
                        if (sDataItemName == "documentdate")
                            m_contxtdocumentdate.SetControlValue("txtdocumentdate", sValue, 0);
                        if (sDataItemName == "documentno")
                            m_condspdocumentno.SetControlValue("dspdocumentno", sValue, 0); 
                        if (sDataItemName == "duedate")
                            m_contxtduedate.SetControlValue("txtduedate", sValue, 0);
                        if (sDataItemName == "exchangerate")
                            m_condspexchangerate.SetControlValue("dspexchangerate", sValue, 0);
                        if (sDataItemName == "financebook")
                            m_condspfinancebook.SetControlValue("dspfinancebook", sValue, 0);
                        if (sDataItemName == "financebookdesc")
                            m_condspfinancebookdesc.SetControlValue("dspfinancebookdesc", sValue, 0);
                        if (sDataItemName == "g2cdcnaudcnlnk11a")
                            m_conhdng2cdcnaudcnlnk11a.SetControlValue("hdng2cdcnaudcnlnk11a", sValue, 0);
                        if (sDataItemName == "guid")
                            m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
                        if (sDataItemName == "hidden_control1")
                            m_conhdnhidden_control1.SetControlValue("hdnhidden_control1", sValue, 0);
                        if (sDataItemName == "hidden_control2")
                            m_conhdnhidden_control2.SetControlValue("hdnhidden_control2", sValue, 0);
                        if (sDataItemName == "hidden1")
                            m_conhdnhidden1.SetControlValue("hdnhidden1", sValue, 0);
                        if (sDataItemName == "hiddencontrol3")
                            m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3", sValue, 0);
                        if (sDataItemName == "hiddencontrol4")
                            m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4", sValue, 0);
                        if (sDataItemName == "lastmodificationby")
                            m_condsplastmodificationby.SetControlValue("dsplastmodificationby", sValue, 0);
                        if (sDataItemName == "lastmodifieddate")
                            m_condsplastmodifieddate.SetControlValue("dsplastmodifieddate", sValue, 0);
                        if (sDataItemName == "notenumberhdnhdr")
                            m_conhdnnotenumberhdnhdr.SetControlValue("hdnnotenumberhdnhdr", sValue, 0);
                        if (sDataItemName == "notenumberhdnml")
                            m_conhdnnotenumberhdnml.SetControlValue("hdnnotenumberhdnml", sValue, 0);
                        if (sDataItemName == "numberingtype")
                            m_condspnumberingtype.SetControlValue("dspnumberingtype", sValue, 0);
                        if (sDataItemName == "ouinstd")
                            m_conhdnouinstd.SetControlValue("hdnouinstd", sValue, 0);
                        if (sDataItemName == "purpose")
                            m_condsppurpose.SetControlValue("dsppurpose", sValue, 0);
                        if (sDataItemName == "receiptmethod")
                            m_concmbreceiptmethod.SetControlValue("cmbreceiptmethod", sValue, 0);
                        if (sDataItemName == "refdocamount") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("9", sValue, nInstance);} 
                        if (sDataItemName == "refdocdate") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("8", sValue, nInstance);} 
                        if (sDataItemName == "refdocno") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("7", sValue, nInstance);} 
                        if (sDataItemName == "referencecode")
                            m_condspreferencecode.SetControlValue("dspreferencecode", sValue, 0);
                        if (sDataItemName == "remarks") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("4", sValue, nInstance);} 
                        if (sDataItemName == "schemecode")
                            m_condspschemecode.SetControlValue("dspschemecode", sValue, 0);
                        if (sDataItemName == "schemename")
                            m_condspschemename.SetControlValue("dspschemename", sValue, 0);
                        if (sDataItemName == "status")
                            m_condspstatus.SetControlValue("dspstatus", sValue, 0);
                        if (sDataItemName == "subanalysiscode") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("12", sValue, nInstance);} 
                        if (sDataItemName == "timestamp")
                            m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
                        if (sDataItemName == "totalamount")
                            m_condsptotalamount.SetControlValue("dsptotalamount", sValue, 0);
                        if (sDataItemName == "transactionamountml") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("3", sValue, nInstance);} 
                        if (sDataItemName == "usage") 
                            {m_conmlmlsearchresults.SetPagedControlValue("modeflag", string.Empty, nInstance);m_conmlmlsearchresults.SetControlValue("13", sValue, nInstance);}
                    }
					// The break ends the mapped link, so none of the default handlers run for
					// "335059".
					break;
			
				// The three handlers below are independent, so more than one can run, in the order
				// base, CE, dynamic link. If none of the flags is set, the value is silently
				// discarded.
				default:
				    if (iEDKEIExists)
					{
					    base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
					}
				    if (bCE)
						oCE.SetCEDataItem(this, "alnodex", "velleno_u_cdcnaut", sLinkID, sDataItemName, nInstance, sValue);
					
					if(bLink)
						oDlink.SetDynamicLinkDataItem(this, "alnodex", "velleno_u_cdcnaut", sLinkID, sDataItemName, nInstance, sValue);
					break;
			}
			
			// The end hook runs only when nothing above threw. It sees the possibly changed by-ref
			// values.
			if (bActEx)
			{
			    objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
			}
		}
		catch(Exception errLbo)
		{
		    if (bActEx)
		    {
		        // The error handler also gets the exception by ref, so it can see or replace the
		        // exception before the message is recorded.
		        objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref errLbo);
		    }
		    // The message carries code ILBO0007 and embeds all four arguments, sValue text
		    // included, to identify the failing call.
		    FillMessageObject("velleno_u_cdcnaut : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", errLbo.Message);		
		    // A new Exception with the same message wraps the original as InnerException. Callers
		    // that catch a specific exception type will not match it, but the original detail
		    // stays reachable.
		    throw new Exception(errLbo.Message , errLbo);		
		}		
	}
		
	#endregion SetDataItem
    
	   
	#region GetVariable
    /*
     This method is to be used for retrieving global variable information from LBO.
     Here the argument sVariable is of the form LinkID:GVarID. 
    */
	public override IGlobalVariable GetVariable (string sVariable)
	{
		// sVariable is expected as LinkID:GVarID, but this method does not split or check it. It
		// only passes it on.
		try
		{
            if (bActEx)
            {
                // The extension gets sVariable by ref and can rewrite it before the base lookup
                // uses it.
                objActEx.GetVariable(ref sVariable, ref htContextItems);
            }
			
			// Only the base class resolves variables. This screen defines none of its own.
			if (iEDKEIExists)
				return base.GetVariable(sVariable);
		
			// A null result means no base class handles the lookup. Callers must allow for it.
			return null;
		
		}
		catch(Exception errLbo)
		{
			// Unlike SetDataItem, no extension error hook is called here. The failure is recorded
			// under code ILBO0008 and then rethrown wrapped.
			FillMessageObject("velleno_u_cdcnaut : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",errLbo.Message);		
			throw new Exception(errLbo.Message, errLbo);		
		}				
	}		
	
	#endregion GetVariable
}
}
