/*
 * Renders the home view with the repository's price list wrapped in a view model.
 */
using System.Web.Mvc;
using PriceHistoryChart.Models;

namespace PriceHistoryChart.Controllers
{
	public class HomeController : Controller
	{
		public ActionResult Index()
		{
			return View(new StockPriceViewModel(StockPriceRepository.GetStockPrices()));
		}
	}
}
