/*
 * Maps a tab name to a page: an empty name gives this screen's own page, others go to the base
 * lookup when iEDKEIExists is set, and errors pass to the optional extension hook and a message
 * before being rethrown.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using Plf.Itk.Ramco.Callout;
  using Plf.Ramco.WebCallout.Interface;
  using Plf.Ui.Ramco.Utility;

namespace alnodex
{
    internal sealed partial class velleno_u_cdcnaut : CILBO
	{
		#region Methods
		
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if (bActEx)
				{
					objActEx.GetDisplayURL_Start(ref sTabName);
				}

				// A null tab name fails here and is handled by the catch below.
				sTabName=sTabName.ToLower ();
				if(sTabName == string.Empty)
				{
					return "alnodex_velleno_u_cdcnaut.htm";
				}
				else
					if(iEDKEIExists)
					{
						return base.GetDisplayURL(sTabName);
					}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch( Exception systemException )
			{
				if (bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref systemException);
				}
				FillMessageObject("velleno_u_cdcnaut : GetDisplayURL(sTabName = "+"\""+  sTabName + "\""+")","ILBO0018", systemException.Message);
			    throw new Exception( systemException.Message , systemException );
			}

		}

		#endregion Methods
	}
}
