/*
 * Supplies a fixed, in-memory set of price points for two symbols, with four dates each, and the
 * record type that holds one point.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace PriceHistoryChart.Models
{
	public static class StockPriceRepository
	{
		public static IEnumerable<StockPrice> GetStockPrices()
		{
			// A new list is built on each call, so changes to one result do not carry into the
			// next.
			return new List<StockPrice>()
			{
				new StockPrice("2011-08-24", "WMT", 53.0),
				new StockPrice("2011-09-18", "WMT", 52.2),
				new StockPrice("2011-10-13", "WMT", 54.6),
				new StockPrice("2011-11-17", "WMT", 58.0),
				new StockPrice("2011-08-24", ".NDX", 2130.0),
				new StockPrice("2011-09-18", ".NDX", 2290.0),
				new StockPrice("2011-10-13", ".NDX", 2300.0),
				new StockPrice("2011-11-17", ".NDX", 2300.0),
			};
		}
	}

    public class StockPrice
	{
		public StockPrice(string dateString, string symbol, double price)
		{
			// DateTime.Parse uses the current culture; these yyyy-MM-dd strings parse to midnight,
			// and malformed text throws FormatException.
			Date = DateTime.Parse(dateString);
			Symbol = symbol;
			Price = price;
		}

		public DateTime Date { get; set; }
		public string Symbol { get; set; }
		public double Price { get; set; }
    }
}
