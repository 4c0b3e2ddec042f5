/*
 * Turns one portal's stored auto-accident answers into a readable accident summary for a patient.
 * The two-argument constructor loads the answers once through PortalBp.GetPortalAA and keeps the
 * patient ID. ReportHtml and ReportText then read answers by code through GetValue, drop empty or
 * placeholder answers with Good, and build one sentence per topic. ReportHtml returns a bold
 * heading plus a bullet list as DivFormat items, and includes every topic that has data.
 * ReportText returns line-feed separated text and leaves out some topics unless their section name
 * appears in a pipe-delimited settings string. AutoAccidentFields separately lists the answer
 * codes with display labels.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace NorroTra.Modules.Html
{

    /// <summary>
    /// Holds one set of accident answers in memory and formats it on demand; the report methods
    /// only read AaValues, so an instance can be asked for both reports in any order and
    /// repeatedly.
    /// </summary>
    public class AutoAccidentReport : IDisposable
    {
        /// <summary>
        /// Answers as code/value pairs, assigned only by the two-argument constructor, so
        /// ReportHtml, ReportText and GetValue need an instance built that way; AutoAccidentFields
        /// does not touch it.
        /// </summary>
        private readonly List<CodeAndValue> AaValues;
        /// <summary>
        /// Each code constant's value equals its own name; GetValue compares codes
        /// case-insensitively, so a stored code "accidentdate" still matches this constant.
        /// </summary>
        private const string AccidentDate = "AccidentDate";
        private const string AccidentTime = "AccidentTime";
        private const string AfterImpact = "AfterImpact";
        private const string Airbags = "Airbags";
        private const string City = "City";
        private const string Consciousness = "Consciousness";
        private const string Damage = "Damage";
        private const string GeneralDescription = "GeneralDescription";
        private const string HandPosition = "HandPosition";
        private const string HeadPosition = "HeadPosition";
        private const string HeadrestPosition = "HeadrestPosition";
        private const string HeadrestType = "HeadrestType";
        private const string Hospital = "Hospital";
        private const string HospitalImaging = "HospitalImaging";
        private const string HospitalMedicalEquipment = "HospitalMedicalEquipment";
        private const string HospitalMRI = "HospitalMRI";
        private const string HospitalMuscleRelaxers = "HospitalMuscleRelaxers";
        private const string HospitalName = "HospitalName";
        private const string HospitalOvernight = "HospitalOvernight";
        private const string HospitalPainMeds = "HospitalPainMeds";
        private const string HospitalStitches = "HospitalStitches";
        private const string HospitalTransport = "HospitalTransport";
        private const string HospitalXrays = "HospitalXrays";
        private const string Impact_Chest = "Impact_Chest";
        private const string Impact_Face = "Impact_Face";
        private const string Impact_Head = "Impact_Head";
        private const string Impact_Left_Foot = "Impact_Left_Foot";
        private const string Impact_Left_Hip = "Impact_Left_Hip";
        private const string Impact_Left_Knee = "Impact_Left_Knee";
        private const string Impact_Left_Shoulder = "Impact_Left_Shoulder";
        private const string Impact_Neck = "Impact_Neck";
        private const string Impact_Right_Foot = "Impact_Right_Foot";
        private const string Impact_Right_Hip = "Impact_Right_Hip";
        private const string Impact_Right_Knee = "Impact_Right_Knee";
        private const string Impact_Right_Shoulder = "Impact_Right_Shoulder";
        private const string NumVehicles = "NumVehicles";
        private const string OtherVehicleSpeed = "OtherVehicleSpeed";
        private const string OtherVehicleType = "OtherVehicleType";
        private const string OtherVehicleVelocity = "OtherVehicleVelocity";
        private const string PatientAwareness = "PatientAwareness";
        private const string PatientLocation = "PatientLocation";
        private const string PatientVehicleSpeed = "PatientVehicleSpeed";
        private const string PatientVehicleType = "PatientVehicleType";
        private const string PatientVehicleVelocity = "PatientVehicleVelocity";
        private const string SeatbeltResult = "SeatbeltResult";
        private const string SeatbeltType = "SeatbeltType";
        private const string State = "State";
        private const string Street = "Street";
        private const string TorsoPosition = "TorsoPosition";
        private const string VehicleDamage = "VehicleDamage";
        private const string VehicleDents = "VehicleDents";
        private const string VehicleDoors = "VehicleDoors";
        private const string WeatherCondition = "WeatherCondition";

        /// <summary>
        /// Get-only, so it can be set only in a constructor; it is read solely by MyPatient, which
        /// supplies the pronoun in GetSeatbeltResult.
        /// </summary>
        private int PatientID { get; }
        /// <summary>
        /// Leaves AaValues null and PatientID zero; only AutoAccidentFields, which uses no instance
        /// state, works on an instance built this way.
        /// </summary>
        public AutoAccidentReport()
        {
        }

        /// <summary>
        /// The portal ID selects which answer set is loaded, while the patient ID is only stored
        /// for later pronoun lookups; the PortalBp is disposed when the using block ends, after the
        /// list has been fetched.
        /// </summary>
        public AutoAccidentReport(int portalId, int patientId)
        {
            PatientID = patientId;
            // The connection string comes from the current user in Constants.TheUser, so that user
            // must be set before a report object is built.
            using (PortalBp pbp = new PortalBp(Constants.TheUser.ConnectionString))
            {
                AaValues = pbp.GetPortalAA(portalId);
            }
        }

        /// <summary>
        /// These three properties are evaluated on every read, so each use of MyPatient calls
        /// GetMyPatient again with the stored PatientID.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private IPatientData MyPatient => MyLoc.GetMyPatient(PatientID);

        /// <summary>
        /// Each entry is "code|label" with the code from the constants above; City, State, Street
        /// and Hospital are the four entries with no pipe and so no label part. A new list is built
        /// on every call, in an order that groups the fields by topic rather than by constant
        /// order.
        /// </summary>
        public List<string> AutoAccidentFields()
        {
            return new List<string>
            {
                $"{AccidentDate}|Accident Date",
                $"{AccidentTime}|Accident Time",
                $"{City}",
                $"{State}",
                $"{Street}",
                $"{NumVehicles}|Number of Vehicles",
                $"{GeneralDescription}|General Description of Accident",
                $"{WeatherCondition}|Weather Conditions",
                $"{AfterImpact}|After Impact",
                $"{Airbags}|Airbags Deployed",
                $"{Consciousness}|Loss of Consciousness",
                $"{PatientAwareness}|Aware of Impending Collision",
                $"{PatientLocation}|Patient's Location in Vehicle",
                $"{PatientVehicleSpeed}|Patient's Vehicle Speed",
                $"{PatientVehicleType}|Patient's Vehicle Type",
                $"{PatientVehicleVelocity}|Patient's Vehicle Velocity",
                $"{OtherVehicleSpeed}|Other Vehicle's Speed",
                $"{OtherVehicleType}|Other Vehicle Type",
                $"{OtherVehicleVelocity}|Other Vehicle's Velocity",
                $"{HandPosition}|Hand Position",
                $"{HeadPosition}|Head Position",
                $"{HeadrestPosition}|Headrest Postion",
                $"{HeadrestType}|Headrest Type",
                $"{SeatbeltType}|Seatbelt Type",
                $"{SeatbeltResult}|Seatbelt Result",
                $"{TorsoPosition}|Torso Position",
                $"{VehicleDamage}|Vehicle Damage",
                $"{VehicleDents}|Vehicle Dents",
                $"{VehicleDoors}|Vehicle Doors",
                $"{Impact_Face}|Impact w/ Face",
                $"{Impact_Head}|Impact w/ Head",
                $"{Impact_Neck}|Impact w/ Neck",
                $"{Impact_Chest}|Impact w/ Chest",
                $"{Impact_Left_Shoulder}|Impact w/ Left Shoulder",
                $"{Impact_Right_Shoulder}|Impact w/ Right Shoulder",
                $"{Impact_Left_Hip}|Impact w/ Left Hip",
                $"{Impact_Right_Hip}|Impact w/ Right Hip",
                $"{Impact_Left_Knee}|Impact w/ Left Knee",
                $"{Impact_Right_Knee}|Impact w/ Right Knee",
                $"{Impact_Left_Foot}|Impact w/ Left Foot",
                $"{Impact_Right_Foot}|Impact w/ Right Foot",
                $"{Damage}|Estimated Cost of Damage ($)",
                $"{Hospital}",
                $"{HospitalName}|Hospital Name",
                $"{HospitalTransport}|Hospital Transport",
                $"{HospitalOvernight}|Hospital Overnight",
                $"{HospitalMedicalEquipment}|Hospital Medical Equipment",
                $"{HospitalXrays}|Hospital Xrays",
                $"{HospitalMRI}|Hospital MRI",
                $"{HospitalImaging}|Hospital Imaging",
                $"{HospitalMuscleRelaxers}|Hospital Muscle Relaxers",
                $"{HospitalPainMeds}|Hospital Pain Medication",
                $"{HospitalStitches}|Hospital Stitches"
            };
        }

        /// <summary>
        /// Lowercases both the stored code and the requested code before comparing, and takes the
        /// first match if a code is stored more than once. When nothing matches it returns an empty
        /// string rather than null, which is why callers can call ToLower or Length on the result
        /// without checking.
        /// </summary>
        private string GetValue(string code)
        {
            IEnumerable<CodeAndValue> aa = AaValues.Where(x => x.Code.ToLower() == code.ToLower());
            if (aa.Any())
            {
                return aa.First().Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Walks the rows in table order and returns the first value whose code starts with the
        /// given code, ignoring case, skipping rows with an empty value. Because it matches on a
        /// prefix, asking for "Hospital" also accepts a row coded "HospitalName" if that row comes
        /// first with a value.
        /// </summary>
        private string GetValueForSection(DataTable dt, string code)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RCode().ToLower().StartsWith(code.ToLower()) && dr.RValue().Length > 0) { return dr.RValue(); }
            }
            return "";
        }

        /// <summary>
        /// Returns an empty string when the answer has no comma at all. Otherwise it takes the list
        /// that RemoveCommas gives, keeps every element after the first one, and joins those back
        /// together with AddCommas.
        /// </summary>
        private string GetNoteFromAnswer(string value)
        {
            if (!value.Contains(","))
            {
                return "";
            }
            List<string> words = value.RemoveCommas(false);
            List<string> notes = new List<string>();
            for (int i = 1; i < words.Count; i++)
            {
                notes.Add(words[i]);
            }
            return notes.AddCommas(false);
        }

        /// <summary>
        /// Case-insensitive "no" gives false and "yes" gives true, both with an empty note. Any
        /// other text gives true and is passed back whole as the note, so "Ibuprofen" counts as a
        /// yes with note "Ibuprofen". The note is cleared first so a value left over from an
        /// earlier call never survives.
        /// </summary>
        private bool Answer(string value, ref string note)
        {
            // Reset before any branch so every path leaves note in a known state.
            note = "";
            if (value.ToLower() == "no")
            {
                return false;
            }
            if (value.ToLower() == "yes")
            {
                return true;
            }
            note = value;
            return true;
        }

        /// <summary>
        /// Rejects null, empty, "-1" and, ignoring case, "other", "nothing" and "none"; everything
        /// else counts as a usable answer. The null test comes first so ToLower is never called on
        /// null. "0" passes, which is why the damage-cost checks test for it separately.
        /// </summary>
        private bool Good(string value)
        {
            if (value == null || value.Length == 0 || value.ToLower() == "other" || value == "-1" || value.ToLower() == "nothing" || value.ToLower() == "none")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Case-insensitive membership test, used to see whether a section name from the settings
        /// string was requested.
        /// </summary>
        private bool Exists(List<string> values, string value)
        {
            return values.Where(x => x.ToLower() == value.ToLower()).Any();
        }

        /// <summary>
        /// Returns an empty list when no answers were loaded. Otherwise it gathers one line per
        /// topic into data and wraps them in a bold heading and a bullet list. Because the
        /// vehicle-damage step always adds a line, data is never empty past the first check, so a
        /// loaded instance always returns exactly two DivFormat items.
        /// </summary>
        public List<DivFormat> ReportHtml()
        {
            if (AaValues.Count == 0) { return new List<DivFormat>(); }
            List<string> data = new List<string>();
            // Reused only for the hospital imaging bullets, which is why it is cleared before that
            // block.
            List<string> bullets = new List<string>();


            List<DivFormat> output = new List<DivFormat>();
            string value = GetValue(AccidentDate);
            string temp = GetValue(AccidentTime);
            // Only the date decides whether the line is written; the time is inserted exactly as
            // GetValue returned it, possibly empty.
            if (Good(value))
            {
                data.Add("Date and Time: " + value + " at " + temp);
            }
            value = GetValue(City);
            temp = GetValue(State);
            string temp2 = GetValue(Street);
            // City alone decides whether the line appears; State and Street are inserted
            // unchecked, so "Austin", "TX" and "Main St" give "Location: Austin, TX - Main St".
            if (Good(value))
            {
                data.Add("Location: " + value + ", " + temp + " - " + temp2);
            }
            value = GetValue(GeneralDescription);
            temp = GetValue(AfterImpact);
            if (Good(value))
            {
                // AfterImpact is appended here with " then " and is also reported on its own line
                // further down, so the same answer can show up twice.
                data.Add("Description: " + value.ToLower() + (Good(temp) ? " then " + temp.ToLower() : ""));
            }
            value = GetValue(WeatherCondition);
            if (Good(value))
            {
                data.Add("Weather Conditions: " + value.ToLower());
            }
            value = GetValue(PatientVehicleType);
            temp = GetValue(PatientVehicleVelocity);
            temp2 = GetValue(PatientVehicleSpeed);
            if (Good(value))
            {
                // Type, velocity and speed are each included only when Good. Type "Sedan",
                // velocity "Moving" and speed "35" give "Patient's Vehicle: sedan, moving,
                // travelling 35 mph"; the speed is not lowercased.
                data.Add("Patient's Vehicle: " + value.ToLower() + (Good(temp) ? ", " + temp.ToLower() : "") + (Good(temp2) ? ", travelling " + temp2 + " mph" : ""));
            }
            value = GetValue(OtherVehicleType);
            temp = GetValue(OtherVehicleVelocity);
            temp2 = GetValue(OtherVehicleSpeed);
            if (Good(value))
            {
                data.Add("Other Vehicle: " + value.ToLower() + (Good(temp) ? ", " + temp.ToLower() : "") + (Good(temp2) ? ", travelling " + temp2 + " mph" : ""));
            }
            value = GetValue(PatientAwareness);
            temp = GetValue(PatientLocation);
            if (Good(value))
            {
                // Strips the "No - " and "Yes - " prefixes, which are matched case-sensitively,
                // then lowercases. For example, "Yes - Braced for impact" becomes "braced for
                // impact". Good ran before the strip, on the full answer.
                value = value.Replace("No - ", "").Replace("Yes - ", "").ToLower();
                if (Good(temp))
                {
                    // The seating location is inserted with its stored casing here, while
                    // ReportText lowercases it.
                    data.Add("Before Impact: patient seated in the " + temp + " and " + value);
                }
                else
                {
                    data.Add("Before Impact: patient was " + value);
                }
            }
            value = GetValue(AfterImpact);
            temp = GetValue(Airbags);
            temp2 = GetValue(SeatbeltResult);
            string temp3 = GetValue(SeatbeltType);
            if (Good(value))
            {
                data.Add("After Impact: patient's vehicle " + value.ToLower());
            }
            // Good has already dropped "none" and "other"; exact yes and no become fixed wording,
            // and any other text is shown as typed.
            if (Good(temp))
            {
                string result;
                if (temp.ToLower() == "yes") { result = "Airbags: deployed"; }
                else if (temp.ToLower() == "no") { result = "Airbags: did not deploy"; }
                else { result = "Airbags: " + temp; }
                data.Add(result);
            }
            // This uses raw Length rather than Good, so a placeholder such as "None" still
            // produces a seatbelt line. The ", " guard inside the switch always passes because
            // temp already starts with "Seatbelt: ". With type "Lap and shoulder" and result "Yes
            // Partially", the line reads "Seatbelt: Lap and shoulder, partially slipped out of
            // harness".
            if (temp3.Length > 0 || temp2.Length > 0)
            {
                temp = "Seatbelt: ";
                if (temp3.ToLower() == "no seatbelt")
                {
                    temp += "was not wearing a seatbelt";
                }
                else
                {
                    temp += temp3;
                }
                if (temp2.Length > 0)
                {
                    // Only the three exact lowercase result phrases add wording; any other result
                    // text adds nothing after the type.
                    switch (temp2.ToLower())
                    {
                        case "yes completely":
                            temp += (temp.Length > 0 ? ", " : "") + "completely slid out of harness";
                            break;

                        case "yes partially":
                            temp += (temp.Length > 0 ? ", " : "") + "partially slipped out of harness";
                            break;

                        case "no":
                            temp += (temp.Length > 0 ? ", " : "") + "remained secure in harness";
                            break;
                    }
                }
                data.Add(temp);

            }
            value = GetValue(VehicleDamage);
            temp = GetValue(VehicleDents);
            temp2 = GetValue(VehicleDoors);
            // Unlike the other topics, this always writes a line, falling back to "None".
            if (Good(value))
            {
                data.Add("Vehicle Damage: " + value.ToLower());
            }
            else
            {
                data.Add("Vehicle Damage: None");
            }
            if (Good(temp))
            {
                data.Add("Inward Dents on Vehicle: " + temp.ToLower());
            }
            if (Good(temp2))
            {
                data.Add("Doors Would Not Open: " + temp2.ToLower());
            }
            value = GetValue(Damage);
            // A Good value of "0" is still skipped here, but other zero spellings such as "0.00"
            // would be printed after the dollar sign as stored.
            if (Good(value) && value != "0")
            {
                data.Add("Estimated Cost of Damage: $" + value);
            }
            value = GetValue(HeadrestType);
            temp = GetValue(HeadrestPosition);
            temp2 = GetValue(HeadPosition);
            temp3 = GetValue(HandPosition);
            // The headrest, head, hand and torso answers are written with their stored casing.
            if (Good(value))
            {
                data.Add("Headrest Type: " + value);
            }
            if (Good(temp))
            {
                data.Add("Headrest Position: " + temp);
            }
            if (Good(temp2))
            {
                data.Add("Patient's Head Position: " + temp2);
            }
            if (Good(temp3))
            {
                data.Add("Patient's Hand Position: " + temp3);
            }
            value = GetValue(TorsoPosition);
            if (Good(value))
            {
                data.Add("Patient's Torso Position: " + value);
            }
            // Lowercased before Good, which compares case-insensitively anyway, so "None" is still
            // rejected. The text is passed through RemoveCommas and AddCommasWithAnd to build the
            // list of objects struck. The body parts are checked in a fixed head-to-feet order
            // that differs slightly from AutoAccidentFields.
            value = GetValue(Impact_Head).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Head made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Face).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Face made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Neck).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Neck made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Chest).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Chest made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Left_Shoulder).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Left Shoulder made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Right_Shoulder).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Right Shoulder made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Left_Hip).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Left Hip made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Right_Hip).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Right Hip made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Left_Knee).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Left Knee made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Right_Knee).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Right Knee made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Left_Foot).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Left Foot made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }
            value = GetValue(Impact_Right_Foot).ToLower();
            if (Good(value))
            {
                data.Add("Patient's Right Foot made impact with " + value.RemoveCommas(false).AddCommasWithAnd());
            }


            value = GetValue(Consciousness);
            if (Good(value))
            {
                // Only an exact "yes" counts as lost consciousness; any other Good answer,
                // including free text, is reported as remaining conscious.
                if (value.ToLower() == "yes")
                {
                    data.Add("Consciousness: Lost Consciousness after the accident");
                }
                else
                {
                    data.Add("Consciousness: remained conscious after the accident");
                }
            }

            value = GetValue(Hospital);
            // The hospital answer only has to start with "yes", so an answer with trailing text
            // still opens this block.
            if (Good(value) && value.ToLower().StartsWith("yes"))
            {
                string temp4 = "";
                List<string> subList = new List<string>();
                temp3 = "";
                // Text after "yes" is kept as a note once removing every "yes" leaves more than
                // one character. For example, "Yes walk-in" leaves " walk-in", and Substring(4)
                // then gives "walk-in".
                if (value.ToLower().Replace("yes", "").Length > 1)
                {
                    temp3 = value.Substring(4);
                }

                value = GetValue(HospitalName);
                temp = GetValue(HospitalTransport);
                temp2 = GetValue(HospitalOvernight);
                // Builds the hospital header from the name, the note and the transport. If neither
                // the name nor the transport is Good, temp4 stays empty, and then none of the
                // stay, imaging or care items below reach the report.
                if (Good(value))
                {
                    temp4 = "Hospital: " + value + (temp3.Length > 0 ? ", " + temp3 : "") + (Good(temp) ? ", " + temp.ToLower() : "");
                }
                else if (Good(temp))
                {
                    temp4 = "Hospital: " + (temp3.Length > 0 ? ", " + temp3 : "") + temp.ToLower();
                }

                // The stay is only added under a header; an exact "yes" means overnight, and any
                // other Good answer means treated and released.
                if (temp4.Length > 0 && Good(temp2))
                {
                    if (temp2.ToLower() == "yes")
                    {
                        subList.Add("Stay: the patient remained at the hospital overnight for observation");
                    }
                    else
                    {
                        subList.Add("Stay: the patient was treated and released");
                    }
                }

                // The imaging answers are tested with exact yes/no and raw Length, not Good, so an
                // answer like "none" is shown as "X-rays: none".
                bullets.Clear();
                value = GetValue(HospitalXrays);
                if (value.ToLower() == "no")
                {
                    bullets.Add("No X-rays were performed");
                }
                else if (value.ToLower() == "yes")
                {
                    bullets.Add("The patient received X-rays");
                }
                else if (value.Length > 0)
                {
                    bullets.Add("X-rays: " + value);
                }
                value = GetValue(HospitalMRI);
                if (value.ToLower() == "no")
                {
                    bullets.Add("An MRI was not performed");
                }
                else if (value.ToLower() == "yes")
                {
                    bullets.Add("The patient received an MRI");
                }
                else if (value.Length > 0)
                {
                    bullets.Add("MRI: " + value);
                }
                value = GetValue(HospitalImaging);
                // HospitalImaging has no separate "no" branch, so any text other than "yes",
                // including "no", is shown after "Other Imaging: ".
                if (value.ToLower() == "yes")
                {
                    bullets.Add("other imaging was performed");
                }
                else if (value.Length > 0)
                {
                    bullets.Add("Other Imaging: " + value);
                }
                if (bullets.Count > 0)
                {
                    // The imaging bullets become a single titled nested list item inside the
                    // hospital entry.
                    subList.Add(HtmlHelpers.GetBulletList("Imaging", bullets));
                }

                // These four answers are printed verbatim whenever they are non-empty, without
                // going through Good.
                value = GetValue(HospitalStitches);
                if (value.Length > 0)
                {
                    subList.Add("Stitches: " + value);
                }
                value = GetValue(HospitalPainMeds);
                if (value.Length > 0)
                {
                    subList.Add("Pain Medication: " + value);
                }
                value = GetValue(HospitalMuscleRelaxers);
                if (value.Length > 0)
                {
                    subList.Add("Muscle Relaxers: " + value);
                }
                value = GetValue(HospitalMedicalEquipment);
                if (value.Length > 0)
                {
                    subList.Add("Medical Equipment: " + value);
                }
                // AddBulletList receives temp4 by reference so it can fold the sub-items into the
                // hospital line before that line is added.
                if (temp4.Length > 0 && subList.Count > 0)
                {
                    HtmlHelpers.AddBulletList(ref temp4, subList);
                    data.Add(temp4);
                }
                else if (temp4.Length > 0)
                {
                    data.Add(temp4);
                }
            }


            // Labels the section in bold and turns the collected lines into a single bullet list.
            if (data.Count > 0)
            {
                output.Add(new DivFormat("bold", "Auto Accident Information"));
                output.Add(new DivFormat("text", HtmlHelpers.GetBulletList(data)));
            }

            return output;
        }

        /// <summary>
        /// Case-sensitive, array-based counterpart of Exists, using Enumerable.Contains.
        /// </summary>
        private bool exists(string[] values, string value)
        {
            return values.Contains(value);
        }

        /// <summary>
        /// The settings string is split into section names by RemovePipes, and Exists matches those
        /// names ignoring case. Date, time, road conditions, impact details, airbag/seatbelt
        /// details, vehicle damage, body impacts and consciousness appear only when their section
        /// is named. Location, description, damage cost, positions and hospital details are written
        /// whenever their answers are Good. Every line is followed by Formatting.Lf, and an empty
        /// string comes back when nothing qualifies.
        /// </summary>
        public string ReportText(string settings)
        {
            List<string> sections = settings.RemovePipes();
            List<string> data = new List<string>();
            List<string> bullets = new List<string>();

            string accDate = GetValue(AccidentDate);
            string accTime = GetValue(AccidentTime);
            // Both values and both sections give the combined sentence; otherwise the date alone,
            // then the time alone, is tried. With a Good date and time but only "Date of Crash"
            // requested, the result is "The crash occurred on" followed by the date.
            if (Good(accDate) && Good(accTime) && Exists(sections, "Date of Crash") && Exists(sections, "Time of Crash"))
            {
                data.Add("The crash occurred on " + accDate + " at approximately " + accTime);
            }
            else if (Good(accDate) && Exists(sections, "Date of Crash"))
            {
                data.Add("The crash occurred on " + accDate);
            }
            else if (Good(accTime) && Exists(sections, "Time of Crash"))
            {
                data.Add("The crash occurred at approximately " + accTime);
            }
            // From here on, accDate, accTime, accLoc and the accType variables are reused as
            // holders for whatever answers each block reads, whatever their names say.
            accDate = GetValue(City);
            accTime = GetValue(State);
            string accLoc = GetValue(Street);
            if (Good(accDate))
            {
                data.Add("Location of crash: " + accDate + ", " + accTime + " - " + accLoc);
            }
            accDate = GetValue(GeneralDescription);
            accTime = GetValue(AfterImpact);
            if (Good(accDate))
            {
                data.Add("Description: " + accDate.ToLower() + (Good(accTime) ? " then " + accTime.ToLower() : ""));
            }
            // The WeatherCondition answer is reported under the heading "Road Conditions".
            if (Exists(sections, "Road Conditions"))
            {
                accDate = GetValue(WeatherCondition);
                if (Good(accDate))
                {
                    data.Add("Road Conditions: " + accDate.ToLower());
                }
            }
            if (Exists(sections, "Impact Details"))
            {
                accDate = GetValue(PatientVehicleType);
                accTime = GetValue(PatientVehicleVelocity);
                accLoc = GetValue(PatientVehicleSpeed);
                if (Good(accDate))
                {
                    data.Add("Patient's Vehicle: " + accDate.ToLower() + (Good(accTime) ? ", " + accTime.ToLower() : "") + (Good(accLoc) ? ", travelling " + accLoc + " mph" : ""));
                }
                accDate = GetValue(OtherVehicleType);
                accTime = GetValue(OtherVehicleVelocity);
                accLoc = GetValue(OtherVehicleSpeed);
                if (Good(accDate))
                {
                    data.Add("Other Vehicle: " + accDate.ToLower() + (Good(accTime) ? ", " + accTime.ToLower() : "") + (Good(accLoc) ? ", travelling " + accLoc + " mph" : ""));
                }
                accDate = GetValue(PatientAwareness);
                accTime = GetValue(PatientLocation);
                if (Good(accDate))
                {
                    // Strips the same case-sensitive prefixes as ReportHtml. Unlike that method,
                    // the seating location is lowercased before it is inserted.
                    accDate = accDate.Replace("No - ", "").Replace("Yes - ", "").ToLower();
                    if (Good(accTime))
                    {
                        data.Add("Before Impact: patient seated in the " + accTime.ToLower() + " and " + accDate.ToLower());
                    }
                    else
                    {
                        data.Add("Before Impact: patient was " + accDate.ToLower());
                    }
                }
                accDate = GetValue(AfterImpact);
                if (Good(accDate))
                {
                    data.Add("After Impact: patient's vehicle " + accDate.ToLower());
                }
                accTime = GetValue(Airbags);
                accLoc = GetValue(SeatbeltResult);
                string accType = GetValue(SeatbeltType);
                // This check sits inside the "Impact Details" block, so airbag and seatbelt lines
                // need both section names to be requested.
                if (Exists(sections, "Airbag / Seatbelt Details"))
                {
                    if (Good(accTime))
                    {
                        string result;
                        if (accTime.ToLower() == "yes") { result = "Airbags: deployed"; }
                        else if (accTime.ToLower() == "no") { result = "Airbags: did not deploy"; }
                        else { result = "Airbags: " + accTime; /* in case some other text was typed in the note*/ }
                        data.Add(result);
                    }
                    // Type and result together give "Seatbelt (type): " followed by the
                    // GetSeatbeltResult sentence. A type alone gives just the type, and a result
                    // alone gives only the sentence. Unlike ReportHtml, Good filters both answers
                    // here.
                    if (Good(accType))
                    {
                        if (Good(accLoc))
                        {
                            data.Add("Seatbelt (" + accType + "): " + GetSeatbeltResult(accLoc));
                        }
                        else
                        {
                            data.Add("Seatbelt Type: " + accType);
                        }
                    }
                    else if (Good(accLoc))
                    {
                        data.Add(GetSeatbeltResult(accLoc));
                    }
                }
                
            }


            // Here the "Vehicle Damage: None" fallback is also gated by the section, so without it
            // no damage line appears at all.
            if (Exists(sections, "Vehicle Damage Location"))
            {
                accDate = GetValue(VehicleDamage);
                accTime = GetValue(VehicleDents);
                accLoc = GetValue(VehicleDoors);
                if (Good(accDate))
                {
                    data.Add("Vehicle Damage: " + accDate.ToLower());
                }
                else
                {
                    data.Add("Vehicle Damage: None");
                }
                if (Good(accTime))
                {
                    data.Add("Inward Dents on Vehicle: " + accTime.ToLower());
                }
                if (Good(accLoc))
                {
                    data.Add("Doors Would Not Open: " + accLoc.ToLower());
                }
            }
            // The damage cost and the headrest and body positions below are written regardless of
            // the requested sections.
            accDate = GetValue(Damage);
            if (Good(accDate) && accDate != "0")
            {
                data.Add("Estimated Cost of Damage: $" + accDate);
            }
            accDate = GetValue(HeadrestType);
            accTime = GetValue(HeadrestPosition);
            accLoc = GetValue(HeadPosition);
            string accType1 = GetValue(HandPosition);
            if (Good(accDate))
            {
                data.Add("Headrest Type: " + accDate);
            }
            if (Good(accTime))
            {
                data.Add("Headrest Position: " + accTime);
            }
            if (Good(accLoc))
            {
                data.Add("Patient's Head Position: " + accLoc);
            }
            if (Good(accType1))
            {
                data.Add("Patient's Hand Position: " + accType1);
            }
            accDate = GetValue(TorsoPosition);
            if (Good(accDate))
            {
                data.Add("Patient's Torso Position: " + accDate);
            }
            // Same impact sentences as ReportHtml, but with "the " placed before the list of
            // objects.
            if (Exists(sections, "Patient Movement on Impact"))
            {
                accDate = GetValue(Impact_Head).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Head made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Face).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Face made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Neck).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Neck made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Chest).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Chest made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Left_Shoulder).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Left Shoulder made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Right_Shoulder).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Right Shoulder made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Left_Hip).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Left Hip made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Right_Hip).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Right Hip made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Left_Knee).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Left Knee made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Right_Knee).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Right Knee made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Left_Foot).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Left Foot made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
                accDate = GetValue(Impact_Right_Foot).ToLower();
                if (Good(accDate))
                {
                    data.Add("Patient's Right Foot made impact with the " + accDate.RemoveCommas(false).AddCommasWithAnd());
                }
            }
            // The section name must match the settings entry letter for letter, apart from case.
            if (Exists(sections, "Loss of Consiousness"))
            {
                accDate = GetValue(Consciousness);
                if (Good(accDate))
                {
                    if (accDate.ToLower() == "yes")
                    {
                        data.Add("Consciousness: Lost Consciousness after the accident");
                    }
                    else
                    {
                        data.Add("Consciousness: remained conscious after the accident");
                    }
                }
            }
            accDate = GetValue(Hospital);
            // The hospital answer must be exactly "yes", ignoring case, which is stricter than the
            // StartsWith test in ReportHtml. "Yes walk-in" therefore produces no hospital lines
            // here.
            if (Good(accDate) && accDate.ToLower() == "yes")
            {
                accDate = GetValue(HospitalName);
                accTime = GetValue(HospitalTransport);
                accLoc = GetValue(HospitalOvernight);
                if (Good(accDate))
                {
                    // The name and transport are joined with " - " here rather than the comma
                    // ReportHtml uses.
                    data.Add("Hospital: " + accDate + (Good(accTime) ? " - " + accTime.ToLower() : ""));
                }
                else if (Good(accTime))
                {
                    data.Add("Hospital: " + accTime.ToLower());
                }

                // Unlike ReportHtml, the stay line does not depend on a hospital name or transport
                // having been written.
                if (Good(accLoc))
                {
                    if (accLoc.ToLower() == "yes")
                    {
                        data.Add("Stay: the patient remained at the hospital overnight for observation");
                    }
                    else
                    {
                        data.Add("Stay: the patient was treated and released");
                    }
                }
                // Only Answer's return value is used to pick the fixed item names. The notes it
                // writes into temp do not reach the text, so X-rays "yes" and MRI "no" give
                // "received X-rays".
                accDate = GetValue(HospitalXrays);
                accTime = GetValue(HospitalMRI);
                string temp;
                List<string> subList = new List<string>();
                temp = "";
                // Answer is true for any value other than an exact "no", including an empty one,
                // so an empty answer is skipped before Answer is called.
                if (accDate.Length > 0 && Answer(accDate, ref temp))
                {
                    subList.Add("X-rays");
                }
                if (accTime.Length > 0 && Answer(accTime, ref temp))
                {
                    subList.Add("an MRI");
                }
                if (subList.Count > 0)
                {
                    data.Add("Imaging: at the hospital the patient received " + subList.AddCommasWithAnd());
                }
                accDate = GetValue(HospitalStitches);
                accTime = GetValue(HospitalPainMeds);
                accLoc = GetValue(HospitalMuscleRelaxers);
                string accType = GetValue(HospitalMedicalEquipment);
                // A fresh list is used for the care items. Stitches, pain medication and muscle
                // relaxers use Answer, so free text such as "Ibuprofen" still counts as given.
                // Medical equipment uses Good and is listed by its own lowercased text.
                subList = new List<string>();
                temp = "";
                if (accDate.Length > 0 && Answer(accDate, ref temp))
                {
                    subList.Add("stitches");
                }
                if (accTime.Length > 0 && Answer(accTime, ref temp))
                {
                    subList.Add("pain medication");
                }
                if (accLoc.Length > 0 && Answer(accLoc, ref temp))
                {
                    subList.Add("muscle relaxers");
                }
                if (Good(accType))
                {
                    subList.Add(accType.ToLower());
                }
                if (subList.Count > 0)
                {
                    data.Add("Care: at the hospital the patient was given " + subList.AddCommasWithAnd());
                }



            }


            // Each line, including the last, is followed by Formatting.Lf.
            if (data.Count > 0)
            {
                string text = "";
                foreach (string item in data)
                {
                    text += item + Formatting.Lf;
                }
                return text;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Any answer starting with "yes", ignoring case, means the patient slid out of the
        /// seatbelt. "completely" is checked before "partially", so an answer containing both reads
        /// as completely. Every other answer, including "no", gives the remained-secured sentence.
        /// Each slid-out branch looks the patient up again through MyPatient to get the pronoun.
        /// </summary>
        private string GetSeatbeltResult(string input)
        {
            if (input.ToLower().StartsWith("yes"))
            {
                if (input.ToLower().Contains("completely"))
                {
                    return "The patient completely slid out of " + MyPatient.hisher + " seatbelt during the crash";
                }
                else if (input.ToLower().Contains("partially"))
                {
                    return "The patient partially slid out of " + MyPatient.hisher + " seatbelt during the crash";
                }
                else
                {
                    return "The patient slid out of " + MyPatient.hisher + " seatbelt during the crash";
                }
            }
            else
            {
                return "The patient remained secured by the seatbelt during the crash";
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Follows the usual IDisposable pattern: it calls Dispose(true) and then tells the garbage
        /// collector not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Read only by Dispose(bool); no other member checks it.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// The only work done is setting disposedValue once, so repeated calls have no further
        /// effect; derived classes can override this to release their own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        #endregion
    }
}
