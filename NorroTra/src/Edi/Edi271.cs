/*
 * Turns the text of an X12 271 eligibility response into an EligibilityResponse object (Eb) whose
 * fields are mostly ready-to-show strings. Start reads the text through the OopFactory
 * EligibilityTransformationService. It copies member names, addresses, IDs and dates, then sorts
 * every benefit line by its info type code into nineteen lists of Financial rows. GetFinancial
 * picks or creates the row for each line by service type description, network flag and coverage
 * level. Once all lines are merged, Start renders the lists into coverage, out-of-pocket,
 * deductible, chiropractic, diagnostic and PT text, passing through one scratch list that each
 * section clears as it goes. The helpers GetMessages, GetEntities and AddToList supply
 * deduplicated remark text, and Dispose only sets a flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Data;
using OopFactory.X12.Hipaa;
using OopFactory.X12.Hipaa.Common;
using OopFactory.X12.Hipaa.Eligibility;
using OopFactory.X12.Hipaa.Eligibility.Services;
using CydeVo;
using CydeVo.Model;
using Contact = OopFactory.X12.Hipaa.Common.Contact;

namespace NorroTra.Modules.Edi
{
    /* Parse HIPAA X12 Eligibility Response */
    public class Edi271 : IDisposable
    {
        /// <summary>
        /// Guards Dispose(bool) so its body runs only once. Start never checks this flag, so
        /// calling Dispose has no effect on later parsing.
        /// </summary>
        private bool disposedValue;
        /// <summary>
        /// Holds the result built by the latest Start call. The setter is private, so only Start
        /// can replace it. It starts as null, and if the input holds no benefit responses it keeps
        /// whatever value it had before.
        /// </summary>
        public EligibilityResponse Eb { get; private set; }

        /// <summary>
        /// Parses the 271 text and rebuilds Eb for each benefit response in it. Only the last
        /// response survives, because Eb is replaced each time through the loop. serviceType "PT"
        /// turns on the physical therapy section. It also narrows the out-of-pocket and deductible
        /// lists to "Medical Care" rows; any other value uses every row.
        /// </summary>
        public void Start(string x12, String serviceType)
        {
            // The stream is disposed once the using block ends. All parsing has to finish inside
            // it, because Transform271ToBenefitResponse reads from it.
            using (System.IO.Stream str = Methods.GenerateStreamFromString(x12))
            {
                // A new service is created on each call to Start, so no parser state is kept
                // between calls.
                var transformationService = new EligibilityTransformationService();
                // The library reads the whole stream into one object, and its
                // EligibilityBenefitResponses list drives the loop below. If the library throws,
                // the exception leaves Start, and the using block still disposes the stream.
                var responses = transformationService.Transform271ToBenefitResponse(str);

                // All nineteen accumulator lists and the msgs1 scratch list are declared inside
                // this loop. Benefit data from one response therefore never leaks into the text
                // built for the next.
                foreach (var x271 in responses.EligibilityBenefitResponses)
                {
                    // SourceName and ProviderName take Name.LastName. In these loops an
                    // organisation's name is held in the last-name field. Source.Name,
                    // Receiver.Name, Subscriber.Name and Source.Name.Identification are
                    // dereferenced without null checks, so the response is expected to always
                    // carry them.
                    Eb = new EligibilityResponse
                    {
                        TransactionNo = x271.TransactionControlNumber,
                        QueryDate = DateTime.Now.Date,
                        SourceName = x271.Source.Name.LastName,
                        SourceTin = x271.Source.Name.Identification.Id,
                        ProviderName = x271.Receiver.Name.LastName,
                        ProviderNpi = x271.Receiver.Npi,
                        SubscriberFirstName = x271.Subscriber.Name.FirstName,
                        SubscriberLastName = x271.Subscriber.Name.LastName,
                        SubscriberMiddleName = x271.Subscriber.Name.MiddleName,
                        SubscriberSuffix = x271.Subscriber.Name.Suffix,
                        SubscriberMemberID = x271.Subscriber.MemberId
                    };

                    // The name fields are assigned again here although the initializer above
                    // already set the same values, so these lines do not change the result.
                    Eb.SubscriberFirstName = x271.Subscriber.Name.FirstName;
                    Eb.SubscriberLastName = x271.Subscriber.Name.LastName;
                    Eb.SubscriberMiddleName = x271.Subscriber.Name.MiddleName;
                    Eb.SubscriberSuffix = x271.Subscriber.Name.Suffix;
                    // A missing birth date becomes an empty string, not null. ToShortDateString
                    // follows the current culture, so the same date prints as 3/4/1980 under a US
                    // culture and as 04/03/1980 under a UK one.
                    Eb.SubscriberDob = x271.Subscriber.DateOfBirth == null ? "" : x271.Subscriber.DateOfBirth.Value.ToShortDateString();
                    // The "g" format writes the enum member name, for example "Female" rather than
                    // a number.
                    Eb.SubscriberGender = x271.Subscriber.Gender.ToString("g");

                    // The address block is optional. When it is missing, the four subscriber
                    // address fields are left unset here. SubscriberAddress, built further down,
                    // then has neither a street nor a city line and comes out empty.
                    if (x271.Subscriber.Address != null)
                    {
                        // Only the first street line is copied. SubscriberAddress later combines
                        // it with city, state and zip.
                        Eb.SubscriberStreet = x271.Subscriber.Address.Line1;
                        Eb.SubscriberCity = x271.Subscriber.Address.City;
                        Eb.SubscriberState = x271.Subscriber.Address.StateCode;
                        Eb.SubscriberZip = x271.Subscriber.Address.PostalCode;
                    }

                    // GroupNumber is copied as given. Any null is left for ValidateStrings to
                    // handle before the strings are joined.
                    Eb.SubscriberGroupNo = x271.Subscriber.GroupNumber;
                    // The dates are collected before the ID summary is built, and both rely only
                    // on the subscriber element. The subscriber values set here are reused later
                    // for the plan date range and the eligibility lines.
                    GetSubscriberDates(Eb, x271.Subscriber);
                    // Fills SubscriberIDs, which becomes the very first line of the ActiveCoverage
                    // text assembled after all benefit lines are merged.
                    GetSubscriberIDs(Eb, x271.Subscriber);

                    // The dependent section is optional. Without it, every Dependent field stays
                    // unset. With the ValidateStrings behaviour assumed further down,
                    // DependentName, DependentAddress and DependentPlanDateRange then come out as
                    // empty strings.
                    if (x271.Dependent != null)
                    {
                        Eb.DependentFirstName = x271.Dependent.Name.FirstName;
                        Eb.DependentLastName = x271.Dependent.Name.LastName;
                        Eb.DependentMiddleName = x271.Dependent.Name.MiddleName;
                        Eb.DependentSuffix = x271.Dependent.Name.Suffix;
                        // Relationship is dereferenced without a null check, so any dependent must
                        // carry one. Its Description is stored, not its code.
                        Eb.DependentRelationship = x271.Dependent.Relationship.Description;
                        Eb.DependentDob = x271.Dependent.DateOfBirth == null ? "" : x271.Dependent.DateOfBirth.Value.ToShortDateString();
                        // Same "g" enum formatting as the subscriber gender, so the member name is
                        // stored rather than a number.
                        Eb.DependentGender = x271.Dependent.Gender.ToString("g");

                        if (x271.Dependent.Address != null)
                        {
                            Eb.DependentStreet = x271.Dependent.Address.Line1;
                            Eb.DependentCity = x271.Dependent.Address.City;
                            Eb.DependentState = x271.Dependent.Address.StateCode;
                            Eb.DependentZip = x271.Dependent.Address.PostalCode;
                        }

                        // The dependent group number, dates and IDs follow the same rules as the
                        // subscriber ones but write only the Dependent fields. Both sets can
                        // therefore appear side by side in the final text.
                        Eb.DependentGroupNo = x271.Dependent.GroupNumber;
                        GetDependentDates(Eb, x271.Dependent);
                        // DependentIDs is assigned only on this path. When there is no dependent,
                        // the later DependentIDs.Length check relies on ValidateStrings having
                        // replaced a null.
                        GetDependentIDs(Eb, x271.Dependent);
                    }

                    // One accumulator per benefit info type. fn1 collects "1" and "R", fn2 "CB",
                    // fn3 "J", fn4 "V", fn5 "G", fn6 "C", fn7 "A", fn8 "B", fn9 "F", fn10 "I",
                    // fn11 "L", fn12 "P", fn13 "W", fn14 "N", fn15 "D", fn16 "H", fn17 "U", fn18
                    // "X", fn19 "MC". The summaries further down read them by these numbers, so a
                    // change in mapping has to be made in both places.
                    List<Financial> fn1 = new List<Financial>();
                    List<Financial> fn2 = new List<Financial>();
                    List<Financial> fn3 = new List<Financial>();
                    List<Financial> fn4 = new List<Financial>();
                    List<Financial> fn5 = new List<Financial>();
                    List<Financial> fn6 = new List<Financial>();
                    List<Financial> fn7 = new List<Financial>();
                    List<Financial> fn8 = new List<Financial>();
                    List<Financial> fn9 = new List<Financial>();
                    List<Financial> fn10 = new List<Financial>();
                    List<Financial> fn11 = new List<Financial>();
                    List<Financial> fn12 = new List<Financial>();
                    List<Financial> fn13 = new List<Financial>();
                    List<Financial> fn14 = new List<Financial>();
                    List<Financial> fn15 = new List<Financial>();
                    List<Financial> fn16 = new List<Financial>();
                    List<Financial> fn17 = new List<Financial>();
                    List<Financial> fn18 = new List<Financial>();
                    List<Financial> fn19 = new List<Financial>();

                    // An identification with qualifier "MI" overrides the MemberId set in the
                    // initializer. When several carry "MI", the last one wins.
                    foreach (Identification id in x271.Subscriber.Identifications)
                    {
                        // Subscriber.Identifications is enumerated without a null check, so the
                        // subscriber must carry a list here. The comparison with "MI" is exact and
                        // case-sensitive, so a lower-case qualifier is ignored.
                        if (id.Qualifier == "MI")
                        {
                            Eb.SubscriberMemberID = id.Id;
                        }
                    }

                    // Benefit lines are merged into the accumulators in the order they arrive.
                    // When two lines map to the same row, the later Amount or Percentage
                    // overwrites the earlier one, while remarks are added with duplicates skipped,
                    // ignoring case.
                    foreach (EligibilityBenefitInformation b in x271.BenefitInfos)
                    {
                        // 1 - Active Coverage
                        if (b.InfoType.Code == "1")
                        {
                            // ServiceTypes is enumerated without a null check for every info type
                            // except "L".
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                // GetFinancial returns the fn1 rows matching this line's network
                                // and coverage level, creating them if needed. A line with network
                                // "U" gets two rows, in-network and out-of-network, so every
                                // update below is written to both.
                                var fn = GetFinancial(fn1, b, t);

                                // When GetFinancial has no slot for the line's network and level
                                // pair, the line is dropped for this service type: its amount,
                                // percentage and remarks are all discarded.
                                if (fn.Count > 0)
                                {
                                    // Amount and Percentage are nullable. A later line without a
                                    // value leaves whatever an earlier line on the same row
                                    // stored, and a later line with a value replaces it.
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    // IsNullOrEmpty is used here as an extension on the string.
                                    // Plan coverage text and the coverage level description become
                                    // remarks on active coverage rows, and they surface later in
                                    // the Active Coverage, Chiro and Diagnostic coverage text.
                                    if (!b.PlanCoverageDescription.IsNullOrEmpty())
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            AddToList(x.Remarks, b.PlanCoverageDescription);
                                        }
                                    }

                                    // For an "EMP" line with no network, GetFinancial has already
                                    // added this description to the row. AddToList compares
                                    // case-insensitively after trimming, so the text is kept only
                                    // once.
                                    if (b.CoverageLevel != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            AddToList(x.Remarks, b.CoverageLevel.Description);
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        // The message that only repeats the service type name is
                                        // left out, so a remark like "Chiropractic" is not listed
                                        // under the Chiropractic row.
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "A")
                        {
                            // "A" lines go into fn7. The coinsurance summaries (ChiroInNetCoins,
                            // DiagnosticInNetCoins, PtInNetCoins and their out-of-network twins)
                            // read these rows and print Percentage through DisplayPerc, followed
                            // by the remarks.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn7, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "B")
                        {
                            // "B" lines go into fn8. The copay summaries read these rows and print
                            // Amount through DisplayAmount, followed by the row's remarks.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn8, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "C")
                        {
                            // "C" lines go into fn6, which feeds the eight Deductible fields.
                            // There, the in- or out-of-network and individual or family flags
                            // decide which pair of fields a row fills.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn6, b, t);

                                if (fn.Count > 0)
                                {
                                    // Deductible amounts are routed by time period. Codes "22" and
                                    // "23", and a missing period, set the total. "24" sets Used
                                    // and "29" sets Remaining. Any other code keeps only the
                                    // messages and drops the amount. Both the total and the
                                    // Remaining/Used values are needed before the summary can
                                    // print "Remaining".
                                    if(b.TimePeriod == null)
                                    {
                                        if(b.Amount != null)
                                        {
                                            foreach (Financial x in fn)
                                            {
                                                x.Amount = b.Amount;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (b.TimePeriod.Code == "22")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Amount = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "23")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Amount = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "24")
                                        {
                                            // Used is stored apart from Amount so the deductible
                                            // summary can work out what remains. For example, a
                                            // "23" line for 1000 followed by a "24" line for 400
                                            // on the same row leaves Amount 1000 and Used 400, and
                                            // the summary prints $600.00 Remaining.
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Used = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "29")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Remaining = b.Amount;
                                                }
                                            }
                                        }
                                    }

                                    // Messages are added whatever the time period, including codes
                                    // that set no amount. Remarks from total, used and remaining
                                    // lines therefore all collect on the same row.
                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "F")
                        {
                            // "F" lines go into fn9, which feeds the ChiroLimitations,
                            // DiagnosticLimitations and PtLimitations text. Its Amount, Used and
                            // Remaining values are set by the same period codes as deductibles.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn9, b, t);

                                if (fn.Count > 0)
                                {
                                    // Limitations use the same time period routing as deductibles:
                                    // "22"/"23"/none give the total, "24" gives Used and "29"
                                    // gives Remaining.
                                    if(b.TimePeriod == null)
                                    {
                                        if(b.Amount != null)
                                        {
                                            foreach (Financial x in fn)
                                            {
                                                x.Amount = b.Amount;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The period codes are compared as exact strings. "22" and
                                        // "23" reach the same assignment, so whichever of them
                                        // arrives later sets the total.
                                        if (b.TimePeriod.Code == "22")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Amount = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "23")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Amount = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "24")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Used = b.Amount;
                                                }
                                            }
                                        }
                                        else if (b.TimePeriod.Code == "29")
                                        {
                                            if(b.Amount != null)
                                            {
                                                foreach (Financial x in fn)
                                                {
                                                    x.Remaining = b.Amount;
                                                }
                                            }
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "G")
                        {
                            // "G" lines go into fn5, which feeds the OopIn and OopOut Year and
                            // Remain fields. Only rows that carry both a network flag and a level
                            // flag are read there.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                // Out-of-pocket lines with period "23", or any period other than
                                // "24" and "29", set Amount; "24" sets Used and "29" sets
                                // Remaining. Without Remaining, the remaining figure later comes
                                // from Amount minus Used. Unlike the other types, remarks are added even when
                                // fn is empty, and the loops then do nothing.
                                var fn = GetFinancial(fn5, b, t);

                                // Each test includes fn.Count > 0, so an empty result always falls
                                // through to the final else, whose loop then finds nothing to
                                // update.
                                if (fn.Count > 0 && b.TimePeriod != null && b.TimePeriod.Code == "23")
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }
                                }
                                else if (fn.Count > 0 && b.TimePeriod != null && b.TimePeriod.Code == "24")
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Used = b.Amount;
                                        }
                                    }
                                }
                                else if (fn.Count > 0 && b.TimePeriod != null && b.TimePeriod.Code == "29")
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Remaining = b.Amount;
                                        }
                                    }
                                }
                                else
                                {
                                    // This branch also catches a null TimePeriod and code "22".
                                    // Percentage is never copied for "G" lines, so only amounts
                                    // and text reach the out-of-pocket rows.
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }
                                }

                                // Plan coverage text is kept on out-of-pocket rows just as on
                                // active coverage rows. In the OOP summary it follows the
                                // Remaining line inside the Remain field.
                                if(!b.PlanCoverageDescription.IsNullOrEmpty())
                                {
                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, b.PlanCoverageDescription);
                                    }
                                }

                                foreach (Financial x in fn)
                                {
                                    AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                }
                            }
                        }
                        else if (b.InfoType.Code == "I")
                        {
                            // "I" lines go into fn10, which feeds the NotCovered fields for
                            // chiropractic, the diagnostic types and PT, split by the in-network
                            // and out-of-network flags.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn10, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "L")
                        {
                            // "L" lines may come without service types and are still recorded,
                            // under an empty service type. That is why the fn11 summary below
                            // reads every row without filtering.
                            if(b.ServiceTypes == null || b.ServiceTypes.Count == 0)
                            {
                                var fn = GetFinancial(fn11, b, null);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    // GetEntities enumerates the list it is given directly, so
                                    // this null check is what keeps a line without related
                                    // entities from throwing.
                                    if (b.RelatedEntities != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            // The "PCP" label is fixed, so every related entity on
                                            // this line is listed as "PCP" whatever its role.
                                            AddToList(x.Remarks, GetEntities("PCP", b.RelatedEntities));
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        // With no service type there is nothing to exclude, so
                                        // only "Seq" messages are filtered out.
                                        AddToList(x.Remarks, GetMessages(b.Messages));
                                    }
                                }
                            }
                            else
                            {
                                // With service types present, "L" lines are keyed like any other
                                // type. Related entities are recorded only on the branch without
                                // service types; this branch keeps amounts, percentages and
                                // messages. Because the fn11 summary reads every row, text from
                                // any service type reaches ActiveCoverage.
                                foreach (Lookup t in b.ServiceTypes)
                                {
                                    var fn = GetFinancial(fn11, b, t);

                                    if (fn.Count > 0)
                                    {
                                        if (b.Amount != null)
                                        {
                                            foreach (Financial x in fn)
                                            {
                                                x.Amount = b.Amount;
                                            }
                                        }

                                        if (b.Percentage != null)
                                        {
                                            foreach (Financial x in fn)
                                            {
                                                x.Percentage = b.Percentage;
                                            }
                                        }

                                        foreach (Financial x in fn)
                                        {
                                            AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                        }
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "P")
                        {
                            // "P" lines use the same merge as "I" lines (amount, percentage, then
                            // filtered messages), collected in fn12.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn12, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "W")
                        {
                            // "W" lines follow the same merge into fn13.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn13, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "N")
                        {
                            // "N" lines follow the same merge into fn14.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn14, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "D")
                        {
                            // "D" lines follow the same merge into fn15.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn15, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "H")
                        {
                            // "H" lines follow the same merge into fn16.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn16, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "U")
                        {
                            // "U" lines go into fn17. The active coverage summary reads fn17 with
                            // no service type filter, so the "PCP" entity lines recorded for any
                            // service type appear there.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn17, b, t);

                                if (fn.Count > 0)
                                {
                                    // "U" lines record only related entities and messages. Any
                                    // amount or percentage on them is ignored.
                                    if (b.RelatedEntities != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            AddToList(x.Remarks, GetEntities("PCP", b.RelatedEntities));
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "X")
                        {
                            // "X" lines follow the same merge into fn18.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn18, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "MC")
                        {
                            // "MC" lines go into fn19. Only rows whose description is "Health
                            // Benefit Plan Coverage" are read back, and they join the
                            // ActiveCoverage text after the fn1 remarks.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn19, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "CB")
                        {
                            // "CB" lines go into fn2, read back like fn19: only rows under "Health
                            // Benefit Plan Coverage", into ActiveCoverage.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn2, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "J")
                        {
                            // "J" lines go into fn3, also read back only under "Health Benefit
                            // Plan Coverage", after the fn2 remarks.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn3, b, t);

                                if (fn.Count > 0)
                                {
                                    if (b.Amount != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Amount = b.Amount;
                                        }
                                    }

                                    if (b.Percentage != null)
                                    {
                                        foreach (Financial x in fn)
                                        {
                                            x.Percentage = b.Percentage;
                                        }
                                    }

                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "R")
                        {
                            // "R" shares fn1 with active coverage, so its messages end up among
                            // active coverage remarks under the same service type.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn1, b, t);

                                // Only messages are taken from "R" lines. Their amounts,
                                // percentages and plan coverage text are not merged into the
                                // shared fn1 rows.
                                if (fn.Count > 0)
                                {
                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else if (b.InfoType.Code == "V")
                        {
                            // "V" lines go into fn4, which only the PT section reads. When
                            // serviceType is not "PT", their messages are collected but never
                            // reach any field.
                            foreach (Lookup t in b.ServiceTypes)
                            {
                                var fn = GetFinancial(fn4, b, t);

                                if (fn.Count > 0)
                                {
                                    foreach (Financial x in fn)
                                    {
                                        AddToList(x.Remarks, GetMessages(b.Messages, t.Description));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unknown info types are logged and skipped rather than thrown, so one
                            // unexpected code does not stop the parse.
                            Methods.LogError("Edi271", new Exception(string.Format("Need to implement info type {0} - {1}", b.InfoType.Code, b.InfoType.Description)));
                        }
                    }

                    // This has to run before the name and address strings are built, because they
                    // call .Length on fields that may still be null. The assumption here is that
                    // ValidateStrings sets nulls to "".
                    Eb.ValidateStrings();

                    // Each part after the first is preceded by a space only when it is non-empty.
                    // For example, "Ann", "", "Lee", "" gives "Ann Lee".
                    Eb.SubscriberName = $"{Eb.SubscriberFirstName}{(Eb.SubscriberMiddleName.Length > 0 ? " " + Eb.SubscriberMiddleName : "")}{(Eb.SubscriberLastName.Length > 0 ? " " + Eb.SubscriberLastName : "")}{(Eb.SubscriberSuffix.Length > 0 ? " " + Eb.SubscriberSuffix : "")}";
                    // As with SubscriberName, the first name is placed without a check. A name
                    // with only a last name therefore starts with a space: "", "", "Lee", "" gives
                    // " Lee".
                    Eb.DependentName = $"{Eb.DependentFirstName}{(Eb.DependentMiddleName.Length > 0 ? " " + Eb.DependentMiddleName : "")}{(Eb.DependentLastName.Length > 0 ? " " + Eb.DependentLastName : "")}{(Eb.DependentSuffix.Length > 0 ? " " + Eb.DependentSuffix : "")}";
                    // The city line is added only when city, state and zip are not all empty. With
                    // only a city set, the result is "Street" + Lf + "City,  " plus the formatted
                    // zip, so empty parts still leave their separators.
                    Eb.SubscriberAddress = $"{Eb.SubscriberStreet}{((Eb.SubscriberCity + Eb.SubscriberState + Eb.SubscriberZip).Length > 0 ? Formatting.Lf + Eb.SubscriberCity + ", " + Eb.SubscriberState + " " + Eb.SubscriberZip.FormatZip() : "")}";
                    // An empty street with city data present makes the text start with the line
                    // feed. For example, street "", city "Springfield", state "IL" gives Lf +
                    // "Springfield, IL " followed by the formatted zip.
                    Eb.DependentAddress = $"{Eb.DependentStreet}{((Eb.DependentCity + Eb.DependentState + Eb.DependentZip).Length > 0 ? Formatting.Lf + Eb.DependentCity + ", " + Eb.DependentState + " " + Eb.DependentZip.FormatZip() : "")}";
                    // With no start date and an end date present, the result starts with " to ".
                    // The end date is never shown without that prefix.
                    Eb.SubscriberPlanDateRange = $"{(Eb.SubscriberPlanStarts == null ? "" : Eb.SubscriberPlanStarts.Value.ToShortDateString())}{(Eb.SubscriberPlanEnds == null ? "" : " to " + Eb.SubscriberPlanEnds.Value.ToShortDateString())}";
                    // Uses the dates set by GetDependentDates. The result is "" when no dependent
                    // plan start or end was found, including when there is no dependent at all.
                    Eb.DependentPlanDateRange = $"{(Eb.DependentPlanStarts == null ? "" : Eb.DependentPlanStarts.Value.ToShortDateString())}{(Eb.DependentPlanEnds == null ? "" : " to " + Eb.DependentPlanEnds.Value.ToShortDateString())}";

                    // msgs1 is a scratch list reused for every summary below. Each section must
                    // clear it first, or text from the previous section carries over.
                    List<string> msgs1 = new List<string>();

                    // The ID lines open the active coverage text, subscriber first and dependent
                    // second. They are added with a plain Add, so no duplicate check applies to
                    // them.
                    if (Eb.SubscriberIDs.Length > 0)
                    {
                        msgs1.Add(Eb.SubscriberIDs);
                    }

                    // The dependent ID block is added only when it is non-empty, so a response
                    // without a dependent adds no blank line.
                    if (Eb.DependentIDs.Length > 0)
                    {
                        msgs1.Add(Eb.DependentIDs);
                    }

                    // Only rows whose service type description is exactly "Health Benefit Plan
                    // Coverage" feed the general active coverage text. Chiropractic and other rows
                    // are left to their own sections.
                    foreach(var f in fn1.Where(n => n.ServiceType == "Health Benefit Plan Coverage"))
                    {
                        // AddToList with a list checks each remark against everything already in
                        // msgs1. A remark that also appears under the ID lines or in another
                        // accumulator is shown only once.
                        AddToList(msgs1, f.Remarks);
                    }

                    // The fn19, fn2 and fn3 rows contribute in that order after fn1, each filtered
                    // by the exact description "Health Benefit Plan Coverage". Any other spelling
                    // or case is not matched.
                    foreach (var f in fn19.Where(n => n.ServiceType == "Health Benefit Plan Coverage"))
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    foreach (var f in fn2.Where(n => n.ServiceType == "Health Benefit Plan Coverage"))
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    foreach (var f in fn3.Where(n => n.ServiceType == "Health Benefit Plan Coverage"))
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    // fn11 ("L") is read without a service type filter, because rows with no
                    // service type are stored under "".
                    foreach (var f in fn11)
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    if (Eb.SubscriberEligibilityStarts != null)
                    {
                        // The end date is appended only when it exists. For example, a start of
                        // 1/1 with no end prints "Eligibility: 1/1".
                        msgs1.Add("Eligibility: " + Eb.SubscriberEligibilityStarts.Value.ToShortDateString() + (Eb.SubscriberEligibilityEnds == null ? "" : " to " + Eb.SubscriberEligibilityEnds.Value.ToShortDateString()));
                    }

                    // The dependent eligibility line is also added with a plain Add. When the
                    // subscriber and dependent dates are identical, both "Eligibility: ..." lines
                    // appear.
                    if (Eb.DependentEligibilityStarts != null)
                    {
                        msgs1.Add("Eligibility: " + Eb.DependentEligibilityStarts.Value.ToShortDateString() + (Eb.DependentEligibilityEnds == null ? "" : " to " + Eb.DependentEligibilityEnds.Value.ToShortDateString()));
                    }

                    // fn17 is read with no service type filter, so the "PCP" entity lines from "U"
                    // benefits close the active coverage text, after the eligibility dates.
                    foreach (var f in fn17)
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    /* Active Coverage */
                    Eb.ActiveCoverage = msgs1.AddLineFeed();                    

                    /* OOP */
                    if (fn5.Count > 0)
                    {
                        // Each matching row overwrites the same Eb field, so when several rows
                        // share network and level flags (for example across service types when
                        // serviceType is not "PT") the last one wins. Rows with neither network
                        // flag are skipped.
                        foreach (var f in GetFinancials(fn5, serviceType == "PT" ? "Medical Care" : ""))
                        {
                            // The branches are tried in this order: in-network individual,
                            // in-network family, out-of-network individual, out-of-network family.
                            // A row with a network but no level, for example from a "G" line with
                            // network "Y" and no coverage level, matches none of them and is
                            // skipped.
                            if (f.InNet && f.Ind)
                            {
                                // Amount.Value is read only when a total was received. A "G" row
                                // that only got Used ("24") leaves the yearly text unset.
                                if (f.Amount != null)
                                {
                                    // The "c" format follows the current culture. Under a US
                                    // culture an Amount of 3000 gives "$3,000.00 per Service
                                    // Year".
                                    Eb.OopInIndYear = f.Amount.Value.ToString("c") + " per Service Year";
                                }
                                if (f.Remaining != null)
                                {
                                    // A Remaining value from a "29" line takes priority. The
                                    // Amount minus Used calculation below runs only when no
                                    // Remaining was received.
                                    Eb.OopInIndRemain = f.Remaining.Value.ToString("c") + " Remaining";
                                }
                                else if (f.Amount != null && f.Used != null)
                                {
                                    // The remaining amount is worked out from the total. For
                                    // example, a $3,000.00 limit with $1,250.00 used prints
                                    // "$1,750.00 Remaining". A negative result is printed as the
                                    // "c" format gives it.
                                    Eb.OopInIndRemain = (f.Amount.Value - f.Used.Value).ToString("c") + " Remaining";
                                }

                                if (f.Remarks.Count > 0)
                                {
                                    // The remarks go on a new line only when something is already
                                    // there. This stops the text from starting with a blank line
                                    // when neither Remaining nor Used was known.
                                    Eb.OopInIndRemain += (Eb.OopInIndRemain.Length > 0 ? Formatting.Lf + f.Remarks.AddLineFeed() : f.Remarks.AddLineFeed());
                                }
                            }
                            else if (f.InNet && f.Fam)
                            {
                                // Same rules as the individual row, but they fill OopInFamYear and
                                // OopInFamRemain. Since the field is overwritten, the last
                                // matching family row in the list decides the result.
                                if (f.Amount != null)
                                {
                                    Eb.OopInFamYear = f.Amount.Value.ToString("c") + " per Service Year";
                                }
                                if (f.Remaining != null)
                                {
                                    Eb.OopInFamRemain = f.Remaining.Value.ToString("c") + " Remaining";
                                }
                                else if (f.Amount != null && f.Used != null)
                                {
                                    Eb.OopInFamRemain = (f.Amount.Value - f.Used.Value).ToString("c") + " Remaining";
                                }

                                if (f.Remarks.Count > 0)
                                {
                                    Eb.OopInFamRemain += (Eb.OopInFamRemain.Length > 0 ? Formatting.Lf + f.Remarks.AddLineFeed() : f.Remarks.AddLineFeed());
                                }
                            }
                            else if (f.OutNet && f.Ind)
                            {
                                // Out-of-network rows repeat the in-network steps and fill the
                                // OopOut fields. A row that came from a "U" network line feeds
                                // both the in-network and out-of-network fields with the same
                                // values.
                                if (f.Amount != null)
                                {
                                    Eb.OopOutIndYear = f.Amount.Value.ToString("c") + " per Service Year";
                                }
                                if (f.Remaining != null)
                                {
                                    Eb.OopOutIndRemain = f.Remaining.Value.ToString("c") + " Remaining";
                                }
                                else if (f.Amount != null && f.Used != null)
                                {
                                    Eb.OopOutIndRemain = (f.Amount.Value - f.Used.Value).ToString("c") + " Remaining";
                                }

                                if (f.Remarks.Count > 0)
                                {
                                    Eb.OopOutIndRemain += (Eb.OopOutIndRemain.Length > 0 ? Formatting.Lf + f.Remarks.AddLineFeed() : f.Remarks.AddLineFeed());
                                }
                            }
                            else if (f.OutNet && f.Fam)
                            {
                                if (f.Amount != null)
                                {
                                    Eb.OopOutFamYear = f.Amount.Value.ToString("c") + " per Service Year";
                                }
                                if (f.Remaining != null)
                                {
                                    Eb.OopOutFamRemain = f.Remaining.Value.ToString("c") + " Remaining";
                                }
                                else if (f.Amount != null && f.Used != null)
                                {
                                    Eb.OopOutFamRemain = (f.Amount.Value - f.Used.Value).ToString("c") + " Remaining";
                                }

                                if (f.Remarks.Count > 0)
                                {
                                    Eb.OopOutFamRemain += (Eb.OopOutFamRemain.Length > 0 ? Formatting.Lf + f.Remarks.AddLineFeed() : f.Remarks.AddLineFeed());
                                }
                            }
                        }
                    }

                    /* Deductibles */
                    if (fn6.Count > 0)
                    {
                        // In PT mode only "Medical Care" rows count. Otherwise rows from every
                        // service type are visited, and the last row for each network and level
                        // pair decides the text in its fields.
                        foreach (var f in GetFinancials(fn6, serviceType == "PT" ? "Medical Care" : ""))
                        {
                            if (f.InNet && f.Ind)
                            {
                                // Clears the text left by the previous summary or row before
                                // building this field.
                                msgs1.Clear();
                                // After this step msgs1 holds only the yearly line, or nothing if
                                // no total arrived. That content becomes the Year field in the
                                // branches below.
                                if(f.Amount != null)
                                {
                                    msgs1.Add(f.Amount.Value.ToString("c") + " per Service Year");
                                }

                                if(f.Remaining != null)
                                {
                                    // The "per Service Year" text is written before msgs1 is
                                    // cleared and reused for the remaining line. Swapping the
                                    // order would lose the yearly amount.
                                    Eb.DeductibleInIndYear = msgs1.AddLineFeed();
                                    msgs1.Clear();
                                    // The remarks are placed after the Remaining line, so they
                                    // land in the Remain field rather than the Year field. For
                                    // example, Amount 500 and Remaining 200 give Year "$500.00 per
                                    // Service Year" and Remain "$200.00 Remaining" followed by the
                                    // remarks.
                                    msgs1.Add(f.Remaining.Value.ToString("c") + " Remaining");
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInIndRemain = msgs1.AddLineFeed();
                                }
                                else if(f.Used != null)
                                {
                                    Eb.DeductibleInIndYear = msgs1.AddLineFeed();
                                    msgs1.Clear();

                                    if(f.Amount != null)
                                    {
                                        // Shows the remaining amount when the total is known. For
                                        // example, $500.00 with $120.00 used gives "$380.00
                                        // Remaining". Without a total, only the used amount is
                                        // shown.
                                        msgs1.Add((f.Amount.Value - f.Used.Value).ToString("c") + " Remaining");
                                    }
                                    else
                                    {
                                        // A "24" line with no total leads to this case. A row with
                                        // Used 120 then shows "$120.00 Used" instead of a
                                        // remaining amount.
                                        msgs1.Add(f.Used.Value.ToString("c") + " Used");
                                    }
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInIndRemain = msgs1.AddLineFeed();
                                }
                                else
                                {
                                    // With neither Remaining nor Used, the remarks go into the
                                    // yearly field and the remaining field is left untouched.
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInIndYear = msgs1.AddLineFeed();
                                }
                            }
                            else if (f.InNet && f.Fam)
                            {
                                // The family branch and both out-of-network branches below repeat
                                // the in-network individual steps exactly, each writing its own
                                // Year and Remain pair of Deductible fields.
                                msgs1.Clear();

                                if (f.Amount != null)
                                {
                                    msgs1.Add(f.Amount.Value.ToString("c") + " per Service Year");
                                }

                                if (f.Remaining != null)
                                {
                                    Eb.DeductibleInFamYear = msgs1.AddLineFeed();
                                    msgs1.Clear();
                                    msgs1.Add(f.Remaining.Value.ToString("c") + " Remaining");
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInFamRemain = msgs1.AddLineFeed();
                                }
                                else if (f.Used != null)
                                {
                                    Eb.DeductibleInFamYear = msgs1.AddLineFeed();
                                    msgs1.Clear();

                                    if (f.Amount != null)
                                    {
                                        msgs1.Add((f.Amount.Value - f.Used.Value).ToString("c") + " Remaining");
                                    }
                                    else
                                    {
                                        msgs1.Add(f.Used.Value.ToString("c") + " Used");
                                    }
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInFamRemain = msgs1.AddLineFeed();
                                }
                                else
                                {
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleInFamYear = msgs1.AddLineFeed();
                                }
                            }
                            else if (f.OutNet && f.Ind)
                            {
                                msgs1.Clear();

                                if (f.Amount != null)
                                {
                                    msgs1.Add(f.Amount.Value.ToString("c") + " per Service Year");
                                }

                                if (f.Remaining != null)
                                {
                                    Eb.DeductibleOutIndYear = msgs1.AddLineFeed();
                                    msgs1.Clear();
                                    msgs1.Add(f.Remaining.Value.ToString("c") + " Remaining");
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutIndRemain = msgs1.AddLineFeed();
                                }
                                else if (f.Used != null)
                                {
                                    Eb.DeductibleOutIndYear = msgs1.AddLineFeed();
                                    msgs1.Clear();

                                    if (f.Amount != null)
                                    {
                                        msgs1.Add((f.Amount.Value - f.Used.Value).ToString("c") + " Remaining");
                                    }
                                    else
                                    {
                                        msgs1.Add(f.Used.Value.ToString("c") + " Used");
                                    }
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutIndRemain = msgs1.AddLineFeed();
                                }
                                else
                                {
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutIndYear = msgs1.AddLineFeed();
                                }
                            }
                            else if (f.OutNet && f.Fam)
                            {
                                msgs1.Clear();

                                if (f.Amount != null)
                                {
                                    msgs1.Add(f.Amount.Value.ToString("c") + " per Service Year");
                                }

                                if (f.Remaining != null)
                                {
                                    Eb.DeductibleOutFamYear = msgs1.AddLineFeed();
                                    msgs1.Clear();
                                    msgs1.Add(f.Remaining.Value.ToString("c") + " Remaining");
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutFamRemain = msgs1.AddLineFeed();
                                }
                                else if (f.Used != null)
                                {
                                    Eb.DeductibleOutFamYear = msgs1.AddLineFeed();
                                    msgs1.Clear();

                                    if (f.Amount != null)
                                    {
                                        msgs1.Add((f.Amount.Value - f.Used.Value).ToString("c") + " Remaining");
                                    }
                                    else
                                    {
                                        msgs1.Add(f.Used.Value.ToString("c") + " Used");
                                    }
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutFamRemain = msgs1.AddLineFeed();
                                }
                                else
                                {
                                    AddToList(msgs1, f.Remarks);
                                    Eb.DeductibleOutFamYear = msgs1.AddLineFeed();
                                }
                            }
                        }
                    }

                    // Clears the deductible text so it does not run into the chiropractic coverage
                    // line.
                    msgs1.Clear();

                    /* Chiro Coverage */
                    foreach (var f in fn1.Where(n => n.ServiceType == "Chiropractic"))
                    {
                        AddToList(msgs1, f.Remarks);
                    }

                    // Takes only active coverage remarks whose service type description is exactly
                    // "Chiropractic".
                    Eb.ChiroCoverage = msgs1.AddCommas(true);

                    // msgs1 is not cleared before this loop. Each field below clears it itself,
                    // and only when it has a percentage to show, so rows without one leave msgs1
                    // as it was.
                    foreach (var f in fn7.Where(n => n.ServiceType == "Chiropractic"))
                    {
                        // A row never has both InNet and OutNet set, so each row updates at most
                        // one field. With several in-network rows, such as individual and family,
                        // the last one that has a percentage sets ChiroInNetCoins.
                        if (f.InNet)
                        {
                            if (f.Percentage != null)
                            {
                                msgs1.Clear();
                                // Percentages arrive as fractions. DisplayPerc turns 0.2 into
                                // "20%".
                                msgs1.Add(DisplayPerc(f.Percentage.Value));
                                // The remarks follow the percentage line. For example, a row with
                                // Percentage 0.2 and one remark gives "20%" and then that remark,
                                // joined by AddLineFeed.
                                AddToList(msgs1, f.Remarks);
                                Eb.ChiroInNetCoins = msgs1.AddLineFeed();
                            }
                        }
                        else if (f.OutNet)
                        {
                            if (f.Percentage != null)
                            {
                                msgs1.Clear();
                                msgs1.Add(DisplayPerc(f.Percentage.Value));
                                AddToList(msgs1, f.Remarks);
                                Eb.ChiroOutNetCoins = msgs1.AddLineFeed();
                            }
                        }
                    }

                    // Copay rows follow the coinsurance pattern but use Amount with DisplayAmount,
                    // and they write ChiroInNetCopay or ChiroOutNetCopay. They also clear msgs1
                    // only when they have an amount.
                    foreach (var f in fn8.Where(n => n.ServiceType == "Chiropractic"))
                    {
                        if (f.InNet)
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Clear();
                                msgs1.Add(DisplayAmount(f.Amount.Value));
                                AddToList(msgs1, f.Remarks);
                                Eb.ChiroInNetCopay = msgs1.AddLineFeed();
                            }
                        }
                        else if (f.OutNet)
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Clear();
                                msgs1.Add(DisplayAmount(f.Amount.Value));
                                AddToList(msgs1, f.Remarks);
                                Eb.ChiroOutNetCopay = msgs1.AddLineFeed();
                            }
                        }
                    }

                    // Clears coinsurance and copay text before limitations are gathered. Without
                    // this step, the last copay line would lead the ChiroLimitations text.
                    msgs1.Clear();

                    // All chiropractic limitation rows, in and out of network, go into one field,
                    // with a line for each part in order.
                    foreach (var f in fn9.Where(n => n.ServiceType == "Chiropractic"))
                    {
                        // Rows of every network and level are merged into one list. Amount lines
                        // use a plain Add, so two rows with the same total each add a line, while
                        // remarks are still deduplicated.
                        if (f.Amount != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                        }

                        if (f.Remaining != null)
                        {
                            msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                        }
                        else if (f.Amount != null && f.Used != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                        }

                        AddToList(msgs1, f.Remarks);
                    }
                    Eb.ChiroLimitations = msgs1.AddLineFeed();

                    // Clears the limitation text before the in-network not-covered lines are
                    // gathered.
                    msgs1.Clear();

                    // Only in-network rows are read here. Out-of-network rows go into their own
                    // field after the next Clear.
                    foreach (var f in fn10.Where(n => n.ServiceType == "Chiropractic" && n.InNet))
                    {
                        if (f.Amount != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                        }

                        // "I" rows never get Remaining from the parsing loop, so the remaining
                        // figure can only come from Amount minus Used.
                        if (f.Amount != null && f.Used != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                        }
                        AddToList(msgs1, f.Remarks);
                    }
                    Eb.ChiroInNetNotCovered = msgs1.AddLineFeed();

                    // Keeps in-network and out-of-network not-covered text in separate fields.
                    msgs1.Clear();

                    foreach (var f in fn10.Where(n => n.ServiceType == "Chiropractic" && n.OutNet))
                    {
                        if (f.Amount != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                        }

                        if (f.Amount != null && f.Used != null)
                        {
                            msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                        }

                        AddToList(msgs1, f.Remarks);
                    }
                    Eb.ChiroOutNetNotCovered = msgs1.AddLineFeed();

                    /* Diagnostics Section */
                    foreach (var s in Constants.Diagnostics)
                    {
                        // Each diagnostic service type starts from an empty msgs1. Text from the
                        // previous type, or from the chiropractic section on the first pass, is
                        // dropped before the coverage remarks are collected. Types are processed
                        // in the order Constants.Diagnostics yields them.
                        msgs1.Clear();
                        // Rows are matched by exact description, so a type that is missing from
                        // the response adds nothing to any diagnostic field.
                        foreach (var f in fn1.Where(n => n.ServiceType == s))
                        {
                            AddToList(msgs1, f.Remarks);
                        }

                        // A type without coverage remarks adds no entry at all, not even an empty
                        // "Name: " line.
                        if (msgs1.Count > 0)
                        {
                            // Each service type adds its own "Name: ..." line, with a line feed
                            // placed only between entries. For example: "X-Ray: Active" then Lf
                            // then "Lab: Active".
                            Eb.DiagnosticCoverage += (Eb.DiagnosticCoverage.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddCommas(true);
                        }

                        // Coinsurance entries are appended row by row. A type with both in-network
                        // individual and family rows therefore adds two "Name: " entries to
                        // DiagnosticInNetCoins.
                        foreach (var f in fn7.Where(n => n.ServiceType == s))
                        {
                            if (f.InNet)
                            {
                                if (f.Percentage != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayPerc(f.Percentage.Value));
                                    AddToList(msgs1, f.Remarks);
                                    // Always true here, because a percentage was just added. The
                                    // same holds for the copay check below.
                                    if (msgs1.Count > 0)
                                    {
                                        // Each entry has the service type as its prefix. A row
                                        // with Percentage 0.2 under "Lab" adds "Lab: 20%",
                                        // followed by any remarks on the following lines.
                                        Eb.DiagnosticInNetCoins += (Eb.DiagnosticInNetCoins.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                                    }
                                }
                            }
                            else if (f.OutNet)
                            {
                                if (f.Percentage != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayPerc(f.Percentage.Value));
                                    AddToList(msgs1, f.Remarks);
                                    if (msgs1.Count > 0)
                                    {
                                        Eb.DiagnosticOutNetCoins += (Eb.DiagnosticOutNetCoins.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                                    }
                                }
                            }
                        }

                        // Copay rows append "Name: " plus the DisplayAmount text in the same way.
                        // For example, an Amount of 25 under "Lab" adds "Lab: $25.00" under a US
                        // culture.
                        foreach (var f in fn8.Where(n => n.ServiceType == s))
                        {
                            if (f.InNet)
                            {
                                if (f.Amount != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayAmount(f.Amount.Value));
                                    AddToList(msgs1, f.Remarks);
                                    if (msgs1.Count > 0)
                                    {
                                        Eb.DiagnosticInNetCopay += (Eb.DiagnosticInNetCopay.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                                    }
                                }
                            }
                            else if (f.OutNet)
                            {
                                if (f.Amount != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayAmount(f.Amount.Value));
                                    AddToList(msgs1, f.Remarks);
                                    if (msgs1.Count > 0)
                                    {
                                        Eb.DiagnosticOutNetCopay += (Eb.DiagnosticOutNetCopay.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                                    }
                                }
                            }
                        }

                        // Clears copay text left in msgs1 so it does not enter the limitations
                        // line.
                        msgs1.Clear();

                        foreach (var f in fn9.Where(n => n.ServiceType == s))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }
                            else if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }

                            AddToList(msgs1, f.Remarks);
                        }

                        if (msgs1.Count > 0)
                        {
                            // All limitation rows of one type are joined into a single entry with
                            // one prefix. For example: "Lab: $500.00 per Service Year", then the
                            // Remaining line, then the remarks.
                            Eb.DiagnosticLimitations += (Eb.DiagnosticLimitations.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                        }

                        msgs1.Clear();

                        // Unlike the chiropractic NotCovered loops, these check Remaining first
                        // and fall back to Amount minus Used only when Remaining is absent.
                        foreach (var f in fn10.Where(n => n.ServiceType == s  && n.InNet))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }
                            else if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }
                            AddToList(msgs1, f.Remarks);
                        }
                        if (msgs1.Count > 0)
                        {
                            // As with the other diagnostic fields, an entry is added only when the
                            // type produced text, and a line feed separates it from earlier
                            // entries.
                            Eb.DiagnosticInNetNotCovered += (Eb.DiagnosticInNetNotCovered.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                        }

                        msgs1.Clear();

                        foreach (var f in fn10.Where(n => n.ServiceType == s  && n.OutNet))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }
                            else if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }

                            AddToList(msgs1, f.Remarks);
                        }
                        if (msgs1.Count > 0)
                        {
                            Eb.DiagnosticOutNetNotCovered += (Eb.DiagnosticOutNetNotCovered.Length > 0 ? Formatting.Lf : "") + s + ": " + msgs1.AddLineFeed();
                        }
                    }

                    /* PT Section */
                    if (serviceType == "PT")
                    {
                        // Clears the text left over from the last diagnostic type before the PT
                        // coverage text is built.
                        msgs1.Clear();
                        // "Medical Care" is the only service type the PT section reads. This
                        // matches the filter that PT mode applies to the out-of-pocket and
                        // deductible rows.
                        foreach (var f in fn1.Where(n => n.ServiceType == "Medical Care"))
                        {
                            AddToList(msgs1, f.Remarks);
                        }

                        // Remarks on "V" rows are shown as "Cannot Process ..." items in the PT
                        // coverage text, whatever their service type.
                        if(fn4.Count > 0)
                        {
                            // The duplicate check runs on the prefixed text, so "Cannot Process X"
                            // is added once even if several "V" rows carry the same remark X.
                            foreach(var f in fn4)
                            {
                                foreach(var s in f.Remarks)
                                {
                                    AddToList(msgs1, $"Cannot Process {s}");
                                }
                            }
                        }

                        Eb.PtCoverage = msgs1.AddCommas(true);

                        // As in the chiropractic section, msgs1 still holds the PT coverage text
                        // until a row with a percentage clears it. The last matching row per
                        // network sets each field.
                        foreach (var f in fn7.Where(n => n.ServiceType == "Medical Care"))
                        {
                            if (f.InNet)
                            {
                                if (f.Percentage != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayPerc(f.Percentage.Value));
                                    AddToList(msgs1, f.Remarks);
                                    Eb.PtInNetCoins = msgs1.AddLineFeed();
                                }
                            }
                            else if (f.OutNet)
                            {
                                if (f.Percentage != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayPerc(f.Percentage.Value));
                                    AddToList(msgs1, f.Remarks);
                                    Eb.PtOutNetCoins = msgs1.AddLineFeed();
                                }
                            }
                        }

                        foreach (var f in fn8.Where(n => n.ServiceType == "Medical Care"))
                        {
                            if (f.InNet)
                            {
                                if (f.Amount != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayAmount(f.Amount.Value));
                                    AddToList(msgs1, f.Remarks);
                                    Eb.PtInNetCopay = msgs1.AddLineFeed();
                                }
                            }
                            else if (f.OutNet)
                            {
                                if (f.Amount != null)
                                {
                                    msgs1.Clear();
                                    msgs1.Add(DisplayAmount(f.Amount.Value));
                                    AddToList(msgs1, f.Remarks);
                                    Eb.PtOutNetCopay = msgs1.AddLineFeed();
                                }
                            }
                        }

                        msgs1.Clear();

                        // Limitation rows of every network and level are combined into
                        // PtLimitations, each adding its total, remaining and remark lines in list
                        // order.
                        foreach (var f in fn9.Where(n => n.ServiceType == "Medical Care"))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }
                            else if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }

                            AddToList(msgs1, f.Remarks);
                        }
                        Eb.PtLimitations = msgs1.AddLineFeed();

                        // Clears the limitation text before the in-network not-covered lines are
                        // gathered.
                        msgs1.Clear();

                        foreach (var f in fn10.Where(n => n.ServiceType == "Medical Care" && n.InNet))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }
                            else if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }
                            AddToList(msgs1, f.Remarks);
                        }
                        Eb.PtInNetNotCovered = msgs1.AddLineFeed();

                        msgs1.Clear();

                        foreach (var f in fn10.Where(n => n.ServiceType == "Medical Care" && n.OutNet))
                        {
                            if (f.Amount != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value) + " per Service Year");
                            }

                            if (f.Remaining != null)
                            {
                                msgs1.Add(DisplayAmount(f.Remaining.Value) + " Remaining");
                            }

                            // This runs even when Remaining was set, so both remaining lines can
                            // appear. The other NotCovered loops use else-if and show only one.
                            if (f.Amount != null && f.Used != null)
                            {
                                msgs1.Add(DisplayAmount(f.Amount.Value - f.Used.Value) + " Remaining");
                            }

                            AddToList(msgs1, f.Remarks);
                        }
                        Eb.PtOutNetNotCovered = msgs1.AddLineFeed();
                    }
                }
            }

            // Reached after the using block has disposed the stream. Eb holds the object built for
            // the last benefit response, or its earlier value if there were none.
            return;
        }

        /* query determines what constitutes a duplicate entry */
        private List<Financial> GetFinancial(List<Financial> financials, EligibilityBenefitInformation inf, Lookup t)
        {
            // ls collects the rows the caller should update for this benefit line: normally one,
            // two for network "U", and none for network and level pairs that no branch handles.
            List<Financial> ls = new List<Financial>();

            // A null Lookup, used for "L" lines without service types, keys the row under an empty
            // service type. Those rows are only read back through the unfiltered fn11 loop in
            // Start.
            string serviceTypeDescription = "";

            // The key is the Lookup's Description, not its code. Two service types share a row
            // only when their descriptions match exactly, including case.
            if(t != null)
            {
                serviceTypeDescription = t.Description;
            }

            // This check must stay first. The later branches read inf.CoverageLevel.Code and
            // inf.InPlanNetwork.Code without null checks, so reordering them would throw when
            // either is null.
            if (inf.InPlanNetwork == null && inf.CoverageLevel == null)
            {
                // A row with no flags set is the slot for lines that carry neither a network nor a
                // coverage level.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && !n.Ind && !n.Fam);
                // A newly created row is appended to the accumulator. The caller then changes it
                // through the same reference, so the updates are kept in the list.
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription));
                    financials.AddRange(ls);
                }
                else
                {
                    // First() is used, so if a row appears more than once in the list, the
                    // earliest copy is returned.
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork == null && inf.CoverageLevel.Code == "IND")
            {
                // Level "IND" without a network gets an individual row with neither network flag.
                // The out-of-pocket and deductible summaries need a network flag, so they skip
                // this row.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, false, true, false));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork == null && inf.CoverageLevel.Code == "EMP")
            {
                // "EMP" without a network shares the no-flag row with lines that carry no level at
                // all. Its level description is added as a remark on that row.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && !n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, false, false, false));
                    // The list is new, so a plain Add cannot create a duplicate. The branch that
                    // reuses a row goes through AddToList to keep the text unique.
                    ls[0].Remarks.Add(inf.CoverageLevel.Description);
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                    AddToList(ls[0].Remarks, inf.CoverageLevel.Description);
                }
            }
            else if (inf.InPlanNetwork == null && inf.CoverageLevel.Code == "FAM")
            {
                // "FAM" without a network gets a family row with no network flag, which the
                // summaries that require a network flag also skip.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, false, false, true));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork == null && inf.CoverageLevel.Code == "ESP")
            {
                // "ESP" maps to the same family row as "FAM". Amounts from the two levels
                // therefore overwrite each other on one row.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, false, false, true));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork != null && inf.CoverageLevel == null)
            {
                // With a network and no level, "Y" selects the in-network row, "N" the
                // out-of-network row, "U" both, and any other code the no-flag row. None of these
                // rows carries Ind or Fam.
                if (inf.InPlanNetwork.Code == "Y")
                {
                    var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && !n.Ind && !n.Fam);
                    if (!x.Any())
                    {
                        // The constructor flags match what the query above looks for, in the order
                        // InNet, OutNet, Ind, Fam.
                        ls.Add(new Financial(serviceTypeDescription, true, false, false, false));
                        financials.AddRange(ls);
                    }
                    else
                    {
                        ls.Add(x.First());
                    }
                }
                else if (inf.InPlanNetwork.Code == "N")
                {
                    var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && !n.Ind && !n.Fam);
                    if (!x.Any())
                    {
                        ls.Add(new Financial(serviceTypeDescription, false, true, false, false));
                        financials.AddRange(ls);
                    }
                    else
                    {
                        ls.Add(x.First());
                    }
                }
                else if (inf.InPlanNetwork.Code == "U")
                {
                    var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && !n.Ind && !n.Fam);
                    if (!x.Any())
                    {
                        // Rows created here are only appended to financials by the AddRange below.
                        // Adding them earlier would make the second query find them.
                        ls.Add(new Financial(serviceTypeDescription, true, false, false, false));
                    }
                    else
                    {
                        ls.Add(x.First());
                    }

                    x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && !n.Ind && !n.Fam);
                    if (!x.Any())
                    {
                        ls.Add(new Financial(serviceTypeDescription, false, true, false, false));
                    }
                    else
                    {
                        ls.Add(x.First());
                    }

                    // AddRange also appends rows that were found, not created. Those already exist
                    // in financials, so a found row appears twice after this call. Any later loop
                    // over the list then visits it twice.
                    financials.AddRange(ls);
                }
                else
                {
                    // A network code other than "Y", "N" or "U" falls back to the same no-flag row
                    // used when neither field is present.
                    var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && !n.OutNet && !n.Ind && !n.Fam);
                    if (!x.Any())
                    {
                        ls.Add(new Financial(serviceTypeDescription, false, false, false, false));
                        financials.AddRange(ls);
                    }
                    else
                    {
                        ls.Add(x.First());
                    }
                }
            }
            else if (inf.InPlanNetwork.Code == "Y" && inf.CoverageLevel.Code == "IND")
            {
                // A network combined with "IND" or "FAM" selects rows that carry both a network
                // flag and a level flag. These are the only rows the out-of-pocket and deductible
                // summaries read.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, true, false, true, false));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork.Code == "Y" && inf.CoverageLevel.Code == "FAM")
            {
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, true, false, false, true));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork.Code == "N" && inf.CoverageLevel.Code == "IND")
            {
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, true, true, false));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork.Code == "N" && inf.CoverageLevel.Code == "FAM")
            {
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, true, false, true));
                    financials.AddRange(ls);
                }
                else
                {
                    ls.Add(x.First());
                }
            }
            else if (inf.InPlanNetwork.Code == "U" && inf.CoverageLevel.Code == "IND")
            {
                // "U" with "IND" returns both the in-network and out-of-network individual rows,
                // so an amount on the line is written to each of them.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, true, false, true, false));
                }
                else
                {
                    ls.Add(x.First());
                }

                x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && n.Ind && !n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, true, true, false));
                }
                else
                {
                    ls.Add(x.First());
                }

                financials.AddRange(ls);
            }
            else if (inf.InPlanNetwork.Code == "U" && inf.CoverageLevel.Code == "FAM")
            {
                // "U" with "FAM" does the same for the two family rows, and it also appends any
                // row it found, not created.
                var x = financials.Where(n => n.ServiceType == serviceTypeDescription && n.InNet && !n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, true, false, false, true));
                }
                else
                {
                    ls.Add(x.First());
                }

                x = financials.Where(n => n.ServiceType == serviceTypeDescription && !n.InNet && n.OutNet && !n.Ind && n.Fam);
                if (!x.Any())
                {
                    ls.Add(new Financial(serviceTypeDescription, false, true, false, true));
                }
                else
                {
                    ls.Add(x.First());
                }

                financials.AddRange(ls);
            }

            // An empty result is a normal outcome for combinations such as "Y" with "EMP" or "N"
            // with "ESP". Callers must check Count before writing to the list.
            return ls;
        }

        private List<Financial> GetFinancials(List<Financial> financials, string serviceType)
        {
            // An empty serviceType means no filter, and the accumulator itself is returned. A real
            // filter returns a new list that shares the same Financial objects.
            if (serviceType == "")
            {
                return financials;
            }

            // The comparison is exact, so in PT mode a row described as "medical care" in another
            // case is not selected.
            return financials.Where(x => x.ServiceType == serviceType).ToList();
        }

        private void GetSubscriberDates(EligibilityResponse eb, BenefitMember m)
        {
            // Explicit begin and end dates are taken first. Every fallback below fills a plan or
            // eligibility start only when it is still empty.
            if (m.PlanBeginDate != null)
            {
                eb.SubscriberPlanStarts = m.PlanBeginDate;
            }

            if (m.PlanEndDate != null)
            {
                eb.SubscriberPlanEnds = m.PlanEndDate;
            }

            // PlanDate only fills a missing plan start and never sets the end date.
            if (m.PlanDate != null)
            {
                if (eb.SubscriberPlanStarts == null)
                {
                    eb.SubscriberPlanStarts = m.PlanDate;
                }
            }

            if (m.EligibilityBeginDate != null)
            {
                eb.SubscriberEligibilityStarts = m.EligibilityBeginDate;
            }

            if (m.EligibilityEndDate != null)
            {
                eb.SubscriberEligibilityEnds = m.EligibilityEndDate;
            }

            if (m.EligibilityDate != null)
            {
                if (eb.SubscriberEligibilityStarts == null)
                {
                    eb.SubscriberEligibilityStarts = m.EligibilityDate;
                }
            }

            // A "291" range is used only if no plan start was found yet, and it then sets both
            // ends, replacing an end taken from PlanEndDate. Example: PlanEndDate 12/31, no begin
            // date and a range of 1/1 to 6/30 give 1/1 to 6/30.
            if (m.DateRanges != null)
            {
                foreach (var d in m.DateRanges)
                {
                    if (d.Qualifier == "291")
                    {
                        if (eb.SubscriberPlanStarts == null)
                        {
                            eb.SubscriberPlanStarts = d.BeginDate;
                            eb.SubscriberPlanEnds = d.EndDate;
                        }
                    }
                }
            }

            // Only qualifier "356" dates are used, and only to fill a missing eligibility start.
            // The eligibility end never comes from this list.
            if (m.Dates != null)
            {
                foreach (var d in m.Dates)
                {
                    if (d.Qualifier == "356")
                    {
                        if (eb.SubscriberEligibilityStarts == null)
                        {
                            eb.SubscriberEligibilityStarts = d.Date;
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Mirrors GetSubscriberDates step for step, with the same order and the same
        /// fill-only-when-empty rules, but writes the Dependent date fields.
        /// </summary>
        private void GetDependentDates(EligibilityResponse eb, BenefitMember m)
        {
            if (m.PlanBeginDate != null)
            {
                eb.DependentPlanStarts = m.PlanBeginDate;
            }

            if (m.PlanEndDate != null)
            {
                eb.DependentPlanEnds = m.PlanEndDate;
            }

            if (m.PlanDate != null)
            {
                if (eb.DependentPlanStarts == null)
                {
                    eb.DependentPlanStarts = m.PlanDate;
                }
            }

            if (m.EligibilityBeginDate != null)
            {
                eb.DependentEligibilityStarts = m.EligibilityBeginDate;
            }

            if (m.EligibilityEndDate != null)
            {
                eb.DependentEligibilityEnds = m.EligibilityEndDate;
            }

            if (m.EligibilityDate != null)
            {
                if (eb.DependentEligibilityStarts == null)
                {
                    eb.DependentEligibilityStarts = m.EligibilityDate;
                }
            }

            if (m.DateRanges != null)
            {
                foreach (var d in m.DateRanges)
                {
                    if (d.Qualifier == "291")
                    {
                        if (eb.DependentPlanStarts == null)
                        {
                            eb.DependentPlanStarts = d.BeginDate;
                            eb.DependentPlanEnds = d.EndDate;
                        }
                    }
                }
            }

            if (m.Dates != null)
            {
                foreach (var d in m.Dates)
                {
                    if (d.Qualifier == "356")
                    {
                        if (eb.DependentEligibilityStarts == null)
                        {
                            eb.DependentEligibilityStarts = d.Date;
                        }
                    }
                }
            }

            return;
        }

        private void GetSubscriberIDs(EligibilityResponse eb, BenefitMember m)
        {
            List<string> ls = new List<string>();

            if (m.Identifications != null)
            {
                foreach (var i in m.Identifications)
                {
                    // Each identification becomes "Description: Id". Two that differ only in case
                    // or surrounding spaces appear once.
                    AddToList(ls, string.Format("{0}: {1}", i.Description, i.Id));
                }
            }

            // SubscriberIDs is assigned even when there are no identifications. In that case
            // AddLineFeed receives an empty list.
            eb.SubscriberIDs = ls.AddLineFeed();
        }

        /// <summary>
        /// Mirrors GetSubscriberIDs but writes DependentIDs. It is only called when a dependent is
        /// present.
        /// </summary>
        private void GetDependentIDs(EligibilityResponse eb, BenefitMember m)
        {
            List<string> ls = new List<string>();

            if (m.Identifications != null)
            {
                foreach (var i in m.Identifications)
                {
                    AddToList(ls, string.Format("{0}: {1}", i.Description, i.Id));
                }
            }

            eb.DependentIDs = ls.AddLineFeed();
        }

        /// <summary>
        /// Copies messages without any that start with "Seq", skipping duplicates that differ only
        /// in case or surrounding spaces.
        /// </summary>
        private List<string> GetMessages(List<string> msgs)
        {
            List<string> ls = new List<string>();

            // Only the prefix is tested, case-sensitively and under the current culture. A message
            // with "Seq" elsewhere is kept, and msgs itself must not be null.
            foreach (var s in msgs.Where(n => !n.StartsWith("Seq")))
            {
                AddToList(ls, s);
            }

            return ls;
        }

        /// <summary>
        /// Same as the overload above. It also drops any message equal to exclude, ignoring case
        /// (not spaces), such as a message that only repeats the service type name.
        /// </summary>
        private List<string> GetMessages(List<string> msgs, string exclude)
        {
            List<string> ls = new List<string>();

            // Both sides are lowered with the current culture. exclude must not be null because it
            // is lowered for each message, and a message that equals it after trimming but not
            // before is still kept.
            foreach (var s in msgs.Where(n => !n.StartsWith("Seq") && n.ToLower() != exclude.ToLower()))
            {
                AddToList(ls, s);
            }

            return ls;
        }

        /// <summary>
        /// Builds one "type: First Last phone" line per entity. Only the first "TE" number is used.
        /// Without one, the line ends with spaces. ent.Name is dereferenced without a check.
        /// </summary>
        private List<string> GetEntities(string type, List<RelatedEntity> ents)
        {
            List<string> ls = new List<string>();
            // ents must not be null, because it is enumerated directly. The callers in Start check
            // RelatedEntities before calling.
            foreach (RelatedEntity ent in ents)
            {
                string phn = "";

                if (ent.Contacts != null)
                {
                    foreach (Contact con in ent.Contacts)
                    {
                        if (con.Numbers != null)
                        {
                            foreach (ContactNumber num in con.Numbers)
                            {
                                // Only "TE" numbers are considered. Other qualifiers on the same
                                // contact are skipped.
                                if (num.Qualifier == "TE")
                                {
                                    if (phn.Length == 0)
                                    {
                                        // If FormatPhone returns an empty string, the length check
                                        // stays open and a later "TE" number can still fill phn.
                                        phn = num.Number.FormatPhone(true);
                                    }
                                }
                            }
                        }
                    }
                }
                // A null first or last name is formatted as empty. For example, type "PCP", no
                // first name and last name "Lee" give "PCP:  Lee " followed by the phone text.
                ls.Add(string.Format("{0}: {1} {2} {3}", type, ent.Name.FirstName, ent.Name.LastName, phn));
            }

            return ls;
        }

        /// <summary>
        /// Adds value only if no existing entry matches it once both are trimmed and lower-cased.
        /// For example, " Active " is not added when "active" is already there. Assigning a new
        /// list to a null parameter is lost to the caller, so callers have to pass a real list.
        /// </summary>
        private void AddToList(List<string> list, string value)
        {
            if (list == null)
            {
                list = new List<string>();
            }

            foreach (string s in list)
            {
                // value must not be null because it is trimmed. Each call scans the whole list, so
                // building n entries costs about n squared comparisons.
                if (s.Trim().ToLower() == value.Trim().ToLower())
                {
                    return;
                }
            }

            // The value is stored as given, untrimmed and in its original case; only the
            // comparison normalises it.
            list.Add(value);
        }

        private void AddToList(List<string> list, List<string> values)
        {
            // A null values list adds nothing, so remark lists can be passed without checks. The
            // target list must be a real list, or the additions are lost.
            if (values == null)
            {
                return;
            }

            foreach (string s in values)
            {
                AddToList(list, s);
            }
        }

        /// <summary>
        /// Expects a fraction, so 1 shows as "100%". A value already given in percent, such as 20,
        /// would print "2000%".
        /// </summary>
        private string DisplayPerc(decimal value)
        {
            // Rounds to a whole percent using Math.Round's default banker's rounding. For example,
            // 0.125 becomes 12.5 and shows as "12%", while 0.135 becomes 13.5 and shows as "14%".
            return Math.Round(100 * value).ToString() + "%";
        }

        private string DisplayAmount(decimal value)
        {
            // The "c" format follows the current culture, so the currency symbol and separators
            // depend on the machine's settings.
            return value.ToString("c");
        }

        /// <summary>
        /// The dispose pattern with nothing to release. The disposing argument is not read, because
        /// the class owns no managed or unmanaged resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // There are no resources to release. Disposal only sets the flag, so calling
                // Dispose more than once does nothing further.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // This class declares no finalizer, so SuppressFinalize only matters for a derived
            // class that adds one.
            GC.SuppressFinalize(this);
        }
    }
}
