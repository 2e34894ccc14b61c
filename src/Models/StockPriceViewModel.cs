/*
 * Splits the price list into two chart series, one per symbol, where each point is a two-element
 * array holding JavaScript milliseconds and the price.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using PriceHistoryChart.Extensions;

namespace PriceHistoryChart.Models
{
	public class StockPriceViewModel
	{
		public StockPriceViewModel(IEnumerable<StockPrice> stockPrices)
		{
			StockPrices = stockPrices;
			WMTStock = FilterBySymbol("WMT");
			NDXStock = FilterBySymbol(".NDX");
		}

		public IEnumerable<double[]> WMTStock { get; private set; }
		public IEnumerable<double[]> NDXStock { get; private set; }

		IEnumerable<StockPrice> StockPrices { get; set; }
	
		IEnumerable<double[]> FilterBySymbol(string symbol)
		{
			// The query is deferred, so it re-runs over StockPrices each time a series is
			// enumerated, and it yields nothing when no price has the symbol.
			return StockPrices
				.Where(sp => sp.Symbol == symbol)
				.Select(sp => new double[] { sp.Date.JSTicks(), sp.Price });
		}
	}
}
