// Stands in for the OopFactory X12 HIPAA library, which no registry serves here: the objects a
// 271 eligibility response is read into (see EligibilityTransformationService.cs for the parser).
using System;
using System.Collections.Generic;
using OopFactory.X12.Hipaa.Common;

namespace OopFactory.X12.Hipaa.Common
{
    /// <summary>An X12 code with the text the code list gives it.</summary>
    public class Lookup
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Identification
    {
        public string Qualifier { get; set; }
        public string Id { get; set; }
        public string Description { get; set; }
    }

    public class EntityName
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Suffix { get; set; }
        public Identification Identification { get; set; }
    }

    public class PostalAddress
    {
        public string Line1 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string PostalCode { get; set; }
    }

    public class ContactNumber
    {
        public string Qualifier { get; set; }
        public string Number { get; set; }
    }

    public class Contact
    {
        public List<ContactNumber> Numbers { get; } = new List<ContactNumber>();
    }

    public enum GenderType
    {
        Unknown,
        Male,
        Female
    }

    public class QualifiedDate
    {
        public string Qualifier { get; set; }
        public DateTime? Date { get; set; }
    }

    public class QualifiedDateRange
    {
        public string Qualifier { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}

namespace OopFactory.X12.Hipaa.Eligibility
{
    /// <summary>The information source or the receiver of a response.</summary>
    public class BenefitParty
    {
        public EntityName Name { get; set; }
        public string Npi { get; set; }
    }

    public class RelatedEntity
    {
        public EntityName Name { get; set; }
        public List<Contact> Contacts { get; } = new List<Contact>();
    }

    /// <summary>The subscriber or the dependent of a response.</summary>
    public class BenefitMember
    {
        public EntityName Name { get; set; }
        public string MemberId { get; set; }
        public string GroupNumber { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public GenderType Gender { get; set; }
        public PostalAddress Address { get; set; }
        public Lookup Relationship { get; set; }
        public List<Identification> Identifications { get; } = new List<Identification>();
        public DateTime? PlanDate { get; set; }
        public DateTime? PlanBeginDate { get; set; }
        public DateTime? PlanEndDate { get; set; }
        public DateTime? EligibilityDate { get; set; }
        public DateTime? EligibilityBeginDate { get; set; }
        public DateTime? EligibilityEndDate { get; set; }
        public List<QualifiedDate> Dates { get; } = new List<QualifiedDate>();
        public List<QualifiedDateRange> DateRanges { get; } = new List<QualifiedDateRange>();
    }

    /// <summary>One EB segment with the messages and related entities of its loop.</summary>
    public class EligibilityBenefitInformation
    {
        public Lookup InfoType { get; set; }
        public Lookup CoverageLevel { get; set; }
        public List<Lookup> ServiceTypes { get; } = new List<Lookup>();
        public string PlanCoverageDescription { get; set; }
        public Lookup TimePeriod { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Percentage { get; set; }
        public Lookup InPlanNetwork { get; set; }
        public List<string> Messages { get; } = new List<string>();
        public List<RelatedEntity> RelatedEntities { get; } = new List<RelatedEntity>();
    }

    /// <summary>One 271 transaction set (ST to SE).</summary>
    public class EligibilityBenefitResponse
    {
        public string TransactionControlNumber { get; set; }
        public BenefitParty Source { get; set; }
        public BenefitParty Receiver { get; set; }
        public BenefitMember Subscriber { get; set; }
        public BenefitMember Dependent { get; set; }
        public List<EligibilityBenefitInformation> BenefitInfos { get; } = new List<EligibilityBenefitInformation>();
    }

    public class EligibilityBenefitDocument
    {
        public List<EligibilityBenefitResponse> EligibilityBenefitResponses { get; } = new List<EligibilityBenefitResponse>();
    }
}
