using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Dalladex.MKDenialConnector.MKDenialServiceReference;
using Dalladex.MKDenialConnector.Stubs;
using Dalladex.WatchListConnector.Base;

namespace Dalladex.Example
{
    /// <summary>
    /// Screens party names through DPLv2 against the stand-in service, hosted here at the given
    /// address with a few sample entries, and logs each name and hit through FileLog.
    /// Arguments: the service address, a log folder, then one or more party names.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Iran is marked embargoed, which matters to IsCountryEmbargoed and LicenseRequired
            // but not to the name search made below.
            var service = new DPLv2Service(
                new[]
                {
                    new DPLv2Entry { IDNUM = 101, Name = "Acme Trading", Street = "1 Quay St", City = "Valletta", Country = "MT", Code = "EU-1", ListSource = DPLv2ListSource.DeniedPartyList },
                    new DPLv2Entry { IDNUM = 102, Name = "Acme Shipping", Street = "4 Dock Rd", City = "Riga", Country = "LV", Code = "US-1", ListSource = DPLv2ListSource.GreyList },
                    new DPLv2Entry { IDNUM = 103, Name = "Blue Sky Imports", Street = "7 Bazaar Sq", City = "Tehran", Country = "IR", Code = "US-1", ListSource = DPLv2ListSource.DeniedPartyList },
                },
                new[] { new country { ISO2 = "IR", Name = "Iran", Embargoed = true }, new country { ISO2 = "MT", Name = "Malta" }, new country { ISO2 = "LV", Name = "Latvia" } },
                new[] { new code { Code = "EU-1", Description = "EU asset freeze", SourceCountry = "EU" }, new code { Code = "US-1", Description = "US entity list", SourceCountry = "US" } });
            var host = new ServiceHost(service, new Uri(args[0]));
            // An empty relative address puts the endpoint at the base address, which is the
            // address the client channel is built for.
            host.AddServiceEndpoint(typeof(DPLv2), new BasicHttpBinding(), "");
            // The host must be open before the client's first call, or the call finds no listener.
            host.Open();
            var client = new ChannelFactory<DPLv2>(new BasicHttpBinding(), args[0]).CreateChannel();
            // Directory.CreateDirectory makes the log folder if it is missing and returns it
            // unchanged if it exists.
            var log = new FileLog { FileLocation = Directory.CreateDirectory(args[1]).FullName, FileName = "screening.log" };
            log.Configure("IWE");
            var credentials = new DPLv2Credentials { UserName = "example" };
            foreach (var name in args.Skip(2))
            {
                log.RecordMessage("Screening " + name, MessageType.Info);
                var match = new Match { Field = FieldType.Name, Type = MatchType.Contains, Scope = MatchScope.Word, Value = name };
                // With a single match, the And group's All over one part is just that match's
                // result.
                var hits = client.SearchDpl(credentials, new Search { Criteria = new Group { Connect = ConnectType.And, Matches = new[] { match } } }).Entries;
                if (hits.Length == 0)
                    Console.WriteLine(name + ": no hit");
                foreach (var hit in hits)
                {
                    Console.WriteLine(name + ": " + hit.IDNUM + " " + hit.Name);
                    log.RecordMessage(name + " matches " + hit.IDNUM + " " + hit.Name, MessageType.Warning);
                }
            }
            // The service is stopped only after every name has been screened.
            host.Close();
        }
    }
}
