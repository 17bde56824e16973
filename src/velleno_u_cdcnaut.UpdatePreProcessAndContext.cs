/*
 * Implements the screen-handling steps of one screen class: screen data comes in, services run,
 * and context values are read and written. UpdateScreenData sends each XML control node to the
 * matching control member by its "n" attribute. PreProcess1 copies data broker contents into the
 * screen. PreProcess2 runs "cdcautmasrinit" and PreProcess3 runs "cdcautmasrfet", each with sync
 * and Begin/End async forms. Context values live in the shared htContextItems table, except three
 * parent and launching keys, which are held in dedicated controls. Every step calls optional
 * objActEx hooks when bActEx is set, and reports failures through FillMessageObject before
 * rethrowing.
 */
using System;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut:CILBO
	{
		#region UpdateScreenData
		/// <summary>
		/// This method will update the screen data and CIObjectsCollection with the metadata required.
		/// </summary>
		/// <param name="sTabName">TabName to which the in/out parameter belongs to.</param>
		/// <param name="nodeScreenInfo"> Xml Node which contains the screen data.</param>
		/// <returns>void</returns>
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
      // Any exception in this block, including a missing attribute or an unknown control, is
      // caught below, reported with code ILBO0010 and the full screen XML, and rethrown wrapped.
      try
      {
        // Extension hooks run only when bActEx is set. They get sTabName, nodeScreenInfo and
        // htContextItems by ref, so a hook can replace them before the rest of the method reads
        // them.
        if (bActEx)
        {
		objActEx.UpdateScreenData_Start(ref sTabName,ref  nodeScreenInfo,ref htContextItems);
				}
				XmlNode tableNode;
				XmlNode screenDataNode;
				ISessionManager SessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IContext contextObject = SessionManager.GetContextObject();
				String strInputArgument = (String)contextObject.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				// An empty tab name marks the main screen. Its focus control and scroll positions
				// are read from the fc, ihsp and ivsp attributes and stored as context values. Any
				// other tab is handed to the base class before the controls are updated.
				if(sTabName==String.Empty)
				{
					if (bActEx)
					{
					objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName,ref  nodeScreenInfo,ref htContextItems);
					          }
					// Each attribute must be present. If one is missing, the indexer returns null
					// and reading Value throws, which sends control to the catch block.
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);			
          
				}		
				else
                    base.UpdateScreenData(sTabName, nodeScreenInfo);
				// The control nodes are expected under the first child of nodeScreenInfo. Each of
				// them is dispatched in document order.
				screenDataNode=nodeScreenInfo.ChildNodes[0];
				for(int i = 0;i < screenDataNode.ChildNodes.Count;i++)
				{
					tableNode = screenDataNode.ChildNodes[i];
					// The "n" attribute names the control. Each name calls UpdateControlData on
					// its own control member. A node with no "n" attribute throws before any
					// matching takes place.
					switch(tableNode.Attributes["n"].Value)
					{						
						case "cmbaccountcode": 
							m_concmbaccountcode.UpdateControlData(tableNode);
							
							break;
						case "cmbaddressid": 
							m_concmbaddressid.UpdateControlData(tableNode);
							
							break;
						case "cmbbilltype": 
							m_concmbbilltype.UpdateControlData(tableNode);
							
							break;
						case "cmbcurrency": 
							m_concmbcurrency.UpdateControlData(tableNode);
							
							break;
						case "cmbreceiptmethod": 
							m_concmbreceiptmethod.UpdateControlData(tableNode);
							
							break;
				
				case "dspaccountdescription": 
					m_condspaccountdescription.UpdateControlData(tableNode);
							
							break;
				
				case "dspcreateddate": 
					m_condspcreateddate.UpdateControlData(tableNode);
							
							break;
				
				case "dspcreationby": 
					m_condspcreationby.UpdateControlData(tableNode);
							
							break;
				
				case "dspcust_code": 
					m_condspcust_code.UpdateControlData(tableNode);
							
							break;
				
				case "dspcustomername": 
					m_condspcustomername.UpdateControlData(tableNode);
							
							break;
				
				case "dspdoctype": 
					m_condspdoctype.UpdateControlData(tableNode);
							
							break;
				
				case "dspdocumentcategory": 
					m_condspdocumentcategory.UpdateControlData(tableNode);
							
							break;
				
				case "dspdocumentno": 
					m_condspdocumentno.UpdateControlData(tableNode);
							
							break;
				
				case "dspexchangerate": 
					m_condspexchangerate.UpdateControlData(tableNode);
							
							break;
				
				case "dspfinancebook": 
					m_condspfinancebook.UpdateControlData(tableNode);
							
							break;
				
				case "dspfinancebookdesc": 
					m_condspfinancebookdesc.UpdateControlData(tableNode);
							
							break;
				
				case "dsplastmodificationby": 
					m_condsplastmodificationby.UpdateControlData(tableNode);
							
							break;
				
				case "dsplastmodifieddate": 
					m_condsplastmodifieddate.UpdateControlData(tableNode);
							
							break;
				
				case "dspnumberingtype": 
					m_condspnumberingtype.UpdateControlData(tableNode);
							
							break;
				
				case "dspolddocumentno": 
					m_condspolddocumentno.UpdateControlData(tableNode);
							
							break;
				
				case "dsppropertyno": 
					m_condsppropertyno.UpdateControlData(tableNode);
							
							break;
				
				case "dsppurpose": 
					m_condsppurpose.UpdateControlData(tableNode);
							
							break;
				
				case "dspreferencecode": 
					m_condspreferencecode.UpdateControlData(tableNode);
							
							break;
				
				case "dspreferenceinvoiceno": 
					m_condspreferenceinvoiceno.UpdateControlData(tableNode);
							
							break;
				
				case "dspschemecode": 
					m_condspschemecode.UpdateControlData(tableNode);
							
							break;
				
				case "dspschemename": 
					m_condspschemename.UpdateControlData(tableNode);
							
							break;
				
				case "dspstatus": 
					m_condspstatus.UpdateControlData(tableNode);
							
							break;
				
				case "dsptotalamount": 
					m_condsptotalamount.UpdateControlData(tableNode);
							
							break;
				
				case "hdnactivityid": 
					m_conhdnactivityid.UpdateControlData(tableNode);
							
							break;
				
				case "hdncdcnattnotelnk": 
					m_conhdncdcnattnotelnk.UpdateControlData(tableNode);
							
							break;
				
				case "hdncdcnaudcnlnk11": 
					m_conhdncdcnaudcnlnk11.UpdateControlData(tableNode);
							
							break;
				
				case "hdncdcnaudcnlnk23": 
					m_conhdncdcnaudcnlnk23.UpdateControlData(tableNode);
							
							break;
				
				case "hdncdcnaudcnlnk3": 
					m_conhdncdcnaudcnlnk3.UpdateControlData(tableNode);
							
							break;
				
				case "hdncsouinstance": 
					m_conhdncsouinstance.UpdateControlData(tableNode);
							
							break;
				
				case "hdng2cdcnaudcnlnk11a": 
					m_conhdng2cdcnaudcnlnk11a.UpdateControlData(tableNode);
							
							break;
				
				case "hdnguid": 
					m_conhdnguid.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhdnrt_stcontrol": 
					m_conhdnhdnrt_stcontrol.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhidden_control1": 
					m_conhdnhidden_control1.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhidden_control2": 
					m_conhdnhidden_control2.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhidden1": 
					m_conhdnhidden1.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhiddencontrol3": 
					m_conhdnhiddencontrol3.UpdateControlData(tableNode);
							
							break;
				
				case "hdnhiddencontrol4": 
					m_conhdnhiddencontrol4.UpdateControlData(tableNode);
							
							break;
				
				case "hdnnotenumberhdnhdr": 
					m_conhdnnotenumberhdnhdr.UpdateControlData(tableNode);
							
							break;
				
				case "hdnnotenumberhdnml": 
					m_conhdnnotenumberhdnml.UpdateControlData(tableNode);
							
							break;
				
				case "hdnouinstd": 
					m_conhdnouinstd.UpdateControlData(tableNode);
							
							break;
				
				case "hdntimestamp": 
					m_conhdntimestamp.UpdateControlData(tableNode);
							
							break;
				
				case "itk_date_01": 
					m_conitk_date_01.UpdateControlData(tableNode);
							
							break;
				
				case "itk_date_02": 
					m_conitk_date_02.UpdateControlData(tableNode);
							
							break;
				
				case "itk_datetime_01": 
					m_conitk_datetime_01.UpdateControlData(tableNode);
							
							break;
				
				case "itk_datetime_02": 
					m_conitk_datetime_02.UpdateControlData(tableNode);
							
							break;
				
				case "itk_longtext_01": 
					m_conitk_longtext_01.UpdateControlData(tableNode);
							
							break;
				
				case "itk_numeric_01": 
					m_conitk_numeric_01.UpdateControlData(tableNode);
							
							break;
				
				case "itk_numeric_02": 
					m_conitk_numeric_02.UpdateControlData(tableNode);
							
							break;
				
				case "itk_numeric_03": 
					m_conitk_numeric_03.UpdateControlData(tableNode);
							
							break;
				
				case "itk_numeric_04": 
					m_conitk_numeric_04.UpdateControlData(tableNode);
							
							break;
				
				case "itk_select_link": 
					m_conitk_select_link.UpdateControlData(tableNode);
							
							break;
				
				case "itk_text_01": 
					m_conitk_text_01.UpdateControlData(tableNode);
							
							break;
				
				case "itk_text_02": 
					m_conitk_text_02.UpdateControlData(tableNode);
							
							break;
				
				case "itk_text_03": 
					m_conitk_text_03.UpdateControlData(tableNode);
							
							break;
				
				case "itk_text_04": 
					m_conitk_text_04.UpdateControlData(tableNode);
							
							break;
				
				case "itk_text_05": 
					m_conitk_text_05.UpdateControlData(tableNode);
							
							break;
				
				case "mlmlsearchresults": 
					m_conmlmlsearchresults.UpdateControlData(tableNode);
							
							break;
				
				case "txtcomments": 
					m_contxtcomments.UpdateControlData(tableNode);
							
							break;
				
				case "txtcustomernoteamount": 
					m_contxtcustomernoteamount.UpdateControlData(tableNode);
							
							break;
				
				case "txtcustomernotedate": 
					m_contxtcustomernotedate.UpdateControlData(tableNode);
							
							break;
				
				case "txtcustomernoteno": 
					m_contxtcustomernoteno.UpdateControlData(tableNode);
							
							break;
				
				case "txtdocumentdate": 
					m_contxtdocumentdate.UpdateControlData(tableNode);
							
							break;
				
				case "txtduedate": 
					m_contxtduedate.UpdateControlData(tableNode);
							
							break;
				
				// This control is reached through this. rather than through an m_con member, but
				// it is updated in the same way.
				case "plfrt_glv_ctrlpublish": 
					this.plfrt_glv_ctrlpublish.UpdateControlData(tableNode);
							
							break;
				
							// An unmatched name is passed to the base class when base.iEDKEIExists
							// is true. Otherwise it aborts the update with "Invalid ControlID".
							// Nodes earlier in the loop stay updated, because nothing is rolled
							// back.
							default :

						 if (base.iEDKEIExists)
								   {
										 base.UpdateControlData(tableNode);
								   }
								   else
								{
									throw new Exception("Invalid ControlID");
								}
				                              break;  
						}
						
				}
				// The end hook runs only when all nodes have been dispatched without an exception.
				if (bActEx)
				{
				objActEx.UpdateScreenData_End(ref sTabName,ref  nodeScreenInfo,ref htContextItems);
				          }
				return;
				
			}
			catch(System.Exception exp)
			{
				if (bActEx)
				{
				objActEx.UpdateScreenData_ErrHdlr(ref sTabName,ref  nodeScreenInfo,ref htContextItems,ref exp);
				          }
				// The message includes the tab name and the whole OuterXml of the input, so the
				// logged text grows with the size of the screen data.
				FillMessageObject("velleno_u_cdcnaut : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",exp.Message);
				throw new Exception(exp.Message,exp);
			}
		}
		#endregion	
		#region Preprocess1
		/// <summary>
		/// This method will contain the setting of parentcomponent,parentou and update data from databroker to CIObjects
		/// </summary>
		/// <returns>True/False</returns>
		public override bool PreProcess1()
		{
			// Clears any control state held from an earlier request before the broker contents are
			// loaded.
			try
			{	if(ctrlState!=null)
				{ctrlState.Clear();}
				if (bActEx)
				{
				objActEx.PreProcess1_Start(ref htContextItems);
				          }

				IDataBroker DataBroker;
				
				// The session manager is read from the ASP.NET session under the key
				// "SessionManager". That needs a current HttpContext with a session holding it.
				ISessionManager SessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				DataBroker = SessionManager.GetDataBroker();

				// Copies broker data for component "alnodex" and this screen into the controls. An
				// exception from this first transfer fails PreProcess1.
				DataBroker.Transfer(TransferDirection.DataBrokerToIlbo, "alnodex", "velleno_u_cdcnaut");
				// The same transfer runs a second time. Any exception from this repeat is
				// swallowed, so only the first call can make the method fail.
				try
				{

					DataBroker.Transfer(TransferDirection.DataBrokerToIlbo, "alnodex", "velleno_u_cdcnaut");
					
				}
        catch(Exception) {}
				if (bActEx)
				{
				objActEx.PreProcess1_End(ref htContextItems);
				          }
				// When base.iEDKEIExists is true, the result comes from the base class. Otherwise
				// the method returns true.
				if(base.iEDKEIExists){ return  base.PreProcess1(); }
				return true;
			}
			catch(System.Exception exp)
			{
				if (bActEx)
				{
				objActEx.PreProcess1_ErrHdlr(ref htContextItems,ref exp);
				          }
				FillMessageObject("velleno_u_cdcnaut : PreProcess1()","ILBO0011",exp.Message);
				throw new Exception(exp.Message,exp);
			}
		}
		#endregion
		#region Preprocess2
		/// <summary>
		/// This method will contain Service Execution,Updation of DataBroker from CIObject and Logging
		/// </summary>
		/// <returns>True/False</returns>
		public override bool PreProcess2()
		{
			// Stays false if the service reports failure. It can be overwritten by the base class
			// result further down.
			bool bret = false;
			try
			{
				if (bActEx)
				{
				objActEx.PreProcess2_Start(ref htContextItems);
				          }
				IDataBroker DataBroker;
				ISessionManager SessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				DataBroker = SessionManager.GetDataBroker();

				// The service runs first, and only then is the broker copied into the controls, so
				// the controls show what "cdcautmasrinit" produced.
				bret = ExecuteService("cdcautmasrinit");
				if (bActEx)
				{
				objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				          }
				DataBroker.Transfer(TransferDirection.DataBrokerToIlbo, "alnodex", "velleno_u_cdcnaut");
				if (bActEx)
				{
				objActEx.PreProcess2_End(ref htContextItems);
				          }
				// When base.iEDKEIExists is true, the base result replaces the service result. A
				// false from the service is then lost if the base returns true.
				if(base.iEDKEIExists){ bret=base.PreProcess2(); }
				return bret;
			}
			catch(System.Exception exp)
			{
				if (bActEx)
				{
				objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref exp);
				          }
				FillMessageObject("velleno_u_cdcnaut : PreProcess2()","ILBO0012",exp.Message);
				throw new Exception(exp.Message,exp);
			}
		}
		
		 
	
    /// <summary>
    /// Async form of PreProcess2 that runs the same "cdcautmasrinit" service on the request state
    /// with the transaction scope Suppress. Results reach the controls only in EndPreProcess2.
    /// </summary>
    public override IAsyncResult BeginPreProcess2(AsyncCallback cb,VWRequestState reqState)
    {
      // The casts below throw if reqState is not a VWMsgRequest. That exception is reported with
      // the same ILBO0012 code as the sync form.
      try
      {
        if (bActEx)
        {
          objActEx.PreProcess2_Start(ref htContextItems);
        }
        ((VWMsgRequest)(reqState)).ServiceName= "cdcautmasrinit";
        ((VWMsgRequest)(reqState)).TransactionScope= TransactionScopeOption.Suppress;
        // Hands the configured request and callback to BeginExecuteService. The result is
        // collected later by EndPreProcess2.
        return BeginExecuteService(cb,reqState);
      }
      catch(System.Exception exp)
      {
        if (bActEx)
        {
          objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref exp);
        }
        FillMessageObject("velleno_u_cdcnaut : BeginPreProcess2()","ILBO0012",exp.Message);
        throw new Exception(exp.Message,exp);
      }
    }
			
    /// <summary>
    /// Finishes the request started by BeginPreProcess2. It collects the service result, then
    /// copies the data broker into the controls, with the same hooks as PreProcess2 around each
    /// step. Unlike PreProcess2, it never calls base.PreProcess2, so the returned value is always
    /// the result from EndExecuteService.
    /// </summary>
    public override bool EndPreProcess2(IAsyncResult ar)
    {
      bool bret = false;
      try
      {
        if (bActEx)
        {
          // The start hook runs a second time here. It already ran in BeginPreProcess2, so hooks
          // see one Start call for each half of the async pair.
          objActEx.PreProcess2_Start(ref htContextItems);
        }
        IDataBroker DataBroker;

				ISessionManager SessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				DataBroker = SessionManager.GetDataBroker();

        // Waits for or collects the async service result. The broker transfer below therefore sees
        // the data the service wrote.
        bret = EndExecuteService(ar);
        if (bActEx)
        {
          objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
        }
        // Same transfer as in PreProcess2, done after the service completes so the controls pick
        // up its output.
        DataBroker.Transfer(TransferDirection.DataBrokerToIlbo, "alnodex", "velleno_u_cdcnaut");
        if (bActEx)
        {
          objActEx.PreProcess2_End(ref htContextItems);
        }
        return bret;
      }
      catch(System.Exception exp)
      {
        if (bActEx)
        {
          objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref exp);
        }
        FillMessageObject("velleno_u_cdcnaut : EndPreProcess2()","ILBO0012",exp.Message);
        throw new Exception(exp.Message,exp);
      }
    }
		#endregion
		#region PreProcess3
		/// <summary>
		/// This method will contain Service Execution,Updation of DataBroker from CIObject and Logging
		/// </summary>
		/// <returns>True/False</returns>
		public override bool PreProcess3()
		{
			bool bret = false;
			try
			{
				if (bActEx)
				{
				objActEx.PreProcess3_Start(ref htContextItems);
				          }
				// Unlike PreProcess2, no data broker transfer follows this service call. Any
				// broker data it produces reaches the controls only through a later step.
				bret = ExecuteService("cdcautmasrfet");
				if (bActEx)
				{
				objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				          }
				// As in PreProcess2, the base result overrides the service result when
				// base.iEDKEIExists is true.
				if(base.iEDKEIExists){ bret=base.PreProcess3(); }
       
				return bret;
			}
			catch(System.Exception exp)
			{
				if (bActEx)
				{
				
				objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref exp);
				          }
				// Sync and async forms of this step share error code ILBO0013, so the method name
				// in the message is what tells them apart.
				FillMessageObject("velleno_u_cdcnaut : PreProcess3()","ILBO0013",exp.Message);
				throw new Exception(exp.Message,exp);
			}
		}
		
	
    /// <summary>
    /// Async form of PreProcess3 for the "cdcautmasrfet" service, with the transaction scope Suppress to match
    /// the init step.
    /// </summary>
    public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
    {
      try
      {
        if (bActEx)
        {
          objActEx.PreProcess3_Start(ref htContextItems);
        }
        ((VWMsgRequest)(reqState)).ServiceName= "cdcautmasrfet";
        ((VWMsgRequest)(reqState)).TransactionScope= TransactionScopeOption.Suppress;
        // The service name and Suppress scope are set on the request object before the call, so
        // BeginExecuteService reads them from reqState.
        return BeginExecuteService(cb,reqState);
      }
      catch(System.Exception exp)
      {
        if (bActEx)
        {
          objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref exp);
        }
        FillMessageObject("velleno_u_cdcnaut : BeginPreProcess3()","ILBO0013",exp.Message);
        throw new Exception(exp.Message,exp);
      }
    }
    /// <summary>
    /// Completes BeginPreProcess3 and returns the result from EndExecuteService. It does no broker
    /// transfer and no base call, matching the service-only work of PreProcess3 apart from the base
    /// override.
    /// </summary>
    public override bool EndPreProcess3(IAsyncResult ar)
    {
      bool bret = false;
      try
      {
        if (bActEx)
        {
          objActEx.PreProcess3_Start(ref htContextItems);
        }
        bret = EndExecuteService(ar);
        if (bActEx)
        {
          objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
        }
        return bret;
      }
      catch(System.Exception exp)
      {
        if (bActEx)
        {
          objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref exp);
        }
        FillMessageObject("velleno_u_cdcnaut : EndPreProcess3()","ILBO0013",exp.Message);
        throw new Exception(exp.Message,exp);
      }
    }
		#endregion
		#region GetContextValue
		/// <summary>
		/// This method will call the context object and return context value to DSO
		/// </summary>
		/// <param name="sContextName">Name of the Context</param>
		/// <returns>Object</returns>
		public override Object GetContextValue(string  sContextName)
		{
			// Errors here are reported with code ILBO0014 and rethrown wrapped.
			try
			{
				if (bActEx)
				{
				objActEx.GetContextValue_Start(ref sContextName,ref htContextItems);
				          }
				// Every key except the three parent and launching keys is served from
				// htContextItems. For example, "ICT_FOCUSCONTROL", stored by UpdateScreenData,
				// comes back from the table, and a key never set gives null instead of an error.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")			
				{
                    if (htContextItems.ContainsKey(sContextName))
                    {
                        return htContextItems[sContextName];
                    }
                    else
                    {
                        return null;
                    }
				}
				else if(sContextName == "ICT_PARENTCOMPONENT")
 				{
                    // The parent component is not kept in the table. It is read from a dedicated
                    // control, so it takes part in the broker transfers that fill the controls.
                    return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				else if(sContextName == "ICT_PARENTOU")
				{
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}
				else if(sContextName == "ICT_LAUNCHINGOU")
                {
                    return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				else
				{
					return null;
				}
			}
			catch(System.Exception exp)
			{
				if (bActEx)
				{
				objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems,ref exp);
				          }
				FillMessageObject("velleno_u_cdcnaut : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",exp.Message);
				throw new Exception(exp.Message,exp);
			}
		}
		#endregion	
		#region SetContextValue
		/// <summary>
		/// This method will set the value to context object and return to DSO
		/// </summary>
		/// <param name="sContextName">Name of the Context</param>
		/// <param name="sContextValue">Value of the Context </param>
		/// <returns></returns>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			
			try
			{
				if (bActEx)
				{
				objActEx.SetContextValue_Start(ref sContextName,ref sContextValue,ref htContextItems);
				          }
				
				// Ordinary keys are stored in, or replace a value in, htContextItems. A null value
				// is stored as is, and GetContextValue then returns null just as for an absent
				// key.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT"&& sContextName != "ICT_LAUNCHINGOU")			
				{
					htContextItems[sContextName]=sContextValue;
				}
				// The three special keys go to their controls instead of the table. The value is
				// cast to string, so a non-string value throws InvalidCastException and is
				// reported as ILBO0015.
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
					// This early return skips the SetContextValue_End hook. For example, setting
					// "ICT_PARENTOU" calls the Start hook but never the End hook.
					return;
				}
				else if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
					return;
				}
				else if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
					return;
				}
				// Reached only for ordinary keys, after the table has been updated.
				if (bActEx)
				{
				objActEx.SetContextValue_End(ref sContextName,ref sContextValue,ref htContextItems);
				          }
			}

			catch(System.Exception exp)
			{
				if (bActEx)
				{
				objActEx.SetContextValue_ErrHdlr(ref sContextName,ref sContextValue,ref htContextItems,ref exp);
				          }
				// The value is joined into the message text, so it appears through its string
				// form, and a null value shows as nothing.
				FillMessageObject("velleno_u_cdcnaut : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",exp.Message);			
				throw new Exception(exp.Message,exp);
				
			}
		}
		#endregion
	}
}
