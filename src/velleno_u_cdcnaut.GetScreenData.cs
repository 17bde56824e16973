using System;
using System.Web;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using System.Xml.Serialization;
using Ramco.VW.RT.AsyncResult;
using Plf.Ui.Ramco.Utility;

namespace alnodex
{
    #region Generated Code, Do not edit.
    sealed internal partial class velleno_u_cdcnaut : CILBO
    {
        public override void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                if (bActEx)
                {
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }
                XmlDocument oOwner = nodeScreenInfo.OwnerDocument;
                XmlElement ilboObjInfo;
                XmlElement dataSync;
                XmlElement controlInfo;
                XmlElement tableInfo;
                Ramco.VW.RT.Web.Core.IContext oContext;
                Ramco.VW.RT.Web.Core.IAuthorizedActivitiesAndOULists oAuthActOUtLists;
				ISessionManager oSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                oContext = oSM.GetContextObject();
                oAuthActOUtLists = oSM.GetAuthorizedInfoObject();

                ilboObjInfo = oOwner.CreateElement("ii");
                nodeScreenInfo.AppendChild(ilboObjInfo);
                ilboObjInfo.SetAttribute("dst", "0");
				oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
                if (sTabName == String.Empty) 
                {
                    ilboObjInfo.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));

                    if ((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
                        SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE").ToString());
                    
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        ilboObjInfo.SetAttribute("ttype", "HELP");
                        oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        ilboObjInfo.SetAttribute("ttype", "NOTHELP");
                    }
                
                    if (oDlink != null)
                    {
                        Hashtable oDlinkCol = oDlink.GetIlboTasks("NCDCN", "alnodex", "velleno_u_cdcnaut", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), "");
                        if (oDlinkCol != null && oDlinkCol.Count>0)
                        {
                            String[] keyArray = new String[oDlinkCol.Count+1];
                            oDlinkCol.Keys.CopyTo(keyArray, 1);
                            for(int i = 1; i < keyArray.Length; i++)
                            {
                                m_conitk_select_link.AddListItem("itk_select_link_hv", i, keyArray[i].ToString());
                                m_conitk_select_link.AddListItem("itk_select_link", i, oDlinkCol[keyArray[i]].ToString());
                            }
                        }
                        XmlNode oDlinkNode = oDlink.GetIlboTaskData("NCDCN", "alnodex", "velleno_u_cdcnaut", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), "");
                        if (oDlinkNode != null)
                        {
                            XmlElement  oDlinkEle = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                            oDlinkEle.InnerXml = oDlinkNode.OuterXml;
                            nodeScreenInfo.AppendChild(oDlinkEle);
                        }
                    }
                }

                dataSync = oOwner.CreateElement("dti");
                nodeScreenInfo.AppendChild(dataSync);

                    if (!oAuthActOUtLists.IsNavigationAuthorized("alnodex", "CdcnAddDcn"))
                {
                    tableInfo = oOwner.CreateElement("t");
                    tableInfo.SetAttribute("n", "CDCmainsrAccounLk");
                    dataSync.AppendChild(tableInfo);
                }

                    if (!oAuthActOUtLists.IsNavigationAuthorized("alnodex", "CdcnAddDcn"))
                {
                    tableInfo = oOwner.CreateElement("t");
                    tableInfo.SetAttribute("n", "CDCmainsrNote_SLk");
                    dataSync.AppendChild(tableInfo);
                }


                controlInfo = oOwner.CreateElement("ci");
                nodeScreenInfo.AppendChild(controlInfo);
                ctrlState.UpdateTaskDataState("velleno_u_cdcnaut",sTabName,"","USER",ref nodeScreenInfo);
                          switch (sTabName.ToLower())
                          {
                                  case "":
                                              ilboObjInfo.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
                                              ilboObjInfo.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
                            SetContextValue("ICT_ILBOHSP", "0");
                                              ilboObjInfo.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
                            SetContextValue("ICT_ILBOVSP", "0");
                                           m_concmbaccountcode.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_concmbaddressid.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_concmbbilltype.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_concmbcurrency.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_concmbreceiptmethod.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspaccountdescription.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspcreateddate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspcreationby.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspcust_code.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspcustomername.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspdoctype.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspdocumentcategory.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspdocumentno.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspexchangerate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspfinancebook.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspfinancebookdesc.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condsplastmodificationby.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condsplastmodifieddate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspnumberingtype.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspolddocumentno.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condsppropertyno.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condsppurpose.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspreferencecode.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspreferenceinvoiceno.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspschemecode.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspschemename.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condspstatus.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_condsptotalamount.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnactivityid.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdncdcnattnotelnk.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdncdcnaudcnlnk11.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdncdcnaudcnlnk23.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdncdcnaudcnlnk3.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdncsouinstance.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdng2cdcnaudcnlnk11a.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnguid.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhidden_control1.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhidden_control2.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhidden1.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhiddencontrol3.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnhiddencontrol4.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnnotenumberhdnhdr.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnnotenumberhdnml.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdnouinstd.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conhdntimestamp.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_date_01.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_date_02.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_datetime_01.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_datetime_02.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_longtext_01.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_numeric_01.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_numeric_02.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_numeric_03.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_numeric_04.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_text_01.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_text_02.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_text_03.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_text_04.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_text_05.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conmlmlsearchresults.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtcomments.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtcustomernoteamount.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtcustomernotedate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtcustomernoteno.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtdocumentdate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_contxtduedate.RenderAsXML(RenderType.RenderAll, controlInfo);
                           m_conitk_select_link.RenderAsXML(RenderType.RenderAll, controlInfo);
                        if(iEDKEIExists)
                        {
                            base.GetScreenData(sTabName, nodeScreenInfo);     
                        }
                      try
                      {
                          if (bClientEx)
                          {
                              XmlElement oXmlElement = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                              oXmlElement.SetAttribute("enabled", bClientEx.ToString());
                              nodeScreenInfo.AppendChild(oXmlElement);
                          }

                          string MLContent = "";
                          MLLaunchState oMLLaunch=new MLLaunchState();
                          MLContent = oMLLaunch.GetLaunchContent("NCDCN", "alnodex","velleno_u_cdcnaut",sTabName,null);
                          oMLLaunch.Clear();                         
                          if (String.IsNullOrEmpty(MLContent)){
                              MLContent = "<mlmlsearchresults><views><vw n='15' visible='n'/><vw n='16' visible='n'/><vw n='17' visible='n'/><vw n='18' visible='n'/><vw n='19' visible='n'/><vw n='20' visible='n'/></views></mlmlsearchresults>";
                          }
                          
                          XmlElement mlcoXML=nodeScreenInfo.OwnerDocument.CreateElement("st");
                          mlcoXML.InnerXml = MLContent;
                          nodeScreenInfo.AppendChild(mlcoXML);

                          string GlossaryContent = "";
                          Glossary oGlossaryLaunch = new Glossary();
                          GlossaryContent = oGlossaryLaunch.GetGlossaryContent("NCDCN","alnodex","velleno_u_cdcnaut",sTabName,oContext.GetContextValue("SCT_LOGINLANGID").ToString(),null);
                          oGlossaryLaunch.Clear();
                          if(!String.IsNullOrEmpty(GlossaryContent))
                          {
                            XmlElement gloXML=nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                            gloXML.InnerXml = GlossaryContent;
                            nodeScreenInfo.AppendChild(gloXML);
                          }
                
				
                          string CEIconContent = "";
                          CEIconContent = oCE.GetCEIconDetails("1","NCDCN","alnodex","velleno_u_cdcnaut","");  
                          if(!String.IsNullOrEmpty(CEIconContent)){
                          XmlElement cedetailXML=nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");  
                          cedetailXML.InnerXml = CEIconContent;
                          nodeScreenInfo.AppendChild(cedetailXML);
                          } 
                
                          string DDTContent = "";
                          DDTContent = oDDTask.GetDDTDetails("1","NCDCN","alnodex","velleno_u_cdcnaut");  
                          if(!String.IsNullOrEmpty(DDTContent)){
                          XmlElement ddtdetailXML=nodeScreenInfo.OwnerDocument.CreateElement("ddt");  
                          ddtdetailXML.InnerXml = DDTContent;
                          nodeScreenInfo.AppendChild(ddtdetailXML);
                          } 
                
                          string EventContent = "";
                          DynamicClientEvent oDCE=new DynamicClientEvent();
                          EventContent = oDCE.GetEventDetails("NCDCN","alnodex","velleno_u_cdcnaut");  
                          oDCE.Clear();                         
                          if(!String.IsNullOrEmpty(EventContent)){
                          XmlElement evdetailXML=nodeScreenInfo.OwnerDocument.CreateElement("dce");  
                          evdetailXML.InnerXml = EventContent;
                          nodeScreenInfo.AppendChild(evdetailXML);
                          } 
                      }
                      catch (Exception)
                          {
                                    }
                                break;
                            default:
                                if(iEDKEIExists)
                                {
                                    base.GetScreenData(sTabName, nodeScreenInfo);
                                }
                                else
                                    throw new Exception("Invalid TabName");
                                break;

                          }
                if (bActEx)
                {
                    objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                }
            }
            catch (Exception ex)
            {
                if (bActEx)
                {
                    objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex);
                }
                FillMessageObject("velleno_u_cdcnaut : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }
    }
    #endregion
}
