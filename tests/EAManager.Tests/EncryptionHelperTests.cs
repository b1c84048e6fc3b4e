/*
 * Checks EncryptionHelper with one fixed key pair: a string comes back unchanged from
 * EncryptObject and DecryptObject, on a contract object they change its string properties in place
 * and restore them while numbers, dates and null strings keep their values, Decrypt under another
 * BlackKey yields an empty string, and HashString gives the same result for the same input and
 * different results for strings that differ only in letter case.
 */
using System;
using System.Collections.Generic;
using EAManager.WebServiceReference;
using Xunit;

namespace EAManager.Tests
{
    public class EncryptionHelperTests
    {
        private const string WhiteKey = "white-key";
        private const string BlackKey = "black-key-salt";

        [Fact]
        public void StringComesBackWithTheSameKeys()
        {
            string encrypted = (string)EncryptionHelper.EncryptObject("<AccountInfo/>", WhiteKey, BlackKey);

            Assert.NotEqual("<AccountInfo/>", encrypted);
            Assert.Equal("<AccountInfo/>", EncryptionHelper.DecryptObject(encrypted, WhiteKey, BlackKey));
        }

        [Fact]
        public void ObjectStringsChangeAndComeBackWhileNumbersStay()
        {
            AccountInfo account = new AccountInfo { AccountCompany = "Broker Ltd", AccountServer = "Broker-Demo", AccountNumber = 1001, AccountCurrency = "USD", AccountLeverage = 100 };

            // The return value is ignored because the object's own strings are changed, so the
            // checks below read the same instance.
            EncryptionHelper.EncryptObject(account, WhiteKey, BlackKey);
            Assert.NotEqual("Broker Ltd", account.AccountCompany);
            // AccountType was never set and stays null, while the int AccountNumber keeps its
            // value.
            Assert.Null(account.AccountType);
            Assert.Equal(1001, account.AccountNumber);

            EncryptionHelper.DecryptObject(account, WhiteKey, BlackKey);
            Assert.Equal("Broker Ltd", account.AccountCompany);
            Assert.Equal("Broker-Demo", account.AccountServer);
            Assert.Equal("USD", account.AccountCurrency);
            Assert.Equal(100, account.AccountLeverage);

            // A DateTime and an order nested in OrderList are covered by round trips through the
            // value EncryptObject returns.
            DayStatistics day = new DayStatistics { UserName = "alice", TradeDate = new DateTime(2026, 12, 10) };
            TradeStatistics trade = new TradeStatistics { EAName = "Scalper", OrderList = new List<OrderStatistics> { new OrderStatistics { TradeSymbol = "EURUSD" } } };
            EncryptionHelper.DecryptObject(EncryptionHelper.EncryptObject(day, WhiteKey, BlackKey), WhiteKey, BlackKey);
            EncryptionHelper.DecryptObject(EncryptionHelper.EncryptObject(trade, WhiteKey, BlackKey), WhiteKey, BlackKey);
            Assert.Equal("alice", day.UserName);
            Assert.Equal(new DateTime(2026, 12, 10), day.TradeDate);
            Assert.Equal("Scalper", trade.EAName);
            Assert.Equal("EURUSD", trade.OrderList[0].TradeSymbol);
        }

        [Fact]
        public void AnotherBlackKeyDecryptsToEmpty()
        {
            string encrypted = EncryptionHelper.Encrypt(EncryptionHelper.GetHashKey(WhiteKey, BlackKey), "UserName");

            // Same WhiteKey, other BlackKey: Decrypt gives an empty string rather than throwing.
            Assert.Equal("", EncryptionHelper.Decrypt(EncryptionHelper.GetHashKey(WhiteKey, "other-black-key"), encrypted));
        }

        [Fact]
        public void HashStringIsStableAndTellsStringsApart()
        {
            Assert.Equal(EncryptionHelper.HashString("trader"), EncryptionHelper.HashString("trader"));
            Assert.NotEqual(EncryptionHelper.HashString("trader"), EncryptionHelper.HashString("tradeR"));
            // A fixed expected value pins the output for one input, so any change to the hash
            // makes this fail.
            Assert.Equal("144839", EncryptionHelper.HashString("abc"));
        }
    }
}
