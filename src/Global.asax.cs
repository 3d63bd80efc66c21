/*
 * Startup registers Web API configuration, global MVC filters, MVC routes and authentication, then
 * makes sure the database exists.
 */
using EAD_2.Models;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace EAD_2
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            AuthConfig.RegisterAuth();
            // EnsureCreated builds the database and tables from the context's model only when
            // absent; it never alters an existing schema.
            new DataBaseEntities().Database.EnsureCreated();
        }
    }
}
