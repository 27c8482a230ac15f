// Stand-in for the central bank's rate service client (service reference FaceFinance.CBRService,
// DailyInfoSoapClient). Currencies and rates are read from a rates file: appSettings "ratesFile", default
// rates.xml beside the program (see the sample stubs/rates.xml for its layout).
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;

namespace FaceFinance.CBRService
{
    public class DailyInfoSoapClient
    {
        private static XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ratesFile"] ?? "rates.xml"));
            return doc;
        }

        /// <summary>Currencies: table "EnumValutes" (0 code, 1 name, ..., 6 letter code).</summary>
        public DataSet EnumValutes(bool seld)
        {
            DataSet ds = new DataSet("ValuteData");
            DataTable t = ds.Tables.Add("EnumValutes");
            foreach (string c in new string[] { "Vcode", "Vname", "VEngname", "Vnom", "VcommonCode", "VnumCode", "VcharCode" })
                t.Columns.Add(c);
            foreach (XmlElement v in Load().SelectNodes("/rates/valute"))
                t.Rows.Add(v.GetAttribute("code"), v.GetAttribute("name"), v.GetAttribute("engname"), v.GetAttribute("nom"),
                           v.GetAttribute("code"), v.GetAttribute("numcode"), v.GetAttribute("charcode"));
            return ds;
        }

        /// <summary>Rates of one currency from fromDate to toDate (whole days): table "ValuteCursDynamic"
        /// (0 date, 1 code, 2 nominal, 3 rate).</summary>
        public DataSet GetCursDynamic(DateTime fromDate, DateTime toDate, string valutaCode)
        {
            DataSet ds = new DataSet("ValuteData");
            DataTable t = ds.Tables.Add("ValuteCursDynamic");
            t.Columns.Add("CursDate", typeof(DateTime));
            t.Columns.Add("Vcode");
            t.Columns.Add("Vnom", typeof(decimal));
            t.Columns.Add("Vcurs", typeof(decimal));
            foreach (XmlElement v in Load().SelectNodes("/rates/valute"))
            {
                if (v.GetAttribute("code") != valutaCode)
                    continue;
                foreach (XmlElement c in v.SelectNodes("curs"))
                {
                    DateTime date = DateTime.ParseExact(c.GetAttribute("date"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    if (date >= fromDate.Date && date <= toDate.Date)
                        t.Rows.Add(date, valutaCode, decimal.Parse(v.GetAttribute("nom"), CultureInfo.InvariantCulture),
                                   decimal.Parse(c.GetAttribute("value"), CultureInfo.InvariantCulture));
                }
            }
            return ds;
        }
    }
}
