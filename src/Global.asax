<%@ Application Inherits="PriceHistoryChart.MvcApplication" %>
