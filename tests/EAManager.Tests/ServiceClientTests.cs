/*
 * Sends requests through the WCF client to an EAManagerService hosted in the same process over
 * BasicHttpBinding, packing them as the example does (serialized and encrypted contracts, or
 * dictionaries with each key and value encrypted) and decrypting the replies. xUnit creates a new
 * instance of the class for each test, so the constructor builds a fresh host and service and no
 * saved orders or days carry over from one test to the next. Dispose closes the client and then
 * the host. The helpers at the end build trades and orders and do the encryption on both sides
 * with the key pair the service was given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using EAManager.WebServiceReference;
using WCFEAManagerService;
using Xunit;

namespace EAManager.Tests
{
    // The library's client against the stand-in service, hosted on a free 127.0.0.1 port for each test.
    public class ServiceClientTests : IDisposable
    {
        private const string WhiteKey = "test-white-key";
        private const string BlackKey = "test-black-key";

        private readonly ServiceHost host;
        private readonly WCFEAManagerServiceClient client;

        public ServiceClientTests()
        {
            // Port 0 lets the operating system pick a free port; the listener is stopped right
            // after reading it so that the ServiceHost can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/WCFEAManagerService";
            listener.Stop();

            // Parameters are assigned for one user, EA name and Magic 7; the service hands them
            // out only to a request matching all three.
            EAParameterCollection assigned = new EAParameterCollection
            {
                UserName = "alice", EAName = "Scalper", Magic = 7, IsParametersAssigned = true,
                EAParameterList = new List<EAParameter>
                {
                    new EAParameter { ParamName = "LotSize", ParamType = "double", ParamValue = "0.2" },
                    new EAParameter { ParamName = "MaxOrders", ParamType = "int", ParamValue = "3" }
                }
            };
            // Account numbers map to user names, and the service counts a user as registered when
            // the name is among these values.
            Dictionary<int, string> userNames = new Dictionary<int, string> { { 1001, "alice" }, { 1002, "bob" } };
            // ServiceHost is given the instance itself, which WCF allows only because
            // EAManagerService is marked InstanceContextMode.Single; otherwise Open would fail.
            host = new ServiceHost(new EAManagerService(WhiteKey, BlackKey, userNames, new List<EAParameterCollection> { assigned }));
            host.AddServiceEndpoint(typeof(IWCFEAManagerService), new BasicHttpBinding(), address);
            host.Open();
            // Binding and address are passed in directly, so the client needs no configuration
            // file entry.
            client = new WCFEAManagerServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
        }

        public void Dispose()
        {
            client.Close();
            host.Close();
        }

        [Fact]
        public void GetUserNameExAnswersTheUserOfTheAccount()
        {
            // Account 1002 maps to the second user; the service looks up only AccountNumber, so
            // the other fields change nothing.
            Assert.Equal("bob", Read(client.GetUserNameEx(Payload(new AccountInfo { AccountNumber = 1002, AccountCompany = "Broker Ltd" }))));
        }

        [Fact]
        public void UpdateUserNameDescriptionExAcceptsARegisteredUser()
        {
            Assert.True(client.UpdateUserNameDescriptionEx(Keyed("UserName", "alice", "Description", "Demo account")));
        }

        [Fact]
        public void CheckUserDatabaseConnectivityExAnswersOK()
        {
            Assert.Equal("OK", Read(client.CheckUserDatabaseConnectivityEx(Keyed("UserName", "alice"))));
        }

        [Fact]
        public void SaveOrderListStatisticsExKeepsOneOrderPerNumber()
        {
            // Orders are held per user, EA name and Magic and keyed by OrderNumber: the first call
            // stores 1 and 2, giving 2; the second resends 2, which replaces the held entry, and
            // adds 3, giving 3 rather than 4.
            Assert.Equal("2", Read(client.SaveOrderListStatisticsEx(Payload(Trade("alice", Order(1, "EURUSD"), Order(2, "GBPUSD"))))));
            Assert.Equal("3", Read(client.SaveOrderListStatisticsEx(Payload(Trade("alice", Order(2, "GBPUSD"), Order(3, "EURUSD"))))));
        }

        [Fact]
        public void SaveDayStatisticsExBothFormsKeepOneRecordPerDay()
        {
            DayStatistics first = new DayStatistics { UserName = "alice", EAName = "Scalper", Magic = 7, TradeDate = new DateTime(2026, 12, 10), Pips = 12.5 };
            DayStatistics160228 second = new DayStatistics160228 { UserName = "alice", EAName = "Scalper", Magic = 7, TradeDate = new DateTime(2026, 12, 11), OpenOrderCount = 2 };

            // Both operations save into the same per-EA store keyed by TradeDate: the second date
            // makes 2 records, and resaving the first date with new Pips replaces it, so the count
            // stays 2.
            Assert.Equal("1", Read(client.SaveDayStatisticsEx(Payload(first))));
            Assert.Equal("2", Read(client.SaveDayStatisticsEx160228(Payload(second))));
            first.Pips = 20;
            Assert.Equal("2", Read(client.SaveDayStatisticsEx(Payload(first))));
        }

        [Fact]
        public void GetSymbolListExAnswersTheSymbolsOfTheSavedOrders()
        {
            // Symbols are gathered from all users' orders; EURUSD appears in both and is listed
            // once, and the ordinal sort puts EURUSD before USDJPY.
            client.SaveOrderListStatisticsEx(Payload(Trade("alice", Order(1, "USDJPY"), Order(2, "EURUSD"))));
            client.SaveOrderListStatisticsEx(Payload(Trade("bob", Order(1, "EURUSD"))));

            Assert.Equal(new List<string> { "EURUSD", "USDJPY" }, client.GetSymbolListEx());
        }

        [Fact]
        public void GetEAParameterCollectionExAnswersTheAssignedParameters()
        {
            // Magic goes as text and the service parses it with int.Parse; Parameters decrypts the
            // reply and then deserializes it.
            EAParameterCollection parameters = Parameters(client.GetEAParameterCollectionEx(Keyed("UserName", "alice", "EAName", "Scalper", "Magic", "7")));

            Assert.True(parameters.IsParametersAssigned);
            Assert.Equal(0, parameters.ErrorCode);
            // The names come back in the order of the assigned list.
            Assert.Equal(new[] { "LotSize", "MaxOrders" }, parameters.EAParameterList.ConvertAll(p => p.ParamName));
            Assert.Equal("0.2", parameters.EAParameterList[0].ParamValue);
        }

        [Fact]
        public void UnregisteredUserIsRefusedByEveryOperation()
        {
            // An account number with no user yields an empty string rather than an error message.
            Assert.Equal("", Read(client.GetUserNameEx(Payload(new AccountInfo { AccountNumber = 9999 }))));
            Assert.False(client.UpdateUserNameDescriptionEx(Keyed("UserName", "mallory", "Description", "x")));
            Assert.Contains("mallory", Read(client.CheckUserDatabaseConnectivityEx(Keyed("UserName", "mallory"))));
            // The refused save stores nothing, which is why the symbol list below is empty.
            Assert.Contains("mallory", Read(client.SaveOrderListStatisticsEx(Payload(Trade("mallory", Order(1, "EURUSD"))))));
            Assert.Empty(client.GetSymbolListEx());

            // For an unknown user the collection carries ErrorCode 1 and a message naming the
            // user, with nothing assigned.
            EAParameterCollection parameters = Parameters(client.GetEAParameterCollectionEx(Keyed("UserName", "mallory", "EAName", "Scalper", "Magic", "7")));
            Assert.Equal(1, parameters.ErrorCode);
            Assert.Contains("mallory", parameters.ErrorMessage);
            Assert.False(parameters.IsParametersAssigned);
        }

        [Fact]
        public void EAWithoutAssignedParametersGetsNone()
        {
            // Magic 8 matches no assignment, so the reply only echoes the request fields, keeps
            // ErrorCode 0 and leaves EAParameterList null.
            EAParameterCollection parameters = Parameters(client.GetEAParameterCollectionEx(Keyed("UserName", "alice", "EAName", "Scalper", "Magic", "8")));

            Assert.Equal("Scalper", parameters.EAName);
            Assert.Equal(8, parameters.Magic);
            Assert.False(parameters.IsParametersAssigned);
            Assert.Equal(0, parameters.ErrorCode);
            Assert.Null(parameters.EAParameterList);
        }

        /// <summary>
        /// EA name, version and Magic 7 are fixed so that every trade lands under the same key as
        /// the assigned parameters.
        /// </summary>
        private static TradeStatistics Trade(string userName, params OrderStatistics[] orders)
        {
            return new TradeStatistics { UserName = userName, EAName = "Scalper", EAVersion = "1.0", Magic = 7, OrderList = new List<OrderStatistics>(orders) };
        }

        /// <summary>
        /// Only the number and symbol vary; times, type and pips are the same for every order.
        /// </summary>
        private static OrderStatistics Order(int number, string symbol)
        {
            return new OrderStatistics { OrderNumber = number, TradeSymbol = symbol, OrderType = "buy", OpenDateTime = new DateTime(2026, 12, 10, 9, 0, 0), CloseDateTime = new DateTime(2026, 12, 10, 11, 0, 0), Pips = 15 };
        }

        /// <summary>
        /// The XmlWriter is disposed before ToString so that its buffered output is flushed into
        /// the StringWriter.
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
        /// Arguments alternate key and value; an odd count makes keysAndValues[i + 1] throw
        /// IndexOutOfRangeException.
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

        private static string Read(string answer)
        {
            return (string)EncryptionHelper.DecryptObject(answer, WhiteKey, BlackKey);
        }

        /// <summary>
        /// Decrypts the reply with Read first and then deserializes the XML into an
        /// EAParameterCollection.
        /// </summary>
        private static EAParameterCollection Parameters(string answer)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(Read(answer))))
            {
                return (EAParameterCollection)new DataContractSerializer(typeof(EAParameterCollection)).ReadObject(reader);
            }
        }
    }
}
