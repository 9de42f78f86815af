/*
 * Runs the stubbed DPLv2 service in-process over WCF and checks each of its operations through a
 * client channel. DPLv2Host is an xUnit class fixture, so one host on a fixed localhost port
 * serves every test in DPLv2Tests and is disposed after them. Entries that come back over the
 * channel are compared by property values, not by reference.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Dalladex.MKDenialConnector.MKDenialServiceReference;
using Dalladex.MKDenialConnector.Stubs;
using Xunit;

namespace Dalladex.Tests
{
    public sealed class DPLv2Host : IDisposable
    {
        /// <summary>
        /// A fixed port, so Open fails if another process already listens there.
        /// </summary>
        private const string Address = "http://localhost:8734/DPLv2";
        private readonly ServiceHost host;
        private readonly ChannelFactory<DPLv2> factory;
        /// <summary>
        /// This property initializer runs before the constructor builds the service, so the
        /// service's starting lastUpdate is never earlier than Started.
        /// </summary>
        public DateTime Started { get; } = DateTime.Now;
        /// <summary>
        /// Entries 1, 3 and 4 share one address, for the alias check. Entries 1 and 2 carry EU
        /// codes and an "acme" word, and entry 2's upper-case name checks case-insensitivity.
        /// </summary>
        public DPLv2Entry[] Entries { get; } =
        {
            new DPLv2Entry { IDNUM = 1, Name = "Acme Trading", Street = "1 Quay St", City = "Valletta", State = "VLT", Country = "MT", Code = "EU-1", Notes = "front", ListSource = DPLv2ListSource.DeniedPartyList },
            new DPLv2Entry { IDNUM = 2, Name = "ACME Shipping", Street = "4 Dock Rd", City = "Riga", Country = "LV", Code = "EU-2", ListSource = DPLv2ListSource.GreyList },
            new DPLv2Entry { IDNUM = 3, Name = "Acme Corp", Street = "1 Quay St", City = "Valletta", Country = "MT", Code = "US-1" },
            new DPLv2Entry { IDNUM = 4, Name = "Blue Sky", Street = "1 Quay St", City = "Valletta", Country = "MT", Code = "EU-1" },
        };
        public DPLv2 Client { get; }

        public DPLv2Host()
        {
            var service = new DPLv2Service(Entries,
                new[] { new country { ISO2 = "IR", Name = "Iran", Embargoed = true }, new country { ISO2 = "FR", Name = "France" } },
                new[] { new code { Code = "EU-1", Description = "EU asset freeze", SourceCountry = "EU" }, new code { Code = "EU-2", SourceCountry = "EU" }, new code { Code = "US-1", SourceCountry = "US" } });
            host = new ServiceHost(service, new Uri(Address));
            host.AddServiceEndpoint(typeof(DPLv2), new BasicHttpBinding(), "");
            host.Open();
            factory = new ChannelFactory<DPLv2>(new BasicHttpBinding(), Address);
            Client = factory.CreateChannel();
        }

        /// <summary>
        /// The client factory is closed before the host it talks to.
        /// </summary>
        public void Dispose()
        {
            factory.Close();
            host.Close();
        }
    }

    public class DPLv2Tests : IClassFixture<DPLv2Host>
    {
        private static readonly DPLv2Credentials Credentials = new DPLv2Credentials { UserName = "screener", Password = "secret" };
        private readonly DPLv2Host service;
        private DPLv2 Client => service.Client;

        public DPLv2Tests(DPLv2Host service)
        {
            this.service = service;
        }

        /// <summary>
        /// Flattens every property value of each entry in turn, so both arrays must hold the same
        /// entries in the same order.
        /// </summary>
        private static void AssertSameEntries(DPLv2Entry[] expected, DPLv2Entry[] actual)
        {
            var properties = typeof(DPLv2Entry).GetProperties();
            Assert.Equal(expected.SelectMany(e => properties.Select(p => p.GetValue(e))), actual.SelectMany(e => properties.Select(p => p.GetValue(e))));
        }

        [Fact]
        public void Screening()
        {
            // Yields an Or group of exact whole-phrase Code matches for EU-1 and EU-2, the codes
            // whose SourceCountry is "EU".
            var byCountry = Client.GroupFactory(Credentials, GroupFilterType.RestrictToCodesBySourceCountry, "EU");
            var nameMatch = new Match { Field = FieldType.Name, Type = MatchType.Is, Scope = MatchScope.Word, Value = "acme" };
            // Entry 3 passes the name match but has code US-1, and entry 4 has an EU code but no
            // "acme" word, so only entries 1 and 2 pass.
            var criteria = new Group { Connect = ConnectType.And, Matches = new[] { nameMatch }, Groups = new[] { byCountry } };

            AssertSameEntries(service.Entries.Take(2).ToArray(), Client.SearchDpl(Credentials, new Search { Criteria = criteria }).Entries);
            AssertSameEntries(new[] { service.Entries[0] }, new[] { Client.GetEntry(Credentials, 1) });
            Assert.Null(Client.GetEntry(Credentials, 99));
            // Entries sharing entry 1's street, city and country, excluding entry 1 itself, in
            // list order.
            Assert.Equal(new[] { 3, 4 }, Client.GetAliases(Credentials, 1).Select(e => e.IDNUM));
            Assert.True(Client.ClearMatch(Credentials, 1, "Acme Trading", "checked"));
            // Another test may add a dynamic entry and move lastUpdate forward, but it still falls
            // between Started and now.
            Assert.InRange(Client.LastUpdate(Credentials), service.Started, DateTime.Now);
        }

        [Fact]
        public void ExportChecks()
        {
            Assert.True(Client.IsCountryEmbargoed(Credentials, "IR"));
            // EAR99 needs no licence unless the country is embargoed, so France and Iran give
            // opposite answers.
            Assert.Equal(LinceseRequiredResult.NotRequired, Client.LicenseRequired(Credentials, "EAR99", "FR"));
            Assert.Equal(LinceseRequiredResult.Required, Client.LicenseRequired(Credentials, "EAR99", "IR"));
            Assert.Equal("France", Client.GetCountryDetails(Credentials, "FR").Name);
            Assert.Equal("EU asset freeze", Client.GetCodeDetails(Credentials, "EU-1").Description);
        }

        [Fact]
        public void DynamicScreeningList()
        {
            // An empty name is refused and stored nowhere, so the next entry gets Id 1, since Ids
            // count from the list size and no other test adds entries.
            Assert.False(Client.AddDynamicScreeningListEntry(Credentials, "", "", "", "", "", "", "", ""));
            Assert.True(Client.AddDynamicScreeningListEntry(Credentials, "Red Fox Ltd", "2 Elm St", "Unit 5", "Leeds", "YKS", "GB", "OWN-1", "watch"));
            var stored = Client.GetDynamicScreeningListEntry(Credentials, 1).Single();
            Assert.Equal(new object[] { 1, "Red Fox Ltd", "2 Elm St", "Unit 5", "Leeds", "YKS", "GB", "OWN-1", "watch" },
                new object[] { stored.Id, stored.Name, stored.Street1, stored.Street2, stored.City, stored.Region, stored.ISO2LetterCountryCode, stored.UserDefinedCode, stored.Notes });
        }

        [Fact]
        public void Account()
        {
            // The user details only echo the user name sent in.
            Assert.Equal("screener", Client.GetUserDetails(Credentials).UserName);
        }
    }
}
