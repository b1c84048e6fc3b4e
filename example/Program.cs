// Takes the part of an EA's code: reports its account, orders and day statistics to the server and fetches
// what the server holds for it, with every payload encrypted by EncryptionHelper.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using EAManager.WebServiceReference;

namespace EAManager.Example
{
    public static class Program
    {
        /// <summary>
        /// Read once when the class initializes; every Payload, Keyed and Read call passes this
        /// same pair, so the service has to use the same pair for either side to read the other,
        /// and the tests show that a different BlackKey turns a Keyed entry into an empty string.
        /// </summary>
        private static readonly string WhiteKey = ConfigurationManager.AppSettings["WhiteKey"];
        private static readonly string BlackKey = ConfigurationManager.AppSettings["BlackKey"];

        public static void Main()
        {
            WCFEAManagerServiceClient client = new WCFEAManagerServiceClient();
            const string eaName = "TrendFollower";
            const int magic = 20160228;
            DateTime day = new DateTime(2026, 12, 10);

            // The account travels as a serialized, encrypted contract and the reply is decrypted
            // by Read; the user name got here is sent in every later request, so this call has to
            // come first.
            string userName = Read(client.GetUserNameEx(Payload(new AccountInfo { AccountNumber = 1001, AccountCompany = "Broker Ltd", AccountServer = "Broker-Demo", AccountType = "demo", AccountCurrency = "USD", AccountLeverage = 100 })));
            Console.WriteLine("GetUserNameEx(account 1001): " + userName);
            // This operation takes a dictionary whose keys and values Keyed encrypts one by one
            // instead of a serialized contract, yet its reply is still an encrypted string that
            // goes through Read.
            Console.WriteLine("CheckUserDatabaseConnectivityEx(" + userName + "): " + Read(client.CheckUserDatabaseConnectivityEx(Keyed("UserName", userName))));
            // UpdateUserNameDescriptionEx replies with a plain bool, so its result is printed
            // without Read.
            Console.WriteLine("UpdateUserNameDescriptionEx(" + userName + "): " + client.UpdateUserNameDescriptionEx(Keyed("UserName", userName, "Description", "Demo account of the example")));

            // The three orders below carry 18.5, -6 and 9 pips, which add up to the 21.5 given as
            // the day's Pips further down.
            TradeStatistics trade = new TradeStatistics { UserName = userName, EAName = eaName, EAVersion = "1.0", Magic = magic, OrderList = new List<OrderStatistics>() };
            trade.OrderList.Add(new OrderStatistics { OrderNumber = 501, TradeSymbol = "EURUSD", OrderType = "buy", OpenDateTime = day.AddHours(9), CloseDateTime = day.AddHours(11), Pips = 18.5 });
            trade.OrderList.Add(new OrderStatistics { OrderNumber = 502, TradeSymbol = "USDJPY", OrderType = "sell", OpenDateTime = day.AddHours(10), CloseDateTime = day.AddHours(15), Pips = -6 });
            trade.OrderList.Add(new OrderStatistics { OrderNumber = 503, TradeSymbol = "EURUSD", OrderType = "sell", OpenDateTime = day.AddHours(14), CloseDateTime = day.AddHours(16), Pips = 9 });
            Console.WriteLine("SaveOrderListStatisticsEx(3 orders): orders held " + Read(client.SaveOrderListStatisticsEx(Payload(trade))));

            DayStatistics dayStatistics = new DayStatistics { UserName = userName, EAName = eaName, EAVersion = "1.0", Magic = magic, TradeDate = day, Pips = 21.5, MaxProfitTime = day.AddHours(15), MaxProfit = 30, MinProfit = -4, MaxDrawdown = 6 };
            Console.WriteLine("SaveDayStatisticsEx(2026-12-10): days held " + Read(client.SaveDayStatisticsEx(Payload(dayStatistics))));
            // DayStatistics160228 has its own operation and is dated the day after, with order
            // counts in place of the profit figures.
            DayStatistics160228 dayStatistics160228 = new DayStatistics160228 { UserName = userName, EAName = eaName, EAVersion = "1.0", Magic = magic, TradeDate = day.AddDays(1), Pips = 4, OpenOrderCount = 1, ClosedOrderCount = 2, PendingOrderCount = 1 };
            Console.WriteLine("SaveDayStatisticsEx160228(2026-12-11): days held " + Read(client.SaveDayStatisticsEx160228(Payload(dayStatistics160228))));

            // GetSymbolListEx takes no payload and its list is used as it comes back, without any
            // decryption.
            Console.WriteLine("GetSymbolListEx(): " + string.Join(", ", client.GetSymbolListEx()));

            EAParameterCollection parameters;
            // Magic goes as text because Keyed holds only strings; the decrypted reply is the XML
            // of an EAParameterCollection, read back with the same DataContractSerializer that
            // Payload writes with.
            using (XmlReader reader = XmlReader.Create(new StringReader(Read(client.GetEAParameterCollectionEx(Keyed("UserName", userName, "EAName", eaName, "Magic", magic.ToString()))))))
            {
                parameters = (EAParameterCollection)new DataContractSerializer(typeof(EAParameterCollection)).ReadObject(reader);
            }
            Console.WriteLine("GetEAParameterCollectionEx(" + eaName + ", " + magic + "): assigned " + parameters.IsParametersAssigned);
            foreach (EAParameter parameter in parameters.EAParameterList)
            {
                Console.WriteLine("  " + parameter.ParamName + " (" + parameter.ParamType + ") = " + parameter.ParamValue);
            }

            // Only AccountNumber is set here; the quotes make an empty reply visible on the
            // console.
            Console.WriteLine("GetUserNameEx(account 9999, not registered): \"" + Read(client.GetUserNameEx(Payload(new AccountInfo { AccountNumber = 9999 }))) + "\"");
            client.Close();
        }

        /// <summary>
        /// Serializes by the runtime type from GetType, so a DayStatistics160228 is written as that
        /// type, then encrypts the whole XML text as one string. The XmlWriter is disposed before
        /// xml.ToString() is taken because disposing flushes what it still buffers; reading the
        /// StringWriter inside the using block could give truncated XML.
        /// </summary>
        private static string Payload(object contract)
        {
            StringWriter xml = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                new DataContractSerializer(contract.GetType()).WriteObject(writer, contract);
            }
            return (string)EncryptionHelper.EncryptObject(xml.ToString(), WhiteKey, BlackKey);
        }

        /// <summary>
        /// Arguments alternate key and value, so Keyed("UserName", u, "Description", d) gives two
        /// entries; an odd count makes keysAndValues[i + 1] throw IndexOutOfRangeException. The
        /// hash key is derived once and used for every key and value.
        /// </summary>
        private static Dictionary<string, string> Keyed(params string[] keysAndValues)
        {
            byte[] key = EncryptionHelper.GetHashKey(WhiteKey, BlackKey);
            Dictionary<string, string> data = new Dictionary<string, string>();
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                data.Add(EncryptionHelper.Encrypt(key, keysAndValues[i]), EncryptionHelper.Encrypt(key, keysAndValues[i + 1]));
            }
            return data;
        }

        /// <summary>
        /// Undoes only the encryption step; replies that carry XML still have to be deserialized by
        /// the caller, as done for the parameter collection.
        /// </summary>
        private static string Read(string answer)
        {
            return (string)EncryptionHelper.DecryptObject(answer, WhiteKey, BlackKey);
        }
    }
}
