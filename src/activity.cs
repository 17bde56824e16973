/*
 * Creates, caches and releases the screen objects of one activity by code, and keeps a store of
 * named context values for it. GetILBO and DisposeILBO handle one shared instance per code, while
 * GetILBOEx and DisposeILBOEx keep separate instances per numeric index. Codes not matched here
 * fall through to the base class. Each overriding method catches any failure, records it through
 * FillMessageObject in the session's message object, and rethrows it wrapped in a new Exception.
 */
namespace alnodex
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using Ramco.VW.RT.Web.Core;
    [Serializable]
    public class activity : CActivity
    {
        /// <summary>
        /// Single shared instances, null until the first GetILBO call for their code and set back
        /// to null by DisposeILBO.
        /// </summary>
        private helpondrcrnote m_ohelpondrcrnote = null;
        private velleno_u_cdcnaut m_oims_u_cdcnaut = null;
        private velleno_u_cdcnsaut m_oims_u_cdcnsaut = null;
        /// <summary>
        /// Context values by name. The default string comparer makes the names case-sensitive.
        /// </summary>
        private System.Collections.Generic.Dictionary<String, object> htContextItems = new System.Collections.Generic.Dictionary<String, object>();
        /// <summary>
        /// Indexed instances are keyed by the caller's index minus one, so index 1 is stored under
        /// key 0.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, helpondrcrnote> m_ohelpondrcrnote_Cyclic = new System.Collections.Generic.Dictionary<long, helpondrcrnote>();
        private System.Collections.Generic.Dictionary<long, velleno_u_cdcnaut> m_oims_u_cdcnaut_Cyclic = new System.Collections.Generic.Dictionary<long, velleno_u_cdcnaut>();
        private System.Collections.Generic.Dictionary<long, velleno_u_cdcnsaut> m_oims_u_cdcnsaut_Cyclic = new System.Collections.Generic.Dictionary<long, velleno_u_cdcnsaut>();
        public activity()
        {
                        this.ComponentName = "NCDCN";
                        this.ActivityName = "alnodex";
        
        }
        
        public override Ramco.VW.RT.Web.Core.IILBO GetILBO(String sILBOCode)
        {
            try
            {
            switch (sILBOCode)
            {
                            case "helpondrcrnote":
                          // Created on first request; later calls return the same object until
                          // DisposeILBO drops it.
                          if (m_ohelpondrcrnote == null){ m_ohelpondrcrnote = new helpondrcrnote();}             return m_ohelpondrcrnote;
                            case "velleno_u_cdcnaut":
                          if (m_oims_u_cdcnaut == null){ m_oims_u_cdcnaut = new velleno_u_cdcnaut();}             return m_oims_u_cdcnaut;
                            case "velleno_u_cdcnsaut":
                          if (m_oims_u_cdcnsaut == null){ m_oims_u_cdcnsaut = new velleno_u_cdcnsaut();}             return m_oims_u_cdcnsaut;
                 }
            // Any code other than the three above is resolved by the base class.
            return base.GetILBO(sILBOCode);
            } 
            catch (Exception ex)
             {
               // GetILBOEx reports its failures under this same error code, Act0001.
               FillMessageObject("activity : GetILBO( sILBOCode = " + "\"" + sILBOCode + "\"" + ")", "Act0001", ex.Message);
               throw new Exception(ex.Message, ex);
             }
        }
        
        public override void DisposeILBO(String sILBOCode)
        {
        
           try
           {
            switch (sILBOCode)
            {
                                                // Disposing a code that has no instance returns
                                                // quietly. After Clear the field is nulled, so the
                                                // next GetILBO builds a fresh object.
                                                case "helpondrcrnote": if(m_ohelpondrcrnote == null){ return;} m_ohelpondrcrnote.Clear(); m_ohelpondrcrnote = null; return;
                                                case "velleno_u_cdcnaut": if(m_oims_u_cdcnaut == null){ return;} m_oims_u_cdcnaut.Clear(); m_oims_u_cdcnaut = null; return;
                                                case "velleno_u_cdcnsaut": if(m_oims_u_cdcnsaut == null){ return;} m_oims_u_cdcnsaut.Clear(); m_oims_u_cdcnsaut = null; return;
              }
               base.DisposeILBO(sILBOCode);
           }
           catch (Exception ex)
           {
               FillMessageObject("activity : DisposeILBO( sILBOCode = " + "\"" + sILBOCode + "\"" + ")", "Act0002", ex.Message);
               throw new Exception(ex.Message, ex);
           }  
        }

        public override IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
        {
            try
            {
                switch (sILBOCode)
                {
                                    case "helpondrcrnote":
                              // For example, lILBOIndex 3 looks up key 2 and creates the object
                              // only if that key is absent, so repeated calls with the same index
                              // share one object.
                              if (!m_ohelpondrcrnote_Cyclic.ContainsKey(lILBOIndex - 1)) { m_ohelpondrcrnote_Cyclic.Add(lILBOIndex - 1, new helpondrcrnote()); }  return m_ohelpondrcrnote_Cyclic[lILBOIndex - 1]; 
                                    case "velleno_u_cdcnaut":
                              if (!m_oims_u_cdcnaut_Cyclic.ContainsKey(lILBOIndex - 1)) { m_oims_u_cdcnaut_Cyclic.Add(lILBOIndex - 1, new velleno_u_cdcnaut()); }  return m_oims_u_cdcnaut_Cyclic[lILBOIndex - 1]; 
                                    case "velleno_u_cdcnsaut":
                              if (!m_oims_u_cdcnsaut_Cyclic.ContainsKey(lILBOIndex - 1)) { m_oims_u_cdcnsaut_Cyclic.Add(lILBOIndex - 1, new velleno_u_cdcnsaut()); }  return m_oims_u_cdcnsaut_Cyclic[lILBOIndex - 1]; 
                }
                return base.GetILBOEx(sILBOCode, lILBOIndex);
            }
            catch (Exception ex)
            {
                FillMessageObject("activity : GetILBOEx( sILBOCode = " + "\"" + sILBOCode + "\"" + ")", "Act0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
      }

      public override void DisposeILBOEx(string sILBOCode, long lILBOIndex)
      {
        try
        {
          switch (sILBOCode)
          {
                                // A positive index clears and removes only the entry under index
                                // minus one. If that key is absent, the dictionary indexer throws
                                // KeyNotFoundException, which is reported as Act0002. An index of
                                // zero or less empties the whole dictionary without calling Clear
                                // on the stored objects.
                                case "helpondrcrnote": if (lILBOIndex > 0) { m_ohelpondrcrnote_Cyclic[lILBOIndex - 1].Clear(); m_ohelpondrcrnote_Cyclic.Remove(lILBOIndex - 1); return;} m_ohelpondrcrnote_Cyclic.Clear(); return;
                                case "velleno_u_cdcnaut": if (lILBOIndex > 0) { m_oims_u_cdcnaut_Cyclic[lILBOIndex - 1].Clear(); m_oims_u_cdcnaut_Cyclic.Remove(lILBOIndex - 1); return;} m_oims_u_cdcnaut_Cyclic.Clear(); return;
                                case "velleno_u_cdcnsaut": if (lILBOIndex > 0) { m_oims_u_cdcnsaut_Cyclic[lILBOIndex - 1].Clear(); m_oims_u_cdcnsaut_Cyclic.Remove(lILBOIndex - 1); return;} m_oims_u_cdcnsaut_Cyclic.Clear(); return;
          }
          base.DisposeILBOEx(sILBOCode, lILBOIndex);
        }
        catch (Exception ex)
        {
          FillMessageObject("activity : DisposeILBOEx( sILBOCode = " + "\"" + sILBOCode + "\"" + ")", "Act0002", ex.Message);
          throw new Exception(ex.Message, ex);
        }
      }
      
      public override Object GetContextValue(String sContextName)
      {
        try
        {
          // No default is returned for an unknown name. The indexer throws KeyNotFoundException,
          // which is recorded as Act0003 and rethrown.
          return htContextItems[sContextName];
        }
        catch (Exception ex)
        {
          FillMessageObject("activity : GetContextValue(sContextName = " + "\"" + sContextName + "\"" + ")", "Act0003", ex.Message);
          throw new Exception(ex.Message, ex);
        }
      }
      
      public override void SetContextValue(String sContextName, Object sContextValue)
      {
         try
         {
             // The indexer setter adds a new name or overwrites an existing value. A null name
             // throws ArgumentNullException, which is reported as Act0004.
             htContextItems[sContextName] = sContextValue;
         }
         catch (Exception ex)
         {
             // The value is concatenated into the text, so a null value appears as empty.
             FillMessageObject("activity : SetContextValue(sContextName = " + "\"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", ex.Message);
             throw new Exception(ex.Message, ex);
         }
      }
      private void FillMessageObject(String sMethod, String sErrNumber, String sErrMessage)
      {
         try
         {
           // Reads the session manager stored in the current HTTP session under "SessionManager".
           Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
           Ramco.VW.RT.Web.Core.IMessage messageobj = oSessionManager.GetMessageObject();
           // The empty catch below swallows any failure while recording the message, such as a
           // missing HttpContext or session entry. That way the caller's own rethrow still
           // happens.
           messageobj.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
         }
         catch (Exception)
         {
         }
      }
    }

}
