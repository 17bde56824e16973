/*
 * Stores context values for this screen and builds the XML that describes the screen to the
 * client. SetContextValue keeps ordinary values in the shared htContextItems table, but sends
 * three parent and launching context names into hidden controls instead. GetScreenData appends
 * task info, a denied-tab list and control info to nodeScreenInfo, plus extension sections when
 * the tab name is empty, and reads session-wide state through the session manager. GetScreenData
 * itself calls GetContextValue and SetContextValue, so help-type and scroll values it writes
 * persist in htContextItems between calls. Both methods call the objActEx start, end and error
 * hooks when bActEx is set, and on failure record a message and rethrow a wrapped exception.
 */
namespace alnodex
{
    using System;
    using System.Collections;
    using System.Xml;
    using System.Web;
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.AsyncResult.Web;
    using Plf.Itk.Ramco.Callout;
    using Plf.Ramco.WebCallout.Interface;
    using Plf.Ui.Ramco.Utility;
    internal sealed partial class velleno_u_cdcnsaut : CILBO
    {
        /// <summary>
        /// Stores or routes one context value; the hooks receive the name, the value and the table
        /// by ref, so the start hook can change them before the routing below runs.
        /// </summary>
        public override void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                if (bActEx)
                    objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
                // The three special names never enter htContextItems. Any other name is added or
                // replaces the earlier value under the same key, so the last call for a name wins.
                if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    htContextItems[sContextName] = sContextValue;
                if (sContextName == "ICT_PARENTCOMPONENT")
                {
                    // The value is cast to string, so a non-string value throws here and ends in
                    // the catch below; a null value passes the cast.
                    m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                    // This early return, like the two below, skips the SetContextValue_End hook,
                    // so that hook only runs for names stored in htContextItems.
                    return;
                }
                if (sContextName == "ICT_PARENTOU")
                {
                    m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                    return;
                }
                if (sContextName == "ICT_LAUNCHINGOU")
                {
                    m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
                    return;
                }
                if (bActEx)
                    objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref e);
                // Records the name and value with code ILBO0015 before rethrowing; the original
                // exception is kept as the inner exception.
                FillMessageObject("velleno_u_cdcnsaut : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Builds the screen description under nodeScreenInfo. An empty tab name means the whole
        /// screen, with task, control and extension data. Any other name is passed to the base
        /// class or rejected.
        /// </summary>
        public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                //------------ Screen Event Pre Implementation - Begin ------------
                if (bActEx)
                    objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
                //------------ Screen Event Pre Implementation - End ------------
                XmlDocument xmlDocInfo = nodeScreenInfo.OwnerDocument;
                XmlElement objxmle;
                XmlElement dti;
                XmlElement deniedTab;
                XmlElement objglossary;
                XmlElement objcontrolext;
                XmlElement objddt;
                XmlElement objdce;
                string strXml = string.Empty;
                IContext objCon;
                IAuthorizedActivitiesAndOULists objAorUl;
                ISessionManager objSessionManager;
                // The session manager comes from the ASP.NET session. If the key is absent, the
                // cast yields null and the next line throws, which the outer catch reports as
                // ILBO0016.
                objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                objCon = objSessionManager.GetContextObject();
                objAorUl = objSessionManager.GetAuthorizedInfoObject();
                // The "ii" task-info element is appended first with dst="0"; the later attributes
                // are set on this same element.
                XmlElement objtaskinfo = xmlDocInfo.CreateElement("ii");
                nodeScreenInfo.AppendChild(objtaskinfo);
                objtaskinfo.SetAttribute("dst", "0");
                
                // Resets the session-wide page status to "0" on every call, whatever the tab name.
                objCon.SetContextValue("SCT_SETPAGE_STATUS", "0");

                //Task information of the screen is sent to the prologue
                if (sTabName == string.Empty)
                {
                    objtaskinfo.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
                    // This check reads the session's last task type, which the HELP branch below
                    // clears to "", so a help type is inherited only once.
                    if (((string)objCon.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP")
                    {
                        // A help task type is inherited from the session's last task only when
                        // this screen has a parent ILBO and has no help task type of its own yet.
                        if ((GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE") == null))
                            SetContextValue("ICT_HELPTASK_TYPE", objCon.GetContextValue("SCT_LASTTASK_TYPE"));
                    }

                    // Example: on a first call with ICT_HELPTASK_TYPE unset and no HELP inherited,
                    // the else branch stores "NOTHELP". On later calls the value is no longer
                    // null, so the inheritance check above cannot turn this screen into a help
                    // task.
                    if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                    {
                        objtaskinfo.SetAttribute("ttype", "HELP");
                        objCon.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                        objtaskinfo.SetAttribute("ttype", "NOTHELP");
                    }
					// The task link list and dlink data are only added when oDlink is set. The
					// login language id is read with ToString, so a null value throws here.
					if(oDlink != null)
                    {
                        Hashtable htTasks = oDlink.GetIlboTasks("NCDCN","alnodex","velleno_u_cdcnsaut",objCon.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
                        if(htTasks !=null && htTasks.Count>0)
                        {
                            // The array is one longer than the task count and keys are copied from
                            // index 1, so list positions start at 1. For example, 3 tasks give an
                            // array of length 4 and items 1 to 3. The order follows the
                            // Hashtable's key enumeration.
                            string[] keys = new string[htTasks.Count+1];
                            htTasks.Keys.CopyTo(keys,1);
                            for(int i=1;i<keys.Length;i++)
                            {
                                // The same index pairs the task key, added to the hidden-value
                                // list, with its task text, added to the visible list.
                                m_conitk_select_link.AddListItem("itk_select_link_hv", i,keys[i].ToString());
                                m_conitk_select_link.AddListItem("itk_select_link", i, htTasks[keys[i]].ToString());
                            }
                        }
                        XmlNode dlNode = oDlink.GetIlboTaskData("NCDCN","alnodex","velleno_u_cdcnsaut", objCon.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
                        if(dlNode != null)
                        {
                            XmlElement objdl = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                            // Assigning the node's OuterXml as InnerXml places a copy of the
                            // returned node inside the new dlink element.
                            objdl.InnerXml = dlNode.OuterXml;
                            nodeScreenInfo.AppendChild(objdl);
                            
                        }
                    }
                }

                // The dti element is always appended, even when it stays empty. The tab
                // CDCmainseAccounLk is listed as denied only when navigation to CdcnAddDcn is not
                // authorized.
                dti = xmlDocInfo.CreateElement("dti");
                nodeScreenInfo.AppendChild(dti);
                if (!(objAorUl.IsNavigationAuthorized("alnodex", "CdcnAddDcn")))
                {
                    deniedTab = xmlDocInfo.CreateElement("t");
                    deniedTab.SetAttribute("n", "CDCmainseAccounLk");
                    dti.AppendChild(deniedTab);
                }

                XmlElement objcntlinfo = xmlDocInfo.CreateElement("ci");
                nodeScreenInfo.AppendChild(objcntlinfo);
                // This runs for every tab name, before the branch below. It gets nodeScreenInfo by
                // ref after ii, dti and ci are attached.
                ctrlState.UpdateTaskDataState("velleno_u_cdcnsaut", sTabName, string.Empty, "USER", ref nodeScreenInfo);

                if (sTabName == string.Empty)
                {
                        
                    //For Setting Focus position & IlBO HTML
                    objtaskinfo.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
                    // Horizontal and vertical scroll positions are sent once and then reset to "0"
                    // in the context, so a later call reports 0 unless something stores a new
                    // value.
                    objtaskinfo.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
                    SetContextValue("ICT_ILBOHSP", "0");
                    objtaskinfo.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
                    SetContextValue("ICT_ILBOVSP", "0");

                    //To Get the control information
                    m_concmbcurrency.RenderAsXML(RenderType.All, objcntlinfo);
                    m_concmbdrcrnotetype.RenderAsXML(RenderType.All, objcntlinfo);
                    m_concmbfb.RenderAsXML(RenderType.All, objcntlinfo);
                    m_concmbgentype.RenderAsXML(RenderType.All, objcntlinfo);
                    m_concmbnotetypeenn.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnauthorizeaccountbasednote.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdndocumenttype.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnguid.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhidden_control1.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhidden_control2.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhidden3.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhidden4.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnhidden5.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnouinstid.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdntimestamp.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnwfdockey.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conhdnwforgunit.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_date_01.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_date_02.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_datetime_01.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_datetime_02.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_longtext_01.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_numeric_01.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_numeric_02.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_numeric_03.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_numeric_04.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_text_01.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_text_02.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_text_03.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_text_04.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_text_05.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conmlmlsearchresults.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtdocumentamountto.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnoteamountfrom.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnotedatefrom.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnotedateto.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnotenumber.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnotenumberfrom.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtnotenumberto.RenderAsXML(RenderType.All, objcntlinfo);
                    m_contxtuseridentity.RenderAsXML(RenderType.All, objcntlinfo);
                    m_conitk_select_link.RenderAsXML(RenderType.All, objcntlinfo);
                    // Extension screen data from the base class is added only when iEDKEIExists is
                    // true.
                    if (base.iEDKEIExists == true)
                        base.GetScreenData(sTabName, nodeScreenInfo);

                    //------------ Screen Event Post Implementation - Begin ------------
                    try
                    {
                        // Every section from here to the end of this try is optional. Any
                        // exception is caught and ignored by the empty catch below, so the screen
                        // data returned may lack these elements.
                        if (bClientEx)
                        {
                            objxmle = nodeScreenInfo.OwnerDocument.CreateElement("callout");
                            objxmle.SetAttribute("enabled", bClientEx.ToString());
                            nodeScreenInfo.AppendChild(objxmle);
                        }

                        strXml = string.Empty;
                        Plf.Ui.Ramco.Utility.MLLaunchState objML = new Plf.Ui.Ramco.Utility.MLLaunchState();
                        strXml = objML.GetLaunchContent("NCDCN", "alnodex", "velleno_u_cdcnsaut", sTabName, null);
                        objML.Clear();
                        // When no launch content is returned, fixed markup is used that marks
                        // views 10 to 15 of mlmlsearchresults as not visible, so the st element is
                        // always appended.
                        if (string.IsNullOrEmpty(strXml))
                            strXml = @"<mlmlsearchresults><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/></views></mlmlsearchresults>";
                        objxmle = nodeScreenInfo.OwnerDocument.CreateElement("st");
                        objxmle.InnerXml = strXml;
                        nodeScreenInfo.AppendChild(objxmle);

                        strXml = string.Empty;
                        Plf.Ui.Ramco.Utility.Glossary objGlossary = new Plf.Ui.Ramco.Utility.Glossary();
                        strXml = objGlossary.GetGlossaryContent("NCDCN", "alnodex", "velleno_u_cdcnsaut", sTabName, (string)objCon.GetContextValue("SCT_LOGINLANGID"), null);
                        objGlossary.Clear();
                        // Glossary, control extension, ddt and dce elements are each appended only
                        // when their content string is non-empty.
                        if (!string.IsNullOrEmpty(strXml))
                        {
                            objglossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                            objglossary.InnerXml = strXml;
                            nodeScreenInfo.AppendChild(objglossary);
                        }

                        strXml = string.Empty;
                        // Unlike the glossary call, this passes an empty string instead of
                        // sTabName.
                        strXml = oCE.GetCEIconDetails("1", "NCDCN", "alnodex", "velleno_u_cdcnsaut", string.Empty);
                        if (!string.IsNullOrEmpty(strXml))
                        {
                            objcontrolext = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                            objcontrolext.InnerXml = strXml;
                            nodeScreenInfo.AppendChild(objcontrolext);
                        }

                        strXml = string.Empty;
                        strXml = oDDTask.GetDDTDetails("1", "NCDCN", "alnodex", "velleno_u_cdcnsaut");
                        if (!string.IsNullOrEmpty(strXml))
                        {
                            objddt = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            objddt.InnerXml = strXml;
                            nodeScreenInfo.AppendChild(objddt);
                        }

                        strXml = string.Empty;
                        Plf.Ui.Ramco.Utility.DynamicClientEvent objDynamicClientEvent = new Plf.Ui.Ramco.Utility.DynamicClientEvent();
                        strXml = objDynamicClientEvent.GetEventDetails("NCDCN", "alnodex", "velleno_u_cdcnsaut");
                        objDynamicClientEvent.Clear();
                        if (!string.IsNullOrEmpty(strXml))
                        {
                            objdce = nodeScreenInfo.OwnerDocument.CreateElement("dce");
                            objdce.InnerXml = strXml;
                            nodeScreenInfo.AppendChild(objdce);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    //------------ Screen Event Post Implementation - End ------------
                }
                else
                {
                    // For a non-empty tab name, only the base class can supply data. Otherwise
                    // "Invalid TabName" is thrown, then reported by the outer catch as ILBO0016
                    // and rethrown.
                    if (base.iEDKEIExists == true)
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    else
                        //To Raise invalid Tab Name error
                        throw new Exception("Invalid TabName");
                }
                // The end hook runs only after a call that completed without an exception.
                if (bActEx)
                    objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref e);
                // The message includes the tab name and the full XML built so far under
                // nodeScreenInfo.
                FillMessageObject("velleno_u_cdcnsaut : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
    }

}
