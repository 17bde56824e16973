/*
 * Completes an asynchronous service call for this screen. The VWRequestState carried on the
 * IAsyncResult names the service, and each of five known service names ends the call through the
 * session's service executor, reads its last output, and on success passes that output to
 * ctrlState.ProcessState along with the hidden control's value. When bActEx is set, objActEx hooks
 * run after completion or on error. Failures are recorded in the session message object and
 * rethrown.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.State;

namespace alnodex
{
    internal sealed partial class velleno_u_cdcnsaut: CILBO 
    {
		protected override bool EndExecuteService(IAsyncResult ar)
        {
			#region eGov.Code
			string outputXml = null;
			// Starts true, so the first guard in each branch always lets exec.EndExecuteService
			// run.
			bool result = true;
			VWRequestState request = ar.AsyncState as VWRequestState;

			try
           {
			

           // The executor comes from the per-session manager stored under the "SessionManager"
           // key, so a current HTTP context with session is required.
           ISessionManager manager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			IServiceExecutor exec = manager.GetServiceExecutor();
			
			
			if (request .ServiceName == "cdcsedrcrsrauthor")
			{
				if (result)
				{
					result = exec.EndExecuteService(ar);
				}
				// Output is read even when the call reports failure, but it is only processed on
				// success.
				outputXml = exec.GetLastOutMTD();
				
				if (result)
				{
ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnsaut",outputXml, request.ServiceName, request.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return result;
			} 
		
						if (request .ServiceName == "cdcsedrcrsrcdcnau")
			{
				if (result)
				{
					result = exec.EndExecuteService(ar);
				}
				outputXml = exec.GetLastOutMTD();
				
				if (result)
				{
ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnsaut",outputXml, request.ServiceName, request.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return result;
			} 
		
						if (request .ServiceName == "cdcsedrcrsrdelete")
			{
				if (result)
				{
					result = exec.EndExecuteService(ar);
				}
				outputXml = exec.GetLastOutMTD();
				
				if (result)
				{
ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnsaut",outputXml, request.ServiceName, request.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return result;
			} 
		
						if (request .ServiceName == "cdcsedrcrsrfet")
			{
				if (result)
				{
					result = exec.EndExecuteService(ar);
				}
				outputXml = exec.GetLastOutMTD();
				
				if (result)
				{
// This branch and the init branch pass the fixed task "tskstdscreeninit" instead of
// request.TaskName.
ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnsaut",outputXml, request.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return result;
			} 
		
						if (request .ServiceName == "cdcsedrcrsrinit")
			{
				if (result)
				{
					result = exec.EndExecuteService(ar);
				}
				outputXml = exec.GetLastOutMTD();
				
				if (result)
				{
ctrlState.ProcessState("NCDCN", "alnodex", "velleno_u_cdcnsaut",outputXml, request.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				if (bActEx) {objActEx.EndExecuteService_End(ref ar);}
				return result;
			} 
		

  			// Services not matched above go to the base implementation only when iEDKEIExists is
  			// set; otherwise they count as succeeded.
  			if(iEDKEIExists)

				return base.EndExecuteService(ar);
			else

				return true;
			}
		catch(Exception ex)
			{
          		if (bActEx) {objActEx.EndExecuteService_ErrHdlr(ref ar, ref ex);}
				// Logs error ILBO0019 with the failing service name before rethrowing with the
				// original exception as inner.
				FillMessageObject("velleno_u_cdcnsaut : EndExecuteService(sServiceName = \"" + request.ServiceName + "\")", "ILBO0019", ex.Message);
				throw new Exception(ex.Message, ex);
			}
          
			#endregion   eGov.Code
		}
		
		/// <summary>
		/// Any exception here is swallowed, so reporting an error from the catch block cannot
		/// replace the exception being rethrown.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {  
					if (bActEx) {objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);}

 
               
				ISessionManager manager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage err = manager.GetMessageObject();
				err.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
			{

			}
        }


    }
}
