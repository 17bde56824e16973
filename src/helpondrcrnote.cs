/*
 * Drives the single screen helpondrcrnote. It owns that screen's Edit and Combo controls and
 * registers their identities and views. It answers control, data-item and context lookups, writes
 * the screen out as XML, reads posted values back, and runs the service cdchpdrcrsrfet with the
 * hdn and itk controls as inputs. Four switches choose which paths run: the optional IIlboCallOut
 * object (bActEx), ControlExtensions (bCE), DynamicLink (bLink) and the inherited base-class logic
 * (iEDKEIExists). Most public methods call a start hook, do their work and call an end hook; on
 * failure they call FillMessageObject and rethrow, while PerformTask and EndPerformTask return
 * false instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
namespace alnodex
{
/// <summary>
/// Screen class built on CILBO. It overrides the base lifecycle: PreProcess1 to 3 (with Begin/End
/// variants), screen XML in and out, task dispatch and service execution. For anything this screen
/// does not name itself, it falls back to the base class only when iEDKEIExists is true.
/// </summary>
[Serializable]
	internal sealed class helpondrcrnote : CILBO
	{
		/* Design Time Controls */
		private Edit m_conrvwrt_cctxt_component;

		/// <summary>
		/// This control, m_conrvwrt_cctxt_component and m_conrvwrt_lctxt_ou never get SetIdentity,
		/// are not cleared by ResetControls and are not rendered by GetScreenData. They only store
		/// the context values ICT_PARENTOU, ICT_PARENTCOMPONENT and ICT_LAUNCHINGOU, as routed by
		/// GetContextValue and SetContextValue.
		/// </summary>
		private Edit m_conrvwrt_cctxt_ou;

		private Edit m_conrvwrt_lctxt_ou;

		/// <summary>
		/// The three txtreport controls receive the report id, parameter value and path from
		/// EzReport during the tskstdezreport task. The data broker then reads them as inputs to
		/// the ezreports screen. They are added with false as the second AddView argument and are
		/// never rendered.
		/// </summary>
		private Edit m_contxtreportid;

		private Edit m_contxtreportparamvalue;

		private Edit m_contxtreportpath;

		/// <summary>
		/// The hdn-prefixed controls are read from posted XML in UpdateScreenData and rendered in
		/// GetScreenData. ExecuteService maps hdnguid, hdnhidden1, hdnhidden2 and hdntimestamp into
		/// the _hseg segment of the service.
		/// </summary>
		private Edit m_conhdnguid;

		/// <summary>
		/// Goes into the plf_state_segment of the service. After a successful run, its current
		/// value is also passed to ctrlState.ProcessState.
		/// </summary>
		private Edit m_conhdnhdnrt_stcontrol;

		private Edit m_conhdnhidden1;

		private Edit m_conhdnhidden2;

		private Edit m_conhdntimestamp;

		/// <summary>
		/// The itk date, date-time, long text, numeric and text controls make up the le__hdrseg
		/// segment of the service input. AddViewInfo gives each its data type: date, date-time,
		/// numeric or char.
		/// </summary>
		private Edit m_conitk_date_01;

		private Edit m_conitk_date_02;

		private Edit m_conitk_datetime_01;

		private Edit m_conitk_datetime_02;

		/// <summary>
		/// Gets ControlType.CharEditor in InitializeControls, as does m_conitk_text_01. The other
		/// text-like controls get ControlType.Text.
		/// </summary>
		private Edit m_conitk_longtext_01;

		/// <summary>
		/// AddViewInfo reads the precision for this control from context key SCT_ITKPR_1_PRECISION,
		/// and ExecuteService tags its data source with ITKPR_1. Controls numeric_02 to numeric_04
		/// follow the same pattern with 2 to 4.
		/// </summary>
		private Edit m_conitk_numeric_01;

		private Edit m_conitk_numeric_02;

		private Edit m_conitk_numeric_03;

		private Edit m_conitk_numeric_04;

		/// <summary>
		/// The only Combo. It carries two views: itk_select_link and itk_select_link_hv.
		/// GetScreenData fills itk_select_link_hv with DynamicLink task keys and itk_select_link
		/// with the matching values. The tskstdlink task reads itk_select_link_hv as the dynamic
		/// event name.
		/// </summary>
		private Combo m_conitk_select_link;

		private Edit m_conitk_text_01;

		private Edit m_conitk_text_02;

		private Edit m_conitk_text_03;

		private Edit m_conitk_text_04;

		private Edit m_conitk_text_05;

		/* ILBO Context Items */
		Dictionary<string, object> htContextItems = new Dictionary<string, object>();

		/* Calculated Controls */

		private Edit plfrt_glv_ctrlpublish;

		/* Validator Extension */

		private IIlboCallOut objActEx;
		/// <summary>
		/// Used only in the constructor to fetch the callout flag string, then disposed.
		/// </summary>
		private ApplicationCallOut oAppCallOut;
		/// <summary>
		/// Set to true only when the first flag character is y in either case and the alnodex_
		/// callout object was created. Every call to objActEx in this class checks this flag first.
		/// </summary>
		private bool bActEx = false;
		/// <summary>
		/// Taken from the second flag character. Its only effect is that GetScreenData adds a
		/// callout element with enabled set to True.
		/// </summary>
		private bool bClientEx = false;
		/// <summary>
		/// Fills the report id, parameter value and path for the tskstdezreport task, in both the
		/// synchronous and the asynchronous path.
		/// </summary>
		private EzReport oReportCtrl;

		/// <summary>
		/// Task-data state. PreProcess1 and Clear empty it. GetScreenData and GetTaskData write
		/// task data into the outgoing XML through it. After a successful service run, ProcessState
		/// receives the service output.
		/// </summary>
		ControlState ctrlState;
		CustomURL oCustomURL;
		/// <summary>
		/// bCE holds the result of InitializeCETable. When it is true, ControlExtensions handles
		/// data-item reads before DynamicLink and the base class, and it also handles tskstdclink
		/// tasks.
		/// </summary>
		ControlExtensions oCE;
		bool bCE;
		/// <summary>
		/// bLink holds the result of InitializeLinkData. When it is true, DynamicLink handles data
		/// items that ControlExtensions did not claim, and it runs tskstdlink tasks.
		/// </summary>
		DynamicLink oDlink;
		bool bLink;

		/// <summary>
		/// Used only by GetScreenData to build the ddt element.
		/// </summary>
		DataDrivenTask oDDTask = new DataDrivenTask();
		/// <summary>
		/// The constructor works in a fixed order. It creates every control, loads the link and
		/// control-extension tables, and resolves the callout. It then raises the constructor hooks
		/// and stores the fixed context values. Last, it loads the definition, adds views and sets
		/// identities. AddViewInfo must run before InitializeControls because both are replayed in
		/// that order against the same controls.
		/// </summary>
		public helpondrcrnote()
		{
			m_conrvwrt_cctxt_component = new Edit();

			m_conrvwrt_cctxt_ou = new Edit();

			m_conrvwrt_lctxt_ou = new Edit();

			m_contxtreportid = new Edit();

			m_contxtreportparamvalue = new Edit();

			m_contxtreportpath = new Edit();

			m_conhdnguid = new Edit();

			m_conhdnhdnrt_stcontrol = new Edit();

			m_conhdnhidden1 = new Edit();

			m_conhdnhidden2 = new Edit();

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

			plfrt_glv_ctrlpublish = new Edit();

            // Sets the inherited IsPreProcess3 flag. This class's PreProcess3 and BeginPreProcess3
            // overrides are what run the service cdchpdrcrsrfet.
            this.IsPreProcess3 = true;

			oDlink = new DynamicLink();
			// Component NCDCN, activity alnodex and screen helpondrcrnote identify this screen in
			// every extension, link, callout and report call in the class.
			bLink = oDlink.InitializeLinkData("NCDCN", "alnodex", "helpondrcrnote");

			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("NCDCN", "alnodex", "helpondrcrnote" ,string.Empty);

			string sCallOutDetails = string.Empty;
			oAppCallOut = new ApplicationCallOut();
			// The returned string is read one character per flag. Position 0 controls the server
			// callout and position 1 the client callout. Each comparison ignores case.
			sCallOutDetails = oAppCallOut.GetApplicationCallOut("NCDCN", "alnodex", string.Empty, "helpondrcrnote",0,null);
			if (!string.IsNullOrEmpty(sCallOutDetails))
			{
				// Example: the string "Yn" sets bActEx to true (while the object loads) and leaves
				// bClientEx false. The string "ny" leaves bActEx false and sets bClientEx to true.
				if (string.Compare(sCallOutDetails.Substring(0, 1), "y",true) == 0)
				{
					bActEx = true;
					try
					{
						// Activator.CreateInstance with an assembly name and a type name returns a
						// handle, and Unwrap gives the object. If loading or the cast to
						// IIlboCallOut fails, bActEx is reset, so the screen runs with no hooks at
						// all.
						objActEx = (IIlboCallOut)Activator.CreateInstance("alnodex_", "alnodex_.helpondrcrnote").Unwrap();
					}
					catch (Exception)
					{
						bActEx = false;
					}
				}
				if (string.Compare(sCallOutDetails.Substring(1, 1),"y",true) == 0)
				{
					bClientEx = true;
				}
			}

			// Disposed right after the flags are read. No later method uses oAppCallOut.
			oAppCallOut.Dispose();

			if (bActEx == true)
			{
				// The dictionary is passed by ref, so the callout can fill or replace
				// htContextItems before the fixed context values below are stored in it.
				objActEx.Constructor_Start(ref htContextItems);
            }

            try
			{

				ctrlState = new ControlState();

				oReportCtrl = new EzReport(); 


				if (bActEx == true) { objActEx.Constructor_After_AddViewInfo(ref htContextItems); }
				if (bActEx == true) { objActEx.Constructor_After_InitializeControls(ref htContextItems); }

				// set Context values in the constructor instead of PreProcess1
				 SetContextValue("ICT_COMPONENTNAME","NCDCN");
				 // Each of these names falls to the default branch of SetContextValue, so it is
				 // stored in htContextItems. Each call also raises the SetContextValue callout
				 // hooks.
				 SetContextValue("ICT_COMPONENTDESCRIPTION","VELLENO Customer Credit Debit Note");
				 SetContextValue("ICT_ACTIVITYNAME","alnodex");
				 SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Debit/Credit Note");
				 SetContextValue("ICT_ILBOCODE","helpondrcrnote");
				 SetContextValue("ICT_ILBODESCRIPTION","HelpOnDebitCreditNote");

				if(bActEx == true){objActEx.Constructor_End(ref htContextItems);}

	        	// Relies on a current HTTP request whose session holds an ISessionManager under
	        	// the key SessionManager. The other methods repeat the same lookup.
	        	ISessionManager oSessionManager;
				IContext oView;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oView = oSessionManager.GetContextObject();
				oCustomURL = new CustomURL();

				// Receives the context object by ref, together with the component, activity and
				// screen names.
				oCustomURL.IsCustomised(ref oView,"NCDCN", "alnodex","helpondrcrnote");
				// The definition is loaded before AddViewInfo. AddViewInfo reads precision values
				// from the context and may defer to the base class.
				LoadILBODefinition("NCDCN", "alnodex","helpondrcrnote");
				AddViewInfo();
				InitializeControls();

			}
			catch (Exception ex)
			{
				// The exception is wrapped with the same message and the original kept as the
				// inner exception.
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Releases only the control state and the dynamic link, and drops both references. The
		/// control fields and oCE remain. Later calls that use ctrlState or oDlink go through null
		/// references, but GetScreenData checks oDlink for null first.
		/// </summary>
		public void Clear()
		{
		    if(ctrlState != null)
			      ctrlState.Clear();
		    ctrlState = null;

			if(oDlink!=null)
				oDlink.Clear();
			oDlink = null;
		}

		/// <summary>
		/// Gives each control its id and control type. It runs in the constructor after
		/// AddViewInfo, and again in ResetControls after the values are cleared. The three rvwrt
		/// controls get no identity.
		/// </summary>
		private void InitializeControls()
		{
			if(bActEx == true){objActEx.InitializeControls_Start(ref htContextItems);}
			try
			{

				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Text);

				m_contxtreportid.SetIdentity("reportid",ControlType.Text);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Text);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Text);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Text);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Text);
				m_conhdnhidden1.SetIdentity("hdnhidden1",ControlType.Text);
				m_conhdnhidden2.SetIdentity("hdnhidden2",ControlType.Text);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Text);
				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Text);
				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Text);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Text);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Text);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.CharEditor);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Text);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Text);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Text);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Text);
				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.ComboBox);
				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.CharEditor);
				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Text);
				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Text);
				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Text);
				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Text);


				// The base class only adds its own controls when iEDKEIExists is true. The same
				// guard appears before every base call in the class.
				if (iEDKEIExists == true)
				{
					base.InitializeControls();
				}

				if(bActEx == true){objActEx.InitializeControls_End(ref htContextItems);}

			}
			catch (Exception ex)
			{

				if(bActEx == true){objActEx.InitializeControls_ErrHdlr(ref htContextItems,ref ex);}

				// Reports under code ILBO0001 before rethrowing, so the message object gets an
				// entry even though the caller also sees the exception.
				FillMessageObject("helpondrcrnote : InitializeControls()","ILBO0001",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Clears the values of every rendered control, the txtreport controls and
		/// plfrt_glv_ctrlpublish, then runs InitializeControls again. The rvwrt controls are not
		/// cleared, so ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU survive a reset.
		/// </summary>
		public override void ResetControls()
		{

			if(bActEx == true){objActEx.ResetControls_Start(ref htContextItems);}

			try
			{

				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhidden1.Clear();
				m_conhdnhidden2.Clear();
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



				plfrt_glv_ctrlpublish.Clear();

				// Runs after the Clear calls so that identities are reapplied to the emptied
				// controls before the end hook fires.
				InitializeControls();

				if(bActEx == true){objActEx.ResetControls_End(ref htContextItems);}
			}
			catch(Exception ex)
			{
				if(bActEx == true){objActEx.ResetControls_ErrHdlr(ref htContextItems,ref ex);}

				FillMessageObject("helpondrcrnote : ResetControls()","ILBO0002",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Declares each view with a view name, a flag, a data type, an empty string and an
		/// optional precision. Screen fields pass true as the flag. The report, rvwrt and plfrt
		/// views pass false.
		/// </summary>
		private void AddViewInfo()
		{
			if(bActEx == true){objActEx.AddViewInfo_Start(ref htContextItems);}
			try
			{
				ISessionManager oSessionManager;
				IContext oView;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oView = oSessionManager.GetContextObject();

				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
				m_conhdnhidden1.AddView("hdnhidden1",true,"char",string.Empty,string.Empty);
				m_conhdnhidden2.AddView("hdnhidden2",true,"char",string.Empty,string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
				// The context value is cast to string. If the context key is absent and returns
				// null, null is passed as the precision.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty, (string)oView.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty, (string)oView.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty, (string)oView.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty, (string)oView.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
				// The second view on the same Combo. PerformTask and EndPerformTask read the
				// selected task key back from it.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
				// These rvwrt views are the storage behind GetContextValue and SetContextValue for
				// the parent and launching context names.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);

				if (iEDKEIExists == true)
				{
					base.AddViewInfo();
				}

				// Added after any base views, and flagged false like the report views.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);

				// Both hooks get the session manager and context object by ref, after all views
				// exist.
				if(bActEx == true){objActEx.AddViewInfo_After_Context(ref htContextItems,ref oSessionManager,ref oView);}

				if(bActEx == true){objActEx.AddViewInfo_End(ref htContextItems,ref oSessionManager,ref oView);}
			}
			catch (Exception ex)
			{
				FillMessageObject("helpondrcrnote : AddViewInfo()","ILBO0003",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Lowercases the id before matching, so lookup ignores case. For example, "HdnGuid"
		/// becomes "hdnguid" and returns m_conhdnguid. An unmatched id goes to the base class, or
		/// else throws "Invalid ControlID", which is logged as ILBO0004 and rethrown wrapped.
		/// </summary>
		public override IControl GetControl(string sControlID)
		{
			if(bActEx == true){objActEx.GetControl_Start(ref htContextItems, ref sControlID);}
			try
			{
				switch (sControlID.ToLower())
				{
					case "txtreportid" :
						return m_contxtreportid;
					case "txtreportparamvalue" :
						return m_contxtreportparamvalue;
					case "txtreportpath" :
						return m_contxtreportpath;
					case "hdnguid" :
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol" :
						return m_conhdnhdnrt_stcontrol;
					case "hdnhidden1" :
						return m_conhdnhidden1;
					case "hdnhidden2" :
						return m_conhdnhidden2;
					case "hdntimestamp" :
						return m_conhdntimestamp;
					case "itk_date_01" :
						return m_conitk_date_01;
					case "itk_date_02" :
						return m_conitk_date_02;
					case "itk_datetime_01" :
						return m_conitk_datetime_01;
					case "itk_datetime_02" :
						return m_conitk_datetime_02;
					case "itk_longtext_01" :
						return m_conitk_longtext_01;
					case "itk_numeric_01" :
						return m_conitk_numeric_01;
					case "itk_numeric_02" :
						return m_conitk_numeric_02;
					case "itk_numeric_03" :
						return m_conitk_numeric_03;
					case "itk_numeric_04" :
						return m_conitk_numeric_04;
					case "itk_select_link" :
						return m_conitk_select_link;
					case "itk_text_01" :
						return m_conitk_text_01;
					case "itk_text_02" :
						return m_conitk_text_02;
					case "itk_text_03" :
						return m_conitk_text_03;
					case "itk_text_04" :
						return m_conitk_text_04;
					case "itk_text_05" :
						return m_conitk_text_05;

						//Calculated Control Entries

					case "plfrt_glv_ctrlpublish" :
						return plfrt_glv_ctrlpublish;

						//DDT controls
					case "rvwrt_cctxt_component" :
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou" :
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou" :
						return m_conrvwrt_lctxt_ou;
					default :
						if (iEDKEIExists == true)
						{
							return base.GetControl(sControlID);
						}
						throw new Exception("Invalid ControlID");
				}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetControl_ErrHdlr(ref htContextItems,ref sControlID,ref ex);}
				FillMessageObject("helpondrcrnote : GetControl(sControlID = \"" + sControlID + "\")" ,"ILBO0004",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The first enabled source wins: ControlExtensions, then DynamicLink, then the base class,
		/// else an empty string. With both bCE and bLink true, DynamicLink and the base class are
		/// never asked.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bActEx == true){objActEx.GetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems);}
				if (bCE == true)
				{
					return oCE.GetCEDataItem(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName, nInstance);
				}

				if (bLink == true)
				{
					return oDlink.GetDynamicLinkDataItem(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName, nInstance);
				}

				if (iEDKEIExists == true)
				{
					return base.GetDataItem(sLinkID, sDataItemName, nInstance);
				}
				return string.Empty;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" ,"ILBO0005",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Same order as GetDataItem. With no extension, link or base class, the count is 0. Errors
		/// are logged as ILBO0006 without an error hook.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bActEx == true){objActEx.GetDataItemInstances_Start(ref sLinkID,ref sDataItemName,ref htContextItems);}
				if (bCE == true)
				{
					return oCE.GetCEDataItemIntstances(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName);
				}

				if (bLink == true)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName);
				}

				if (iEDKEIExists == true)
				{
					return base.GetDataItemInstances(sLinkID, sDataItemName);
				}

				return 0;
			}
			catch (Exception ex)
			{
				FillMessageObject("helpondrcrnote : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" ,"ILBO0006",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Unlike the reads, a write reaches every enabled target in turn: first the base class,
		/// then ControlExtensions, then DynamicLink. One value can therefore update several stores.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if(bActEx == true){objActEx.SetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems);}
				if (iEDKEIExists == true)
				{
					base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
				}

				if (bCE == true)
				{
					oCE.SetCEDataItem(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName, nInstance, sValue);
				}

				if (bLink == true)
				{
					oDlink.SetDynamicLinkDataItem(this, "alnodex", "helpondrcrnote", sLinkID, sDataItemName, nInstance, sValue);
				}
			}
			catch (Exception ex)
			{
				FillMessageObject("helpondrcrnote : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")" ,"ILBO0007",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The callout sees the name first. Without a base class, the result is null.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if(bActEx == true){objActEx.GetVariable(ref sVariable,ref htContextItems);}
				if (iEDKEIExists == true)
				{
					return base.GetVariable(sVariable);
				}

				return null;
			}
			catch (Exception ex)
			{
				FillMessageObject("helpondrcrnote : GetVariable(sVariable = \"" + sVariable + "\")" ,"ILBO0008",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Dispatches on the exact event name. tskstdezreport launches the ezreports screen.
		/// tskstdclink and tskstdlink run extension and dynamic-link tasks. Other names go to the
		/// base class. The callout end hook runs only where no handler took the event. Errors are
		/// logged as ILBO0009 and give false.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;

			string sReportId = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long nSubScriptionId;
			bool bNavig;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oSOL;
			IMessage oMessageObject;
			IContext oView;
			ISessionManager oSessionManager;
			bool bReturnValue = false;
			bool bRunTaskEnd = false;
			try
			{
				if(bActEx == true){objActEx.PerformTask_Start(sControlID ,sEventName ,sEventDetails ,ref sTargetURL ,ref htContextItems);}
				if (bCE == true)
				{
					// The link id and dynamic event name in context are reset before each task, so
					// a value left by an earlier task cannot carry over.
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}

				nSubScriptionId = 0;
				bNavig = false;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker =  oSessionManager.GetDataBroker();
				oSOL = oSessionManager.GetScreenObjectLauncher();
				oMessageObject = oSessionManager.GetMessageObject();
				IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
				oView = oSessionManager.GetContextObject();
				switch (sEventName)
				{
					case "tskstdezreport":  //Standard task for EZReport
						// Marks the last task as a LINK. GetScreenData compares this same context
						// key against HELP.
						oView.SetContextValue("SCT_LASTTASK_TYPE","LINK");

						nSubScriptionId = oDataBroker.SubscribeLink("alnodex", "helpondrcrnote","ezreports","ezreports","12429");

						// Fills the three report strings from sEventDetails. They are written into
						// the txtreport controls so that the SubscribeData calls below can read
						// them as inputs to the new subscription.
						oReportCtrl.PopulateReportParameter(this,"NCDCN","alnodex","helpondrcrnote",sEventDetails,ref sReportId,ref sReportParamValue,ref sReportPath);

						m_contxtreportid.SetControlValue("txtreportid",sReportId);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);

						// Each call binds one data item of the ezreports screen to one txtreport
						// view as an input. The subscription id comes from SubscribeLink above.
						oDataBroker.SubscribeData(nSubScriptionId,"reportid",FlowAttribute.Input,false,"helpondrcrnote","txtreportid","txtreportid");
						oDataBroker.SubscribeData(nSubScriptionId,"reportparamvalue",FlowAttribute.Input,false,"helpondrcrnote","txtreportparamvalue","txtreportparamvalue");
						oDataBroker.SubscribeData(nSubScriptionId,"reportpath",FlowAttribute.Input,false,"helpondrcrnote","txtreportpath","txtreportpath");
						// The URL for the launched screen becomes sTargetURL, and the method
						// returns true.
						sTargetURL = oSOL.LaunchScreenObject("ezreports","ezreports","alnodex","helpondrcrnote",sControlID);
						bReturnValue = true;
						break;

					case "tskstdclink":
						sTargetURL = string.Empty;
						if (bCE == true)
						{
							// The result of ExecuteCETask becomes the return value. When bCE is
							// false, the event counts as unhandled and the end hook runs instead.
							bReturnValue = oCE.ExecuteCETask(this, "alnodex", "helpondrcrnote", sControlID, sEventDetails,ref  sTargetURL);
						}
						else
						{
							bRunTaskEnd = true;
						}
						break;
					case "tskstdlink":

						sTargetURL = string.Empty;
						if (bLink == true)
						{
							// The selected key from itk_select_link_hv is stored as
							// ICT_DYNAMIC_EVENTNAME and also passed to ExecuteDynamicLinkTask as
							// the event to run.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", (string)m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bReturnValue = oDlink.ExecuteDynamicLinkTask("alnodex", "helpondrcrnote", sControlID, (string)m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref  sTargetURL);
						}
						else
						{
							bRunTaskEnd = true;
						}
						break;
					default :
						if (iEDKEIExists == true)
						{
							bReturnValue = base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
						}
						else
						{
							bRunTaskEnd = true;
						}
						break;
				}

				// Reached for tskstdclink without bCE, tskstdlink without bLink, or an unknown
				// event without a base class. The method then reports success after the end hook.
				if (bRunTaskEnd == true)
				{
					if(bActEx == true){objActEx.PerformTask_End(sControlID ,sEventName ,sEventDetails ,ref sTargetURL ,ref htContextItems ,ref oView ,ref oSessionManager ,ref oMessageObject ,ref oSOL ,ref oDataBroker ,ref bNavig);}
					bReturnValue = true;
				}

			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PerformTask_ErrHdlr(sControlID ,sEventName ,sEventDetails ,ref sTargetURL ,ref htContextItems ,ref ex);}
				FillMessageObject("helpondrcrnote : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")" ,"ILBO0009",ex.Message);
                // The exception is not rethrown here. The caller only sees false, along with the
                // logged message.
                bReturnValue = false;
			}
			return bReturnValue;
		}

		/// <summary>
		/// Asynchronous form of PerformTask, driven by reqState.TaskName. Only tskstdezreport
		/// starts real work. tskstdclink and tskstdlink return an already completed result with an
		/// empty VWResponseState, and their work happens in EndPerformTask.
		/// </summary>
		public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
		{
			string sReportId = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long nSubScriptionId;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oSOL;
			IMessage oMessageObject;
			IContext oView;
			ISessionManager oSessionManager;
			IAsyncResult ar;
			try
			{
				if(bActEx == true){objActEx.BeginPerformTask_Start(cb ,reqState ,ref htContextItems);}
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}

				nSubScriptionId = 0;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker =  oSessionManager.GetDataBroker();
				oSOL = oSessionManager.GetScreenObjectLauncher();
				 oMessageObject = oSessionManager.GetMessageObject();
				IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
				 oView = oSessionManager.GetContextObject();
				switch (reqState.TaskName)
				{
					case "tskstdezreport" :  //Standard task for EZReport
						oView.SetContextValue("SCT_LASTTASK_TYPE","LINK");

						nSubScriptionId = oDataBroker.SubscribeLink("alnodex", "helpondrcrnote","ezreports","ezreports","12429");

						oReportCtrl.PopulateReportParameter(this,"NCDCN","alnodex","helpondrcrnote",reqState.EventDetails,ref sReportId,ref sReportParamValue,ref sReportPath);

						m_contxtreportid.SetControlValue("txtreportid",sReportId);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);

						oDataBroker.SubscribeData(nSubScriptionId,"reportid",FlowAttribute.Input,false,"helpondrcrnote","txtreportid","txtreportid");
						oDataBroker.SubscribeData(nSubScriptionId,"reportparamvalue",FlowAttribute.Input,false,"helpondrcrnote","txtreportparamvalue","txtreportparamvalue");
						oDataBroker.SubscribeData(nSubScriptionId,"reportpath",FlowAttribute.Input,false,"helpondrcrnote","txtreportpath","txtreportpath");
						// The traversal is stored on the request state before the launch starts.
						// EndPerformTask later reads the URL through EndLaunchScreenObject.
						reqState.SetTraversal("ezreports","ezreports","alnodex","helpondrcrnote");
						ar = oSOL.BeginLaunchScreenObject(cb,reqState);
						break;

					case "tskstdclink":
						ar = oSessionManager.SetAsyncCompleted(new VWResponseState());
						break;
					case "tskstdlink":
						ar = oSessionManager.SetAsyncCompleted(new VWResponseState());
						break;
					default :
						if (iEDKEIExists == true)
						{
							ar = base.BeginPerformTask(cb, reqState);
						}
						else
						{
							// Without a base class, an unknown task completes at once with a null
							// response state.
							ar = oSessionManager.SetAsyncCompleted((VWResponseState)null);
						}
						break;
				}

			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.BeginPerformTask_ErrHdlr(cb ,reqState ,ref htContextItems ,ref ex);}
				FillMessageObject("helpondrcrnote : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")" ,"ILBO0009",ex.Message);
                // Rethrows the caught exception itself rather than wrapping it as the other
                // methods do.
                throw ex;
			}
			return ar;
		}
		/// <summary>
		/// Finishes the task started by BeginPerformTask. It switches on the same task name and
		/// writes any target URL into the response state of the result.
		/// </summary>
		public override bool EndPerformTask(IAsyncResult ar)
		{
			// Expects the VWAsyncResult returned by BeginPerformTask, with a VWRequestState as its
			// AsyncState.
			VWAsyncResult oResult = ar as VWAsyncResult;
			VWRequestState reqState = oResult.AsyncState as VWRequestState;
			string sTargetURL = string.Empty;
			VWResponseState respState;
			bool bNavig;
			IDataBroker oDataBroker;
			IScreenObjectLauncher oSOL;
			IMessage oMessageObject;
			IContext oView;
			ISessionManager oSessionManager;


			bool bReturnValue = false;

			try
			{
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				bNavig = false;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker =  oSessionManager.GetDataBroker();
				oSOL = oSessionManager.GetScreenObjectLauncher();
				 oMessageObject = oSessionManager.GetMessageObject();
				IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
				 oView = oSessionManager.GetContextObject();
				respState = oResult.ResponseState;
				switch (reqState.TaskName)
				{
					case "tskstdezreport":
						sTargetURL = oSOL.EndLaunchScreenObject(ar);
						respState.TargetURL = sTargetURL;
						bReturnValue = true;
						break;

					case "tskstdclink":
						sTargetURL = string.Empty;
						if (bCE == true)
						{
							// The extension task runs here, not in BeginPerformTask. Its return
							// value is ignored, and the method reports true whether bCE is set or
							// not.
							oCE.ExecuteCETask(this, "alnodex", "helpondrcrnote", reqState.Control, reqState.EventDetails,ref  sTargetURL);
							respState.TargetURL = sTargetURL;
						}
						
						bReturnValue = true;
						break;
					case "tskstdlink":
						sTargetURL = string.Empty;
						if (bLink == true)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", (string)m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							// Same selected-key lookup as the synchronous tskstdlink path. The
							// outcome is ignored and only the URL is kept.
							oDlink.ExecuteDynamicLinkTask("alnodex", "helpondrcrnote", reqState.Control, (string)m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref  sTargetURL);
							respState.TargetURL = sTargetURL;
						}
						
						bReturnValue = true;
						break;
					default:
						if (iEDKEIExists == true)
						{
							bReturnValue = base.EndPerformTask(ar);
						}
						else
						{
							// The callout end hook runs only for unknown tasks when no base class
							// exists, and the result is then true.
							if(bActEx == true){objActEx.EndPerformTask_End(ar ,ref htContextItems ,ref oView ,ref oSessionManager ,ref oMessageObject ,ref oSOL ,ref oDataBroker ,ref bNavig);}
                            bReturnValue = true;
                        }
                        break;
				}

			}
			catch(Exception ex)
			{
				if(bActEx == true){objActEx.EndPerformTask_ErrHdlr(ar ,ref htContextItems ,ref ex);}
				FillMessageObject("helpondrcrnote : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")" ,"ILBO0009",ex.Message);
                // As in PerformTask, failures are logged and turned into false instead of thrown.
                bReturnValue = false;
			}
			return bReturnValue;
		}

		/// <summary>
		/// Applies posted screen XML. For the main tab, with an empty name, it copies the fc, ihsp
		/// and ivsp attributes of the root into context. It then walks the children of the first
		/// child node and routes each one by its n attribute to the matching control.
		/// </summary>
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx == true){objActEx.UpdateScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
				XmlNode nodeControlInfo;
				XmlNode nodeControlData;
				ISessionManager oSessionManager;
				IContext oView;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oView = oSessionManager.GetContextObject();
				string sTaskInfo = (string)oView.GetContextValue("SCT_CURRENT_TASK");
				switch (sTabName.ToLower())
				{
					case "":
						if(bActEx == true){objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
						// The main tab requires all three attributes on the root node.
						// GetScreenData writes the same names back out.
						SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
						SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
						SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
						break;

					default:
						base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}

				// Only the first child is treated as the control list. Any other children of
				// nodeScreenInfo are not read.
				nodeControlInfo = nodeScreenInfo.ChildNodes[0];
				for (int i = 0;i < nodeControlInfo.ChildNodes.Count;i++)
				{
					nodeControlData = nodeControlInfo.ChildNodes[i];

					// This match is case-sensitive, unlike GetControl. The txtreport and rvwrt
					// controls have no case here, so posted nodes for them go to the base class or
					// raise "Invalid ControlID".
					switch (nodeControlData.Attributes["n"].Value)
					{
						case "hdnguid" :
							m_conhdnguid.UpdateControlData(nodeControlData);
							break;
						case "hdnhdnrt_stcontrol" :
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControlData);
							break;
						case "hdnhidden1" :
							m_conhdnhidden1.UpdateControlData(nodeControlData);
							break;
						case "hdnhidden2" :
							m_conhdnhidden2.UpdateControlData(nodeControlData);
							break;
						case "hdntimestamp" :
							m_conhdntimestamp.UpdateControlData(nodeControlData);
							break;
						case "itk_date_01" :
							m_conitk_date_01.UpdateControlData(nodeControlData);
							break;
						case "itk_date_02" :
							m_conitk_date_02.UpdateControlData(nodeControlData);
							break;
						case "itk_datetime_01" :
							m_conitk_datetime_01.UpdateControlData(nodeControlData);
							break;
						case "itk_datetime_02" :
							m_conitk_datetime_02.UpdateControlData(nodeControlData);
							break;
						case "itk_longtext_01" :
							m_conitk_longtext_01.UpdateControlData(nodeControlData);
							break;
						case "itk_numeric_01" :
							m_conitk_numeric_01.UpdateControlData(nodeControlData);
							break;
						case "itk_numeric_02" :
							m_conitk_numeric_02.UpdateControlData(nodeControlData);
							break;
						case "itk_numeric_03" :
							m_conitk_numeric_03.UpdateControlData(nodeControlData);
							break;
						case "itk_numeric_04" :
							m_conitk_numeric_04.UpdateControlData(nodeControlData);
							break;
						case "itk_select_link" :
							m_conitk_select_link.UpdateControlData(nodeControlData);
							break;
						case "itk_text_01" :
							m_conitk_text_01.UpdateControlData(nodeControlData);
							break;
						case "itk_text_02" :
							m_conitk_text_02.UpdateControlData(nodeControlData);
							break;
						case "itk_text_03" :
							m_conitk_text_03.UpdateControlData(nodeControlData);
							break;
						case "itk_text_04" :
							m_conitk_text_04.UpdateControlData(nodeControlData);
							break;
						case "itk_text_05" :
							m_conitk_text_05.UpdateControlData(nodeControlData);
							break;

							//Calculated Control Entries

						case "plfrt_glv_ctrlpublish" :
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControlData);
							break;
						default:
							if (iEDKEIExists == true)
							{
								base.UpdateControlData(nodeControlData);
							}
							else
							{
								throw new Exception("Invalid ControlID");
							}
							break;
					}
				}
				if(bActEx == true){objActEx.UpdateScreenData_End(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.UpdateScreenData_ErrHdlr(ref sTabName,ref nodeScreenInfo,ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")" ,"ILBO0010",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// First step of a request. It empties the control state, pulls inbound data for this
		/// activity and screen through the data broker, and then defers to the base class when
		/// present.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				if(ctrlState != null)
				    ctrlState.Clear();

				if(bActEx == true){objActEx.PreProcess1_Start(ref htContextItems);}

				try
				{
					IDataBroker oDataBroker;
					ISessionManager oSessionManager;
					oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
					oDataBroker = oSessionManager.GetDataBroker();
					// A failure in the inbound transfer is caught and ignored, so PreProcess1 goes
					// on to its end hook and return value.
					oDataBroker.Transfer(TransferDirection.In,"alnodex","helpondrcrnote");
				}
				catch (Exception)
				{
				}

				if(bActEx == true){objActEx.PreProcess1_End(ref htContextItems);}


                if (iEDKEIExists == true)
				{
					return base.PreProcess1();
				}

				return true;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess1_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : PreProcess1()" ,"ILBO0011",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Does no work of its own beyond the callout hooks. It always returns true, even when the
		/// base PreProcess2 runs, because that result is not used.
		/// </summary>
		public override bool PreProcess2()
		{
			try
			{
				if(bActEx == true){objActEx.PreProcess2_Start(ref htContextItems);}

				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker = oSessionManager.GetDataBroker();
				if(bActEx == true){objActEx.PreProcess2_End(ref htContextItems);}
				if (iEDKEIExists == true)
				{
					base.PreProcess2();
				}
				return true;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : PreProcess2()" ,"ILBO0012",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Starts asynchronous initialization only through the base class. Otherwise it throws the
		/// message shown, which is logged under ILBO0012 and rethrown wrapped.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx == true){objActEx.PreProcess2_Start(ref htContextItems);}

				if (iEDKEIExists == true)
				{
					return base.BeginPreProcess2(cb, reqState);
				}

				throw new Exception("//No Initialization Tasks are defined for the ILBO.");

			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : BeginPreProcess2()" ,"ILBO0012",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Reuses the PreProcess2 start and end hooks around the base EndPreProcess2. It always
		/// returns true.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			try
			{
				if(bActEx == true){objActEx.PreProcess2_Start(ref htContextItems);}

				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];

				IDataBroker oDataBroker = oSessionManager.GetDataBroker();

				if (iEDKEIExists == true)
				{
					base.EndPreProcess2(ar);
				}
				if(bActEx == true){objActEx.PreProcess2_End(ref htContextItems);}
				return true;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : EndPreProcess2()" ,"ILBO0012",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Runs cdchpdrcrsrfet. When a base class exists, its PreProcess3 result replaces the
		/// service result. For example, a service result of false followed by a base result of true
		/// returns true.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bReturnValue = false;
			try
			{

				if(bActEx == true){objActEx.PreProcess3_Start(ref htContextItems);}
				bReturnValue = ExecuteService("cdchpdrcrsrfet");
				if(bActEx == true){objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
				if (iEDKEIExists == true)
				{
					bReturnValue = base.PreProcess3();
				}
				return bReturnValue;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : PreProcess3()" ,"ILBO0013",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Puts the service name and a common transaction scope on the request, which must be a
		/// VWMsgRequest. BeginExecuteService switches on that name and EndExecuteService reads it
		/// back.
		/// </summary>
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx == true){objActEx.PreProcess3_Start(ref htContextItems);}

				((VWMsgRequest)reqState).ServiceName = "cdchpdrcrsrfet";
				((VWMsgRequest)reqState).TransactionScope = TransactionScope.Common;
				return BeginExecuteService(cb, reqState);
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : BeginPreProcess3()" ,"ILBO0013",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Unlike PreProcess3, this path never calls the base PreProcess3. It returns only the
		/// service result.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bReturnValue = false;
			try
			{
				if(bActEx == true){objActEx.PreProcess3_Start(ref htContextItems);}
				bReturnValue = EndExecuteService(ar);
				if(bActEx == true){objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
				return bReturnValue;
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : EndPreProcess3()" ,"ILBO0013",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Three fixed names, matched case-sensitively, are read from the rvwrt controls. Any other
		/// name is looked up in htContextItems and gives null when absent.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx == true){objActEx.GetContextValue_Start(ref sContextName,ref htContextItems);}
				switch (sContextName)
				{
					case "ICT_PARENTCOMPONENT":
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					case "ICT_PARENTOU":
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					case "ICT_LAUNCHINGOU":
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					default:
						if (htContextItems.ContainsKey(sContextName))
							return htContextItems[sContextName];
						return null;
				}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : GetContextValue(sContextName = \"" + sContextName + "\")" ,"ILBO0014",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The three fixed names cast their value to string and store it in the rvwrt controls. A
		/// value of another type throws and is logged as ILBO0015. These cases return early and
		/// skip the end hook. Any other name is stored in htContextItems, and an existing key is
		/// overwritten.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx == true){objActEx.SetContextValue_Start(ref sContextName,ref sContextValue,ref htContextItems);}
				switch (sContextName)
				{
					case "ICT_PARENTCOMPONENT":
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
						return;

					case "ICT_PARENTOU":
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
						return;

					case "ICT_LAUNCHINGOU":
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
						return;
					default:
						htContextItems[sContextName] = sContextValue;
						break;
				}
				if(bActEx == true){objActEx.SetContextValue_End(ref sContextName,ref sContextValue,ref htContextItems);}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.SetContextValue_ErrHdlr(ref sContextName,ref sContextValue,ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" ,"ILBO0015",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Builds outgoing screen XML under nodeScreenInfo. It always adds the elements ii (screen
		/// properties), dti and ci (controls), and sets dst to 0. For the main tab it also adds the
		/// help type, dynamic links, focus and scroll values, all control renders and several
		/// optional blocks.
		/// </summary>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx == true){objActEx.GetScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems);}

				XmlDocument ownerDoc = nodeScreenInfo.OwnerDocument;
				ISessionManager oSessionManager;
				IContext oView;
				IAuthorizedInfo oAuthorizedInfo;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oView = oSessionManager.GetContextObject();
				oAuthorizedInfo = oSessionManager.GetAuthorizedInfoObject();
				 
				XmlElement nodeScreenProp = ownerDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeScreenProp);
				nodeScreenProp.SetAttribute("dst", "0");
				// The page status in context is reset to "0" on every render, matching the dst
				// attribute written just above.
				oView.SetContextValue("SCT_SETPAGE_STATUS", "0");


				if (sTabName == string.Empty)
				{
					nodeScreenProp.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
					// The help type is set only once per screen. When the last task was HELP, a
					// parent screen is known and ICT_HELPTASK_TYPE is still unset, it becomes
					// HELP. Otherwise it becomes NOTHELP on the first render and stays that way.
					if (((string)oView.GetContextValue("SCT_LASTTASK_TYPE") == "HELP") && (GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE") == null))
					{
						 SetContextValue("ICT_HELPTASK_TYPE",oView.GetContextValue("SCT_LASTTASK_TYPE"));
					}

					if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
					{
						nodeScreenProp.SetAttribute("ttype", "HELP");
						// The last task type is cleared after it has been used, so a later render
						// without a new HELP task does not pick it up again.
						oView.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						nodeScreenProp.SetAttribute("ttype","NOTHELP");
					}
					if (oDlink != null)
					{
						// Calls ToString on SCT_LOGINLANGID, so the login language must already be
						// in context.
						Hashtable htDynamicLink = oDlink.GetIlboTasks("NCDCN", "alnodex", "helpondrcrnote",oView.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
						if (htDynamicLink != null && htDynamicLink.Count >0) 
						{
							// The array is one longer than the key count, and CopyTo starts at
							// index 1, so list positions start at 1. With two tasks the array has
							// length 3, and items 1 and 2 are added. Hashtable key order is not
							// defined.
							string[] sKeys = new string[htDynamicLink.Count+1];
							htDynamicLink.Keys.CopyTo(sKeys,1);
							for (int i = 1,nLen = sKeys.Length;i < nLen;i++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv",i,sKeys[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link",i,htDynamicLink[sKeys[i]].ToString());
							}
						}					
						XmlNode nddlinkTaskData = oDlink.GetIlboTaskData("NCDCN", "alnodex", "helpondrcrnote", oView.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (nddlinkTaskData != null)
						{
							XmlElement dlinkdata =  nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							dlinkdata.InnerXml = nddlinkTaskData.OuterXml;
							nodeScreenInfo.AppendChild(dlinkdata);
						}
					}
				}

				XmlElement nodeTaskData = ownerDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeTaskData);

				XmlElement nodeControlInfo = ownerDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControlInfo);

				// Writes the task data state into the screen XML with an empty task name and USER.
				ctrlState.UpdateTaskDataState("helpondrcrnote", sTabName, string.Empty, "USER", ref nodeScreenInfo);

				switch (sTabName.ToLower())
				{
					case "":

						// Focus and scroll values posted by UpdateScreenData are written back
						// once, then the scroll values are reset to "0". For example, a posted
						// ihsp of 120 is rendered as 120 and the next render sends 0.
						nodeScreenProp.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
						nodeScreenProp.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
						SetContextValue("ICT_ILBOHSP", "0");
						nodeScreenProp.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
						SetContextValue("ICT_ILBOVSP", "0");


						// Every rendered control uses RenderType.Editor into the ci element. The
						// txtreport, rvwrt and plfrt controls are not rendered.
						m_conhdnguid.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conhdnhidden1.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conhdnhidden2.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.Editor,nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.Editor,nodeControlInfo);


						m_conitk_select_link.RenderAsXML(RenderType.Editor,nodeControlInfo);


						if (iEDKEIExists == true)
						{
							base.GetScreenData(sTabName, nodeScreenInfo);
						}
						
						// Failures while building the optional callout, st, glossary,
						// controlextensions, ddt and dce elements are caught and ignored. Elements
						// appended before the failure stay in place.
						try
						{
						if (bClientEx == true)
						{
						    XmlElement xmlelement =  nodeScreenInfo.OwnerDocument.CreateElement("callout");
							xmlelement.SetAttribute("enabled",bClientEx.ToString());
							nodeScreenInfo.AppendChild(xmlelement);
						}



                        string sResult = string.Empty;
                        MLLaunchState objMLLaunch = new MLLaunchState();
                        sResult = objMLLaunch.GetLaunchContent("NCDCN", "alnodex", "helpondrcrnote", sTabName);
                        objMLLaunch.Clear();

                        // A null or empty launch string becomes "", so the st element is always
                        // appended, possibly empty. The other optional elements are appended only
                        // when their content is not empty.
                        if (string.IsNullOrEmpty(sResult))
                        {
                            sResult = "";
                        }

						XmlElement vMLNode1 = nodeScreenInfo.OwnerDocument.CreateElement("st");
						vMLNode1.InnerXml = sResult;
						nodeScreenInfo.AppendChild(vMLNode1);            

                       
                        string sResult1 = string.Empty;
                        Glossary objGloss = new Glossary();
                        sResult1 = objGloss.GetGlossaryContent("NCDCN", "alnodex", "helpondrcrnote", sTabName, (string)oView.GetContextValue("SCT_LOGINLANGID"));
                        objGloss.Clear();

						 if ((!string.IsNullOrEmpty(sResult1)))
						 {
					         XmlElement CNode = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
					         CNode.InnerXml = sResult1;
					         nodeScreenInfo.AppendChild(CNode);
						 }
						
						string strCE = string.Empty;
						
						// Requested even when bCE is false. The element is added only if content
						// comes back.
						strCE = oCE.GetCEIconDetails("1","NCDCN", "alnodex", "helpondrcrnote",string.Empty);
						if ((!string.IsNullOrEmpty(strCE)))
						{
							XmlElement vCENode = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
							vCENode.InnerXml= strCE;
							nodeScreenInfo.AppendChild(vCENode);
						}
						

                        string sResultDDT = string.Empty;
                        sResultDDT = oDDTask.GetDDTDetails("1", "NCDCN", "alnodex", "helpondrcrnote");

						 if ((!string.IsNullOrEmpty(sResultDDT)))
						 {
					         XmlElement DDTNode = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
					         DDTNode.InnerXml = sResultDDT;
					         nodeScreenInfo.AppendChild(DDTNode);
						 }

					    //Custom redirection
                        string sResultCE = string.Empty;
                        DynamicClientEvent objDCustom = new DynamicClientEvent();
                        sResultCE = objDCustom.GetEventDetails("NCDCN", "alnodex", "helpondrcrnote");
                        objDCustom.Clear();

						 if ((!string.IsNullOrEmpty(sResultCE)))
						 {
					         
							XmlElement DCENode = nodeScreenInfo.OwnerDocument.CreateElement("dce");
					         DCENode.InnerXml = sResultCE;
					         nodeScreenInfo.AppendChild(DCENode);
						 }
						}
						catch (Exception)
						{

						}
						break;
					default:
						if (iEDKEIExists == true)
						{
							base.GetScreenData(sTabName, nodeScreenInfo);
						}
						else
						{
							throw new Exception("Invalid TabName");
						}
						break;
				}
				if(bActEx == true){objActEx.GetScreenData_End(ref sTabName,ref nodeScreenInfo,ref htContextItems);}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetScreenData_ErrHdlr(ref sTabName,ref nodeScreenInfo,ref htContextItems,ref ex);}
				FillMessageObject("helpondrcrnote : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")" ,"ILBO0016",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Adds a ci element and the task data state for the named task. When enabled,
		/// ControlExtensions and then DynamicLink write their own task data into that ci element.
		/// These two calls come after the callout end hook.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			XmlDocument ownerDoc = new XmlDocument();
			try
			{
				if(bActEx == true){objActEx.GetTaskData_Start(ref sTabName,ref sTaskName,ref nodeScreenInfo);}
				ISessionManager oSessionManager;
				IContext oView;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oView = oSessionManager.GetContextObject();

				XmlDocument nodeDoc = nodeScreenInfo.OwnerDocument;

				XmlElement nodeControlInfo = nodeDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeControlInfo);

				ctrlState.UpdateTaskDataState("helpondrcrnote", sTabName, sTaskName, "USER", ref nodeScreenInfo);

				switch (sTabName.ToLower())
				{
					// The main tab adds nothing of its own. Any other tab needs a base class, or
					// it raises "Invalid TabName".
					case "":
						break;
					default:
						
					if (iEDKEIExists == true)
					{
						base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
					}
					else
					{
						throw new Exception("Invalid TabName");
					}
					break;
				}
				if(bActEx == true){objActEx.GetTaskData_End(ref sTabName,ref sTaskName,ref nodeScreenInfo);}
				if (bCE == true)
				{
					oCE.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
				}				
				if (bLink == true)
				{
					oDlink.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
				}	
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetTaskData_ErrHdlr(ref sTabName,ref sTaskName,ref nodeScreenInfo,ref ex);}
				FillMessageObject("helpondrcrnote : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )" ,"ILBO0017",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Maps the main tab to its fixed page name. Other tabs need a base class.
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if(bActEx == true){objActEx.GetDisplayURL_Start(ref sTabName);}
				switch (sTabName.ToLower())
				{
				case "":
					return "alnodex_helpondrcrnote.htm";
				default:
					if (iEDKEIExists == true)
					{
						return base.GetDisplayURL(sTabName);
					}
					throw new Exception("Invalid TabName");
				}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.GetDisplayURL_ErrHdlr(ref sTabName,ref ex);}
				FillMessageObject("helpondrcrnote : GetDisplayURL(sTabName = \"" + sTabName + "\")" ,"ILBO0018",ex.Message);
				throw new Exception(ex.Message,ex);
			}

		}

		/// <summary>
		/// Runs a service synchronously. For cdchpdrcrsrfet it sets the execution context and binds
		/// each segment to its controls. It then runs through the base class or the executor, and
		/// on success passes the output to ctrlState. Unknown names need a base class, or they
		/// raise "Invalid Service".
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{
			string sServiceXML = null;
			bool retVal = true;
			try
			{
				if(bActEx == true){objActEx.ExecuteService_Start(ref sServiceName);}
				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();
				switch (sServiceName.ToLower())
				{
					case "cdchpdrcrsrfet" :
						oServiceExecutor.SetExecutionContext("ncdcn","cdchpdrcrsrfet","alnodex","helpondrcrnote");
						// The calls are grouped by segment: each SetSegmentContext call is
						// followed by the data sources listed under it. The same grouping is
						// repeated in BeginExecuteService, so a change here must be copied there.
						oServiceExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.Default_Input,false);
						oServiceExecutor.SetServiceDataSource("guid",FlowAttribute.Default_Input,"helpondrcrnote","hdnguid","hdnguid",string.Empty);
						oServiceExecutor.SetServiceDataSource("hidden1",FlowAttribute.Default_Input,"helpondrcrnote","hdnhidden1","hdnhidden1",string.Empty);
						oServiceExecutor.SetServiceDataSource("hidden2",FlowAttribute.Default_Input,"helpondrcrnote","hdnhidden2","hdnhidden2",string.Empty);
						oServiceExecutor.SetServiceDataSource("timestamp",FlowAttribute.Default_Input,"helpondrcrnote","hdntimestamp","hdntimestamp",string.Empty);
						oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.Default_Input,false);
						oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_date_01","itk_date_01",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_date_02","itk_date_02",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_datetime_01","itk_datetime_01",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_datetime_02","itk_datetime_02",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_longtext_01","itk_longtext_01",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_01","itk_numeric_01","ITKPR_1");
						oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_02","itk_numeric_02","ITKPR_2");
						oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_03","itk_numeric_03","ITKPR_3");
						oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_04","itk_numeric_04","ITKPR_4");
						oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_01","itk_text_01",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_02","itk_text_02",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_03","itk_text_03",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_04","itk_text_04",string.Empty);
						oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_05","itk_text_05",string.Empty);
						oServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.Default_Input,false);
						oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.Default_Input,"helpondrcrnote","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
						// retVal starts as true, so without a base class the executor always runs
						// here. With a base class, the executor is handed to base.ExecuteService
						// instead.
						if (iEDKEIExists == true)
						{
							retVal = base.ExecuteService(oServiceExecutor, sServiceName);
						}
						else if (retVal == true)
						{
							retVal = oServiceExecutor.ExecuteService();
						}
						// The last output is read whatever the result. It is passed on only when
						// the run succeeded.
						sServiceXML = oServiceExecutor.GetLastOutMTD();


						if (retVal == true)
						{
							// The state is processed under task name tskstdscreeninit, together
							// with the current value of hdnhdnrt_stcontrol.
							ctrlState.ProcessState("NCDCN", "alnodex", "helpondrcrnote", sServiceXML, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
						}
						if(bActEx == true){objActEx.ExecuteService_End(ref sServiceName);}
						return retVal;
					default :
						if (iEDKEIExists == true)
						{
							// Unknown services reach the base class with a null executor.
							return base.ExecuteService(null, sServiceName);
						}
						throw new Exception("Invalid Service");
				}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.ExecuteService_ErrHdlr(ref sServiceName,ref ex);}
				FillMessageObject("helpondrcrnote : ExecuteService(sServiceName = \"" + sServiceName + "\")" ,"ILBO0019",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Asynchronous start of the service named on the request. The bindings are the same as in
		/// ExecuteService, and the work goes to the base class or to the executor's
		/// BeginExecuteService.
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx == true){objActEx.BeginExecuteService_Start(cb ,reqState);}
				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();
					switch (((VWMsgRequest)reqState).ServiceName)
					{
						case "cdchpdrcrsrfet" :
							oServiceExecutor.SetExecutionContext("ncdcn","cdchpdrcrsrfet","alnodex","helpondrcrnote");
							oServiceExecutor.SetSegmentContext("_hseg","2",false,FlowAttribute.Default_Input,false);
							oServiceExecutor.SetServiceDataSource("guid",FlowAttribute.Default_Input,"helpondrcrnote","hdnguid","hdnguid",string.Empty);
							oServiceExecutor.SetServiceDataSource("hidden1",FlowAttribute.Default_Input,"helpondrcrnote","hdnhidden1","hdnhidden1",string.Empty);
							oServiceExecutor.SetServiceDataSource("hidden2",FlowAttribute.Default_Input,"helpondrcrnote","hdnhidden2","hdnhidden2",string.Empty);
							oServiceExecutor.SetServiceDataSource("timestamp",FlowAttribute.Default_Input,"helpondrcrnote","hdntimestamp","hdntimestamp",string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.Default_Input,false);
							oServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_date_01","itk_date_01",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_date_02","itk_date_02",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_datetime_01","itk_datetime_01",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_datetime_02","itk_datetime_02",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_longtext_01","itk_longtext_01",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_01","itk_numeric_01","ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_02","itk_numeric_02","ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_03","itk_numeric_03","ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.Default_Input,"helpondrcrnote","itk_numeric_04","itk_numeric_04","ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_01","itk_text_01",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_02","itk_text_02",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_03","itk_text_03",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_04","itk_text_04",string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.Default_Input,"helpondrcrnote","itk_text_05","itk_text_05",string.Empty);
							oServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.Default_Input,false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.Default_Input,"helpondrcrnote","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
							if (iEDKEIExists == true)
							{
								return base.BeginExecuteService(cb,reqState,oServiceExecutor);
							}
							return oServiceExecutor.BeginExecuteService(cb, reqState);
						default :
							if (iEDKEIExists == true)
							{
								return base.BeginExecuteService(cb,reqState,null);
							}
							throw new Exception("Invalid Service");
					}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.BeginExecuteService_ErrHdlr(cb ,reqState ,ref ex);}
				FillMessageObject("helpondrcrnote : BeginExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")" ,"ILBO0019",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Finishes the service started by BeginExecuteService. retVal starts as true, so
		/// EndExecuteService is always called for cdchpdrcrsrfet. Output goes to ctrlState only on
		/// success. Unknown services return true when there is no base class.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			string sServiceXML = null;
			bool retVal = true;
			VWRequestState oRequestState = ar.AsyncState as VWRequestState;
			try
			{
				ISessionManager oSessionManager;
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();
				switch (((VWMsgRequest)oRequestState).ServiceName)
					{
						case "cdchpdrcrsrfet" :
							if (retVal == true)
							{
								retVal = oServiceExecutor.EndExecuteService(ar);
							}
							sServiceXML = oServiceExecutor.GetLastOutMTD();

							if (retVal == true)
							{
								ctrlState.ProcessState("NCDCN", "alnodex", "helpondrcrnote", sServiceXML, ((VWMsgRequest)oRequestState).ServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
							}
							if(bActEx == true){objActEx.EndExecuteService_End(ref ar);}
							return retVal;
						default :
							if (iEDKEIExists == true)
							{
								return base.EndExecuteService(ar);
							}
							else
							{
								return true;
							}
					}
			}
			catch (Exception ex)
			{
				if(bActEx == true){objActEx.EndExecuteService_ErrHdlr(ref ar,ref ex);}
				FillMessageObject("helpondrcrnote : EndExecuteService(sServiceName = \"" + ((VWMsgRequest)oRequestState).ServiceName + "\")" ,"ILBO0019",ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Passes the error to the callout, then adds it to the session message object with the
		/// code, text and method name. Any failure here is swallowed, so the caller goes on to its
		/// own rethrow or return value.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				if(bActEx == true){objActEx.FillMessageObject(sMethod,sErrNumber,sErrMessage);}
                ISessionManager objSession;
                IMessage objMessage;
                objSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                objMessage = objSession.GetMessageObject();
                objMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
			catch (Exception)
			{
			}
		}
	}
}
