/*
 * Completes the asynchronous service calls started for this screen class and loads each call's
 * output into the screen's control state. The request's service name picks one of nine branches.
 * Each branch ends the call through the session's service executor and reads the last output. Only
 * on success does it pass that output to ctrlState.ProcessState with fixed component and screen
 * identifiers. Unmatched names go to the base class only when iEDKEIExists is set. Failures are
 * passed to the optional extension object, recorded in the session message object and rethrown,
 * while FillMessageObject swallows its own errors.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using System.Web.Mail;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Data.Core;
using Ramco.VW.RT.Data.Core.Constants;
using Ramco.VW.RT.Data.Web.Core;
using Ramco.VW.RT.Util.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Diag.Core;
using Ramco.VW.RT.Report.Core;
using Ramco.VW.RT.Report.Util;
using Plf.Ui.Ramco.Utility;
using Plf.Ui.Ramco.Utility.CONTROLS;
using Plf.Ui.Ramco.Utility.BO;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
namespace alnodex
{
	internal sealed partial class velleno_u_cdcnaut : CILBO
	{

		/// <summary>
		/// Returns the result of the executor's EndExecuteService for a known service, or true for
		/// an unknown one when iEDKEIExists is false; the result reports whether the call succeeded
		/// rather than signalling it by throwing.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			string szOutString=null;
			// Starts as true, so the first check in each branch always lets the executor end the
			// call; after that the flag holds the executor's result.
			bool returnValue =true;
			// The request state saved when the call began carries the service and task names that
			// choose the branch below.
			VWRequestState vwreqState = ar.AsyncState as VWRequestState;
			try
			{
				// Needs a current HTTP context whose session holds the manager under the key
				// "SessionManager"; the executor it returns finishes the call and supplies the
				// output.
				ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session[ "SessionManager" ];
				IServiceExecutor serv= oSessionManager.GetServiceExecutor( );
				// All branches follow the same steps: end the call, read the output, process state
				// on success, then run the extension hook.
				if( vwreqState.ServiceName == "cdcautmasraccouc" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					// The output is read even when the call failed, but it is processed only on
					// success.
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						// The current value of the hidden control hdnhdnrt_stcontrol is passed
						// along with the output so state processing can use it.
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					// The extension hook runs after state processing whether or not the call
					// succeeded.
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasraccout" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrauthor" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrcomput" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrcurren" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrfet" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						// This branch and the cdcautmasrinit branch pass the fixed task name
						// "tskstdscreeninit" instead of the task name taken from the request.
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrinit" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrtaxcal" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
					if( vwreqState.ServiceName == "cdcautmasrusage1" )
				{ 
					if( returnValue == true )
					{
						returnValue = serv.EndExecuteService( ar ) ; 
					}
					szOutString= serv.GetLastOutMTD( );
					if( returnValue == true )
					{
						ctrlState.ProcessState("NCDCN","alnodex","velleno_u_cdcnaut",szOutString,vwreqState.ServiceName,vwreqState.TaskName,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					if (this.bActEx == true)
					{
						objActEx.EndExecuteService_End(ref ar);
					}
					return returnValue;
				}
				else
				{
					// Service names not listed above are passed to the base implementation only
					// when iEDKEIExists is set.
					if(iEDKEIExists) return base.EndExecuteService(ar) ;
				}
				// Reached for an unmatched name when iEDKEIExists is false; true is returned
				// without ending the call.
				return true;
			}
			catch(Exception exp)
			{
				// The extension's error handler gets the exception by reference before the message
				// is recorded.
				if (this.bActEx == true)
				{
					objActEx.EndExecuteService_ErrHdlr(ref ar, ref exp);
				}
				// The method text names the failing service, so the recorded message shows which
				// call failed, with code "ILBO0019".
				FillMessageObject("velleno_u_cdcnaut : EndExecuteService(sServiceName = \""+vwreqState.ServiceName+"\")", "ILBO0019",exp.Message); 
				// The new exception keeps the original message and wraps the original as its inner
				// exception.
				throw new Exception(exp.Message, exp);
			}
		}
		
		/// <summary>
		/// Adds an error entry to the session's message object and lets the extension object add
		/// one as well when it is active.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
	    {
			try
			{			
			    if (this.bActEx == true)
                {
                       objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage);
                }				
				ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session[ "SessionManager" ];
                IMessage message = oSessionManager.GetMessageObject();
				// The method name is stored with the entry, and an empty string and the literal
				// "5" fill the last two arguments.
				message.AddMessage( sErrNumber ,sErrMessage ,sMethod,  string.Empty,@"5");									
			}
			catch(Exception )
			{
			}
		}
	}
}
