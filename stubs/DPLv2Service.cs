// Stand-in for the remote DPLv2 denied-party screening service, which can't be reached from here
// (project Dalladex.MKDenialConnector.Stubs). It answers from the entries, countries and codes it is
// constructed with, and checks no credentials: sign-in is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using Dalladex.MKDenialConnector.MKDenialServiceReference;

namespace Dalladex.MKDenialConnector.Stubs
{
    [ComVisible(false)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DPLv2Service : DPLv2
    {
        private readonly DPLv2Entry[] entries;
        private readonly country[] countries;
        private readonly code[] codes;
        private readonly List<DynamicScreeningEntity> dynamicEntries = new List<DynamicScreeningEntity>();
        private DateTime lastUpdate = DateTime.Now;

        public DPLv2Service(DPLv2Entry[] entries, country[] countries, code[] codes)
        {
            this.entries = entries;
            this.countries = countries;
            this.codes = codes;
        }

        public DPLv2Entry GetEntry(DPLv2Credentials credentials, int idnum)
        {
            return entries.FirstOrDefault(e => e.IDNUM == idnum);
        }

        public DateTime LastUpdate(DPLv2Credentials credentials)
        {
            return lastUpdate;
        }

        public DPLv2Report SearchDpl(DPLv2Credentials credentials, Search request)
        {
            return new DPLv2Report { Entries = entries.Where(e => Holds(request.Criteria, e)).ToArray() };
        }

        private static bool Holds(Group group, DPLv2Entry entry)
        {
            var parts = (group.Matches ?? new Match[0]).Select(m => Holds(m, entry))
                .Concat((group.Groups ?? new Group[0]).Select(g => Holds(g, entry)));
            return group.Connect == ConnectType.And ? parts.All(p => p) : parts.Any(p => p);
        }

        private static bool Holds(Match match, DPLv2Entry entry)
        {
            // Every FieldType names a DPLv2Entry property of the same name.
            var field = Convert.ToString(typeof(DPLv2Entry).GetProperty(match.Field.ToString()).GetValue(entry)).ToUpperInvariant();
            var value = (match.Value ?? "").ToUpperInvariant();
            var words = match.Scope == MatchScope.Word ? field.Split(' ') : new[] { field };
            switch (match.Type)
            {
                case MatchType.Is:
                    return words.Contains(value);
                case MatchType.Contains:
                    return words.Any(w => w.Contains(value));
                default:
                    return words.Any(w => LettersAndDigits(w) == LettersAndDigits(value));
            }
        }

        private static string LettersAndDigits(string text)
        {
            return new string(text.Where(char.IsLetterOrDigit).ToArray());
        }

        public LinceseRequiredResult LicenseRequired(DPLv2Credentials credentials, string eccn, string iso2Country)
        {
            return eccn == "EAR99" && !IsCountryEmbargoed(credentials, iso2Country) ? LinceseRequiredResult.NotRequired : LinceseRequiredResult.Required;
        }

        public bool IsCountryEmbargoed(DPLv2Credentials credentials, string iso2Letter)
        {
            return GetCountryDetails(credentials, iso2Letter)?.Embargoed == true;
        }

        public DPLv2User GetUserDetails(DPLv2Credentials credentials)
        {
            return new DPLv2User { UserName = credentials.UserName };
        }

        public code GetCodeDetails(DPLv2Credentials credentials, string code)
        {
            return codes.FirstOrDefault(c => c.Code == code);
        }

        public country GetCountryDetails(DPLv2Credentials credentials, string countryCode)
        {
            return countries.FirstOrDefault(c => c.ISO2 == countryCode);
        }

        public DPLv2Entry[] GetAliases(DPLv2Credentials credentials, int IDNUM)
        {
            var entry = GetEntry(credentials, IDNUM);
            return entries.Where(e => entry != null && e != entry && e.Street == entry.Street && e.City == entry.City && e.Country == entry.Country).ToArray();
        }

        public bool AddDynamicScreeningListEntry(DPLv2Credentials credentials, string Name, string Street1, string Street2, string City, string Region, string ISO2LetterCountryCode, string UserDefinedCode, string Notes)
        {
            if (string.IsNullOrEmpty(Name))
                return false;
            dynamicEntries.Add(new DynamicScreeningEntity { Id = dynamicEntries.Count + 1, Name = Name, Street1 = Street1, Street2 = Street2, City = City, Region = Region, ISO2LetterCountryCode = ISO2LetterCountryCode, UserDefinedCode = UserDefinedCode, Notes = Notes });
            lastUpdate = DateTime.Now;
            return true;
        }

        public DynamicScreeningEntity[] GetDynamicScreeningListEntry(DPLv2Credentials credentials, int id)
        {
            return dynamicEntries.Where(d => d.Id == id).ToArray();
        }

        public bool ClearMatch(DPLv2Credentials credentials, int idnum, string partyName, string signature)
        {
            return GetEntry(credentials, idnum) != null;
        }

        public Group GroupFactory(DPLv2Credentials credentials, GroupFilterType filterType, object argument)
        {
            return new Group
            {
                Connect = ConnectType.Or,
                Matches = codes.Where(c => c.SourceCountry == (string)argument)
                    .Select(c => new Match { Field = FieldType.Code, Type = MatchType.Is, Scope = MatchScope.Phrase, Value = c.Code }).ToArray()
            };
        }
    }
}
