/*
 * Logs unhandled request errors for the ASP.NET application. Application_Error takes the innermost
 * exception and builds a text report from the request URL, message and stack trace. It writes that
 * report to the Windows event log under the source "Sample_WebApp" and keeps the exception in
 * application state under "UltimaExcepcion". The other lifecycle handlers are empty, and the
 * factory returns a new application instance on each call.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ASP
{
  
  [System.Runtime.CompilerServices.CompilerGlobalScope()]
  public class global_asax : System.Web.HttpApplication
  {
    
    private static bool __initialized;
    
    public void Application_Start(object sender, EventArgs e)
    {
    }
    
    public void Application_End(object sender, EventArgs e)
    {
    }
    
    public void Application_Error(object sender, EventArgs e)
    {
      // Aquí e código que se produzca en un control de error.
      Exception exc = Server.GetLastError().GetBaseException();
      String url_;
      String mensaje_;
      String traza_;
      String cuerpo_;
      // Each field starts as the text "null", so the report keeps all three lines when the request
      // or the exception has no value for one of them.
      url_ = "null";
      mensaje_ = "null";
      traza_ = "null";

      if ((Request != null))
      {
        if ((Request.Url != null))
        {
          url_ = (Request.Url.ToString());
        }
      }

      if ((exc != null))
      {
        if (((exc.Message) != null))
        {
          mensaje_ = exc.Message;
        }
        if (((exc.StackTrace) != null))
        {
          traza_ = exc.StackTrace;
        }
      }

      // Este instrucción registra el error en los eventos del sistema.
      cuerpo_ = "Se ha producido una excepción:" + Environment.NewLine + " URL: " + url_ + Environment.NewLine + " Mensaje: " + mensaje_ + Environment.NewLine + "Stack Trace:" + traza_;

      try
      {
        // Any failure writing the entry is swallowed, so the handler itself never throws and the
        // exception is still stored in application state afterwards.
        System.Diagnostics.EventLog.WriteEntry("Sample_WebApp", cuerpo_, System.Diagnostics.EventLogEntryType.Error);
      }
      catch (Exception)
      {
        // ud no hace nada si hay error en tiempo de  ejecución
      }

      // Se guarda la última excepción en una variable global.
      Application["UltimaExcepcion"] = exc;
    }
    
    public void Session_Start(object sender, EventArgs e)
    {
    }
    
    public void Session_End(object sender, EventArgs e)
    {
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public global_asax()
    {
      if ((__initialized == false))
      {
        __initialized = true;
      }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
      get
      {
        return ((System.Web.Profile.DefaultProfile)(Context.Profile));
      }
    }
  }
}
namespace __ASP
{
    
    internal class FastObjectFactory_app_global_asax
    {
      private FastObjectFactory_app_global_asax()
      {
      }
      
      public static object Create_ASP_global_asax()
      {
         return new ASP.global_asax();
      }
  }
}
