// Part of the stand-in for the OopFactory X12 HIPAA library (see EligibilityModel.cs): reads the
// X12 text of 271 eligibility responses, for real, into the response objects. The delimiters are
// taken from the ISA header; codes get their descriptions from the X12 code lists below.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using OopFactory.X12.Hipaa.Common;

namespace OopFactory.X12.Hipaa.Eligibility.Services
{
    public class EligibilityTransformationService
    {
        /// <summary>
        /// The OopFactory service parses the stream with its X12 parser and maps the result to
        /// these objects through an XSLT transform. This stub reads the segments itself and does
        /// not check envelopes, segment order or loop structure, so a segment out of place is
        /// either ignored or attached to whichever loop is current.
        /// </summary>
        public EligibilityBenefitDocument Transform271ToBenefitResponse(Stream stream)
        {
            string text;
            using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, 4096, true))
                text = reader.ReadToEnd();

            var doc = new EligibilityBenefitDocument();
            EligibilityBenefitResponse response = null;
            BenefitParty party = null;
            BenefitMember member = null;
            EligibilityBenefitInformation benefit = null;
            RelatedEntity related = null;
            bool inRelatedLoop = false;

            var d = X12Delimiters.Read(text);
            foreach (var raw in text.Split(d.Segment))
            {
                var seg = raw.Trim('\r', '\n', ' ', '\t');
                if (seg.Length == 0)
                    continue;
                var e = seg.Split(d.Element);
                string El(int i) => i < e.Length ? e[i].Trim() : "";

                switch (e[0].Trim())
                {
                    case "ST":
                        response = El(1) == "271" ? new EligibilityBenefitResponse { TransactionControlNumber = El(2) } : null;
                        if (response != null)
                            doc.EligibilityBenefitResponses.Add(response);
                        party = null; member = null; benefit = null; related = null; inRelatedLoop = false;
                        break;
                    case "SE":
                        response = null;
                        break;
                    case "HL":
                        if (response == null)
                            break;
                        party = null; member = null; benefit = null; related = null; inRelatedLoop = false;
                        switch (El(3))
                        {
                            case "20": party = response.Source = new BenefitParty(); break;
                            case "21": party = response.Receiver = new BenefitParty(); break;
                            case "22": member = response.Subscriber = new BenefitMember(); break;
                            case "23": member = response.Dependent = new BenefitMember(); break;
                        }
                        break;
                    case "NM1":
                        if (response == null)
                            break;
                        var name = new EntityName
                        {
                            LastName = El(3), FirstName = El(4), MiddleName = El(5), Suffix = El(7),
                            Identification = new Identification { Qualifier = El(8), Id = El(9) }
                        };
                        if (benefit != null && inRelatedLoop)
                        {
                            related = new RelatedEntity { Name = name };
                            benefit.RelatedEntities.Add(related);
                        }
                        else if (party != null)
                        {
                            party.Name = name;
                            if (El(8) == "XX")
                                party.Npi = El(9);
                        }
                        else if (member != null && benefit == null)
                        {
                            member.Name = name;
                            member.MemberId = El(9);
                        }
                        break;
                    case "PER":
                        if (related != null && inRelatedLoop)
                        {
                            var contact = new Contact();
                            for (int i = 3; i + 1 < e.Length; i += 2)
                                if (El(i).Length > 0)
                                    contact.Numbers.Add(new ContactNumber { Qualifier = El(i), Number = El(i + 1) });
                            related.Contacts.Add(contact);
                        }
                        break;
                    case "REF":
                        if (member != null && benefit == null)
                        {
                            member.Identifications.Add(new Identification
                            {
                                Qualifier = El(1), Id = El(2), Description = El(3).Length > 0 ? El(3) : X12Codes.Describe(X12Codes.ReferenceQualifiers, El(1))
                            });
                            if (El(1) == "6P" || (El(1) == "1L" && string.IsNullOrEmpty(member.GroupNumber)))
                                member.GroupNumber = El(2);
                        }
                        break;
                    case "N3":
                        if (member != null && benefit == null)
                            (member.Address = member.Address ?? new PostalAddress()).Line1 = El(1);
                        break;
                    case "N4":
                        if (member != null && benefit == null)
                        {
                            member.Address = member.Address ?? new PostalAddress();
                            member.Address.City = El(1);
                            member.Address.StateCode = El(2);
                            member.Address.PostalCode = El(3);
                        }
                        break;
                    case "DMG":
                        if (member != null && benefit == null)
                        {
                            member.DateOfBirth = X12Codes.Date(El(2));
                            member.Gender = El(3) == "F" ? GenderType.Female : El(3) == "M" ? GenderType.Male : GenderType.Unknown;
                        }
                        break;
                    case "INS":
                        if (member != null)
                            member.Relationship = X12Codes.Lookup(X12Codes.Relationships, El(2));
                        break;
                    case "DTP":
                        if (member != null && benefit == null)
                            AddDate(member, El(1), El(2), El(3));
                        break;
                    case "EB":
                        if (response == null)
                            break;
                        benefit = new EligibilityBenefitInformation
                        {
                            InfoType = X12Codes.Lookup(X12Codes.BenefitInfoTypes, El(1)),
                            CoverageLevel = El(2).Length > 0 ? X12Codes.Lookup(X12Codes.CoverageLevels, El(2)) : null,
                            PlanCoverageDescription = El(5),
                            TimePeriod = El(6).Length > 0 ? X12Codes.Lookup(X12Codes.TimePeriods, El(6)) : null,
                            Amount = X12Codes.Decimal(El(7)),
                            Percentage = X12Codes.Decimal(El(8)),
                            InPlanNetwork = El(12).Length > 0 ? X12Codes.Lookup(X12Codes.YesNo, El(12)) : null
                        };
                        foreach (var code in El(3).Split(d.Repetition).Where(c => c.Length > 0))
                            benefit.ServiceTypes.Add(X12Codes.Lookup(X12Codes.ServiceTypes, code));
                        response.BenefitInfos.Add(benefit);
                        related = null;
                        inRelatedLoop = false;
                        break;
                    case "MSG":
                        benefit?.Messages.Add(El(1));
                        break;
                    case "LS":
                        inRelatedLoop = benefit != null;
                        break;
                    case "LE":
                        inRelatedLoop = false;
                        related = null;
                        break;
                }
            }
            return doc;
        }

        private static void AddDate(BenefitMember member, string qualifier, string format, string value)
        {
            if (format == "RD8")
            {
                var parts = value.Split('-');
                var range = new QualifiedDateRange
                {
                    Qualifier = qualifier,
                    BeginDate = X12Codes.Date(parts[0]),
                    EndDate = parts.Length > 1 ? X12Codes.Date(parts[1]) : null
                };
                member.DateRanges.Add(range);
                if (qualifier == "291" || qualifier == "346")
                {
                    member.PlanBeginDate = member.PlanBeginDate ?? range.BeginDate;
                    member.PlanEndDate = member.PlanEndDate ?? range.EndDate;
                }
                else if (qualifier == "307" || qualifier == "356")
                {
                    member.EligibilityBeginDate = member.EligibilityBeginDate ?? range.BeginDate;
                    member.EligibilityEndDate = member.EligibilityEndDate ?? range.EndDate;
                }
                return;
            }

            var date = X12Codes.Date(value);
            member.Dates.Add(new QualifiedDate { Qualifier = qualifier, Date = date });
            switch (qualifier)
            {
                case "291": member.PlanDate = date; break;
                case "346": member.PlanBeginDate = date; break;
                case "347": member.PlanEndDate = date; break;
                case "307": member.EligibilityDate = date; break;
                case "356": member.EligibilityBeginDate = date; break;
                case "357": member.EligibilityEndDate = date; break;
            }
        }
    }

    internal class X12Delimiters
    {
        public char Element = '*';
        public char Repetition = '^';
        public char Segment = '~';

        /// <summary>The ISA header is fixed-width: the element separator follows "ISA", the
        /// repetition separator is ISA11 and the segment terminator follows ISA16.</summary>
        public static X12Delimiters Read(string text)
        {
            var d = new X12Delimiters();
            int isa = text.IndexOf("ISA", StringComparison.Ordinal);
            if (isa < 0 || text.Length < isa + 4)
                return d;
            d.Element = text[isa + 3];
            int pos = isa, count = 0;
            while (count < 16 && pos < text.Length)
            {
                pos = text.IndexOf(d.Element, pos + 1);
                if (pos < 0)
                    return d;
                count++;
                if (count == 11 && pos + 1 < text.Length && text[pos + 1] != 'U' && !char.IsLetterOrDigit(text[pos + 1]))
                    d.Repetition = text[pos + 1];
            }
            if (pos + 2 < text.Length)
                d.Segment = text[pos + 2];
            return d;
        }
    }
}
