namespace Dalladex.MKDenialConnector.MKDenialServiceReference {
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.mkdenial.com/contract", ConfigurationName="MKDenialServiceReference.DPLv2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface DPLv2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetEntry", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetEntryResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Entry GetEntry(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, int idnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/LastUpdate", ReplyAction="https://www.mkdenial.com/contract/DPLv2/LastUpdateResponse")]
        System.DateTime LastUpdate(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/SearchDpl", ReplyAction="https://www.mkdenial.com/contract/DPLv2/SearchDplResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Report SearchDpl(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, Dalladex.MKDenialConnector.MKDenialServiceReference.Search request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/LicenseRequired", ReplyAction="https://www.mkdenial.com/contract/DPLv2/LicenseRequiredResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.LinceseRequiredResult LicenseRequired(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, string eccn, string iso2Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/IsCountryEmbargoed", ReplyAction="https://www.mkdenial.com/contract/DPLv2/IsCountryEmbargoedResponse")]
        bool IsCountryEmbargoed(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, string iso2Letter);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetUserDetails", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetUserDetailsResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2User GetUserDetails(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetCodeDetails", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetCodeDetailsResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.code GetCodeDetails(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetCountryDetails", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetCountryDetailsResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.country GetCountryDetails(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, string countryCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetAliases", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetAliasesResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Entry[] GetAliases(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, int IDNUM);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/AddDynamicScreeningListEntry", ReplyAction="https://www.mkdenial.com/contract/DPLv2/AddDynamicScreeningListEntryResponse")]
        bool AddDynamicScreeningListEntry(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, string Name, string Street1, string Street2, string City, string Region, string ISO2LetterCountryCode, string UserDefinedCode, string Notes);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GetDynamicScreeningListEntry", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GetDynamicScreeningListEntryResponse")]
        Dalladex.MKDenialConnector.MKDenialServiceReference.DynamicScreeningEntity[] GetDynamicScreeningListEntry(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/ClearMatch", ReplyAction="https://www.mkdenial.com/contract/DPLv2/ClearMatchResponse")]
        bool ClearMatch(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, int idnum, string partyName, string signature);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.mkdenial.com/contract/DPLv2/GroupFactory", ReplyAction="https://www.mkdenial.com/contract/DPLv2/GroupFactoryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.Search))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.code))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.denial[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.denial))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.country))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DynamicScreeningEntity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DynamicScreeningEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Entry))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2ListSource))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.ConnectType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.Group[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.Group))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.Match[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.Match))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.FieldType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.MatchScope))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.MatchType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Report))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Entry[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.GroupFilterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dalladex.MKDenialConnector.MKDenialServiceReference.LinceseRequiredResult))]
        Dalladex.MKDenialConnector.MKDenialServiceReference.Group GroupFactory(Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Credentials credentials, Dalladex.MKDenialConnector.MKDenialServiceReference.GroupFilterType filterType, object argument);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DPLv2ListSource", Namespace="https://www.mkdenial.com/types")]
    public enum DPLv2ListSource {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeniedPartyList,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreyList,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldType", Namespace="https://www.mkdenial.com/types")]
    public enum FieldType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Street,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        City,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        State,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Country,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Code,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Notes,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDNUM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupFilterType", Namespace="https://www.mkdenial.com/types")]
    public enum GroupFilterType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestrictToCodesBySourceCountry,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MatchScope", Namespace="https://www.mkdenial.com/types")]
    public enum MatchScope {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phrase,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Word,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MatchType", Namespace="https://www.mkdenial.com/types")]
    public enum MatchType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Is,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contains,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsSimilarTo,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectType", Namespace="https://www.mkdenial.com/types")]
    public enum ConnectType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        And,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Or,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LinceseRequiredResult", Namespace="https://www.mkdenial.com/types")]
    public enum LinceseRequiredResult {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotRequired,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Required,
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DPLv2Credentials", Namespace="https://www.mkdenial.com/types")]
    public partial class DPLv2Credentials {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DPLv2User", Namespace="https://www.mkdenial.com/types")]
    public partial class DPLv2User {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DPLv2Entry", Namespace="https://www.mkdenial.com/types")]
    public partial class DPLv2Entry {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDNUM { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2ListSource ListSource { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DPLv2Report", Namespace="https://www.mkdenial.com/types")]
    public partial class DPLv2Report {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.DPLv2Entry[] Entries { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Match", Namespace="https://www.mkdenial.com/types")]
    public partial class Match {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.FieldType Field { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.MatchType Type { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.MatchScope Scope { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Group", Namespace="https://www.mkdenial.com/types")]
    public partial class Group {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.ConnectType Connect { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.Match[] Matches { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.Group[] Groups { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Search", Namespace="https://www.mkdenial.com/types")]
    public partial class Search {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Dalladex.MKDenialConnector.MKDenialServiceReference.Group Criteria { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DynamicScreeningEntity", Namespace="https://www.mkdenial.com/types")]
    public partial class DynamicScreeningEntity {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street1 { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street2 { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Region { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISO2LetterCountryCode { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDefinedCode { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="code", Namespace="https://www.mkdenial.com/types")]
    public partial class code {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceCountry { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="country", Namespace="https://www.mkdenial.com/types")]
    public partial class country {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISO2 { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Embargoed { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="denial", Namespace="https://www.mkdenial.com/types")]
    public partial class denial {
    }
}
