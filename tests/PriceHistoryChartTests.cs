/*
 * xUnit tests that pin down how stock prices reach the chart view: the home action's model holds
 * two series of [milliseconds, price] pairs, the JSTicks extension turns dates into epoch
 * milliseconds, each series keeps rows by exact symbol, and routing sends the root to Home/Index
 * while skipping .axd resources.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using PriceHistoryChart.Controllers;
using PriceHistoryChart.Extensions;
using PriceHistoryChart.Models;
using Moq;
using Xunit;

namespace PriceHistoryChart.Tests
{
	public class PriceHistoryChartTests
	{
		[Fact]
		public void IndexHandsTheViewBothSeriesAsMillisecondPricePairsInDateOrder()
		{
			var model = (StockPriceViewModel)((ViewResult)new HomeController().Index()).Model;
			var dates = new double[] { 1314144000000, 1316304000000, 1318464000000, 1321488000000 };
			// Each expected element is a two-element array with the date first, and the pairs must
			// come in the order listed here.
			Assert.Equal(dates.Zip(new[] { 53, 52.2, 54.6, 58 }, (date, price) => new[] { date, price }), model.WMTStock);
			Assert.Equal(dates.Zip(new double[] { 2130, 2290, 2300, 2300 }, (date, price) => new[] { date, price }), model.NDXStock);
		}

		[Fact]
		public void JSTicksCountsMillisecondsFromTheEpochWhateverTheKind()
		{
			Assert.Equal(0, new DateTime(1970, 1, 1).JSTicks());
			// One day before the epoch gives -24*60*60*1000 = -86400000.
			Assert.Equal(-86400000, new DateTime(1969, 12, 31).JSTicks());
			// A Local date gives the same milliseconds as the first Index date, so the kind does
			// not shift the result.
			Assert.Equal(1314144000000, new DateTime(2011, 8, 24, 0, 0, 0, DateTimeKind.Local).JSTicks());
		}

		[Fact]
		public void SymbolsMatchExactlyAndCaseSensitively()
		{
			var model = new StockPriceViewModel(new[]
			{
				new StockPrice("2011-08-24", "wmt", 1),
				new StockPrice("2011-08-24", "WMT ", 2),
				new StockPrice("2011-08-24", "NDX", 3),
				new StockPrice("2011-08-24", "WMT", 4),
			});
			// pair[1] is the price, so only the row whose symbol is exactly WMT, with price 4, is
			// kept.
			Assert.Equal(new[] { 4.0 }, model.WMTStock.Select(pair => pair[1]));
			Assert.Empty(model.NDXStock);
		}

		[Fact]
		public void AnEmptyPathGoesToHomeIndexAndAnAxdPathIsIgnored()
		{
			var routes = new RouteCollection();
			MvcApplication.RegisterRoutes(routes);
			var home = routes.GetRouteData(Request("~/"));
			Assert.Equal("Home", home.Values["controller"]);
			Assert.Equal("Index", home.Values["action"]);
			Assert.IsType<StopRoutingHandler>(routes.GetRouteData(Request("~/WebResource.axd")).RouteHandler);
		}

		static HttpContextBase Request(string path)
		{
			var context = new Mock<HttpContextBase>();
			// Moq builds the nested Request mock from this one setup, and routing matches on this
			// path.
			context.Setup(c => c.Request.AppRelativeCurrentExecutionFilePath).Returns(path);
			return context.Object;
		}
	}
}
