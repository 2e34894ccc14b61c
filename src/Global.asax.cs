/*
 * Configures the MVC application at start-up by registering areas, a global error-handling filter
 * and the routes; paths that leave out parts fall back to the Home controller's Index action.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace PriceHistoryChart
{
	public class MvcApplication : HttpApplication
	{
		public static void RegisterGlobalFilters(GlobalFilterCollection filters)
		{
			filters.Add(new HandleErrorAttribute());
		}

		public static void RegisterRoutes(RouteCollection routes)
		{
			// Requests for .axd handlers are kept out of routing so they reach their handlers
			// directly.
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

			routes.MapRoute(
				"Default",
				"{controller}/{action}/{id}",
				new { controller = "Home", action = "Index", id = UrlParameter.Optional }
			);
		}

		protected void Application_Start()
		{
			AreaRegistration.RegisterAllAreas();

			RegisterGlobalFilters(GlobalFilters.Filters);
			RegisterRoutes(RouteTable.Routes);
		}
	}
}
