// Stand-in for the WCFEAManagerService server, which can't be had: it answers the library's
// IWCFEAManagerService from what it was sent and what it holds in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using EAManager;
using EAManager.WebServiceReference;

namespace WCFEAManagerService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EAManagerService : IWCFEAManagerService
    {
        private readonly string whiteKey;
        private readonly string blackKey;
        private readonly IDictionary<int, string> userNames;
        private readonly List<EAParameterCollection> assignedParameters;
        private readonly Dictionary<string, string> descriptions = new Dictionary<string, string>();
        private readonly Dictionary<string, Dictionary<int, OrderStatistics>> orders = new Dictionary<string, Dictionary<int, OrderStatistics>>();
        private readonly Dictionary<string, Dictionary<DateTime, DayStatistics>> days = new Dictionary<string, Dictionary<DateTime, DayStatistics>>();

        public EAManagerService(string whiteKey, string blackKey, IDictionary<int, string> userNames, List<EAParameterCollection> assignedParameters)
        {
            this.whiteKey = whiteKey;
            this.blackKey = blackKey;
            this.userNames = userNames;
            this.assignedParameters = assignedParameters;
        }

        public void GetDummyInfo(TradeStatistics _ts, EAParameterCollection _pc, AccountInfo _ai, DayStatistics _ds, DayStatistics160228 _ds160228, OrderStatistics _os)
        {
        }

        public List<string> GetSymbolListEx()
        {
            return orders.Values.SelectMany(list => list.Values).Select(order => order.TradeSymbol).Distinct().OrderBy(symbol => symbol, StringComparer.Ordinal).ToList();
        }

        public string GetUserNameEx(string _eData)
        {
            AccountInfo account = Open<AccountInfo>(_eData);
            string userName;
            return Seal(userNames.TryGetValue(account.AccountNumber, out userName) ? userName : "");
        }

        public string SaveOrderListStatisticsEx(string _eData)
        {
            TradeStatistics trade = Open<TradeStatistics>(_eData);
            if (!IsRegistered(trade.UserName))
            {
                return Seal(UnknownUser(trade.UserName));
            }
            Dictionary<int, OrderStatistics> held = Held(orders, EAKey(trade.UserName, trade.EAName, trade.Magic));
            foreach (OrderStatistics order in trade.OrderList)
            {
                held[order.OrderNumber] = order;
            }
            return Seal(held.Count.ToString());
        }

        public string SaveDayStatisticsEx(string _eData)
        {
            return SaveDay(Open<DayStatistics>(_eData));
        }

        public string SaveDayStatisticsEx160228(string _eData)
        {
            return SaveDay(Open<DayStatistics160228>(_eData));
        }

        public string CheckUserDatabaseConnectivityEx(Dictionary<string, string> _eeData)
        {
            string userName = Open(_eeData)["UserName"];
            return Seal(IsRegistered(userName) ? "OK" : UnknownUser(userName));
        }

        public bool UpdateUserNameDescriptionEx(Dictionary<string, string> _eData)
        {
            Dictionary<string, string> data = Open(_eData);
            if (!IsRegistered(data["UserName"]))
            {
                return false;
            }
            descriptions[data["UserName"]] = data["Description"];
            return true;
        }

        public string GetEAParameterCollectionEx(Dictionary<string, string> _eData)
        {
            Dictionary<string, string> data = Open(_eData);
            EAParameterCollection answer = new EAParameterCollection { UserName = data["UserName"], EAName = data["EAName"], Magic = int.Parse(data["Magic"]) };
            if (!IsRegistered(answer.UserName))
            {
                answer.ErrorCode = 1;
                answer.ErrorMessage = UnknownUser(answer.UserName);
            }
            else
            {
                EAParameterCollection assigned = assignedParameters.FirstOrDefault(p => p.UserName == answer.UserName && p.EAName == answer.EAName && p.Magic == answer.Magic);
                if (assigned != null)
                {
                    answer.IsParametersAssigned = assigned.IsParametersAssigned;
                    answer.EAParameterList = assigned.EAParameterList;
                }
            }
            StringWriter xml = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                new DataContractSerializer(typeof(EAParameterCollection)).WriteObject(writer, answer);
            }
            return Seal(xml.ToString());
        }

        private string SaveDay(DayStatistics day)
        {
            if (!IsRegistered(day.UserName))
            {
                return Seal(UnknownUser(day.UserName));
            }
            Dictionary<DateTime, DayStatistics> held = Held(days, EAKey(day.UserName, day.EAName, day.Magic));
            held[day.TradeDate] = day;
            return Seal(held.Count.ToString());
        }

        private bool IsRegistered(string userName)
        {
            return userNames.Values.Contains(userName);
        }

        private static string UnknownUser(string userName)
        {
            return "Unknown user: " + userName;
        }

        private static string EAKey(string userName, string eaName, int magic)
        {
            return userName + "\n" + eaName + "\n" + magic;
        }

        private static Dictionary<TKey, T> Held<TKey, T>(Dictionary<string, Dictionary<TKey, T>> store, string eaKey)
        {
            Dictionary<TKey, T> held;
            if (!store.TryGetValue(eaKey, out held))
            {
                held = store[eaKey] = new Dictionary<TKey, T>();
            }
            return held;
        }

        private T Open<T>(string eData)
        {
            string xml = (string)EncryptionHelper.DecryptObject(eData, whiteKey, blackKey);
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        private Dictionary<string, string> Open(Dictionary<string, string> eData)
        {
            byte[] key = EncryptionHelper.GetHashKey(whiteKey, blackKey);
            return eData.ToDictionary(pair => EncryptionHelper.Decrypt(key, pair.Key), pair => EncryptionHelper.Decrypt(key, pair.Value));
        }

        private string Seal(string answer)
        {
            return (string)EncryptionHelper.EncryptObject(answer, whiteKey, blackKey);
        }
    }
}
