/*
 * Wraps a ShiService built from the caller's UserAuth and turns each of its calls into a blocking
 * one that runs on the thread pool through Task.Run and waits on Result. Besides reading and
 * writing Shin records, it maps the raw integer fields of a Shin to item scores from 0 to 5, with
 * -1 for a value outside each table. GetShinScores folds those item scores into mobility,
 * alignment, pain and stability subtotals and a total, weighted by ExamType and Xray. A -1 in any
 * sum carries through CompositeScore as -1. Dispose disposes the wrapped service, so the instance
 * is not usable afterwards.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class ShiBp : IDisposable
    {
        /// <summary>
        /// The only state of the class; it is created in the constructor and disposed in
        /// Dispose(bool).
        /// </summary>
        private readonly ShiService svc;

        // Constructor accepting UserAuth
        public ShiBp(UserAuth auth)
        {
            this.svc = new ShiService(auth);
        }

        /// <summary>
        /// Passes def through unchanged, 0 when omitted, and returns whatever int the service
        /// returns.
        /// </summary>
        public int InsertShin(int PatientCaseID, DateTime VisitDate, int TreatProvID, int def = 0)
        {
            // Waiting on Result blocks the calling thread until the service call finishes, and an
            // exception from the service reaches the caller wrapped in an AggregateException;
            // every wrapper below follows this pattern.
            return Task.Run(() => {
                return svc.InsertShin(PatientCaseID, VisitDate, TreatProvID, def);

            }).Result;
        }


        public bool UpdateShinVisitDate(int ShinID, DateTime VisitDate)
        {
            return Task.Run(() => {
                return svc.UpdateShinVisitDate(ShinID, VisitDate);

            }).Result;
        }

        /// <summary>
        /// Field is a name string; UpdateShin calls this with names that match the Shin properties
        /// it copies, such as "Neuro" or "RomC".
        /// </summary>
        public bool UpdateShinValue(int ShinID, string Field, int Value)
        {
            return Task.Run(() => {
                return svc.UpdateShinValue(ShinID, Field, Value);

            }).Result;
        }

        /// <summary>
        /// Xray is stored through its own service call because it is a bool, not an int like the
        /// values UpdateShinValue takes.
        /// </summary>
        public bool UpdateShinXray(int ShinID, bool Xray)
        {
            return Task.Run(() => {
                return svc.UpdateShinXray(ShinID, Xray);

            }).Result;
        }
        public bool DeleteShin(int ShinID)
        {
            return Task.Run(() => {
                return svc.DeleteShin(ShinID);

            }).Result;
        }


        /// <summary>
        /// PatientCaseID and DateTo go to the service unchanged, and the list comes back as the
        /// service returns it.
        /// </summary>
        public List<Shin> GetShinList(int PatientCaseID, DateTime DateTo)
        {
            return Task.Run(() => {
                return svc.GetShinList(PatientCaseID, DateTo);

            }).Result;
        }

        /// <summary>
        /// Looks up by case and visit date, while GetShin below looks up by ID.
        /// </summary>
        public Shin GetShinForVisit(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => {
                return svc.GetShinForVisit(PatientCaseID, VisitDate);

            }).Result;
        }

        public Shin GetShin(int ID)
        {
            return Task.Run(() => {
                return svc.GetShin(ID);

            }).Result;
        }

        /// <summary>
        /// Writes each field in turn and waits for it, so all are stored when this returns; an
        /// exception from a write surfaces wrapped in an AggregateException. The return value is
        /// false when any write reports failure.
        /// </summary>
        public bool UpdateShin(int ID, Shin shi)
        {
            // success starts true and is only ever cleared; `&=` evaluates its right side every
            // time, so every write below still runs after an earlier one reports failure.
            bool success = true;

            // Written first; writes that already succeeded are not undone here if a later one
            // fails.
            success &= Task.Run(() => {
                return svc.UpdateShinXray(ID, shi.Xray);

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Neuro", shi.Neuro);

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "PostureC", shi.PostureC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "PostureL", shi.PostureL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "RomC", shi.RomC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "RomL", shi.RomL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MyoDermoC", shi.MyoDermoC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MyoDermoL", shi.MyoDermoL); ;

            }).Result;


            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "ReflexC", shi.ReflexC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "ReflexL", shi.ReflexL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "OrthoStanding", shi.OrthoStanding); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "OrthoSeated", shi.OrthoSeated); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "OrthoSupine", shi.OrthoSupine); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "OrthoProne", shi.OrthoProne); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MuscleC", shi.MuscleC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MuscleL", shi.MuscleL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Hsms", shi.Hsms); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "DysSegC", shi.DysSegC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "DysSegL", shi.DysSegL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "VasC", shi.VasC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "VasL", shi.VasL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Neck", shi.Neck); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Oswestry", shi.Oswestry); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XraySagC", shi.XraySagC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XraySagL", shi.XraySagL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XraySpineC", shi.XraySpineC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XraySpineL", shi.XraySpineL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XrayDegLatC", shi.XrayDegLatC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "XrayDegLatL", shi.XrayDegLatL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MobilityC", shi.MobilityC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "MobilityL", shi.MobilityL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "AlignC", shi.AlignC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "AlignL", shi.AlignL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "PainC", shi.PainC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "PainL", shi.PainL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "StabilityC", shi.StabilityC); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "StabilityL", shi.StabilityL); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Cardio", shi.Cardio); ;

            }).Result;

            success &= Task.Run(() => {
                return svc.UpdateShinValue(ID, "Spinal", shi.Spinal); ;

            }).Result;

            // False when any single write returned false; the caller cannot tell which field
            // failed from this value.
            return success;
        }

        /// <summary>
        /// Takes the decimal subtotals and total in the same form GetShinScores produces them.
        /// </summary>
        public bool UpdateShinTotal(int ShinID, decimal Mobility, decimal Alignment, decimal Pain, decimal Stability, decimal Total)
        {
            return Task.Run(() => {
                return svc.UpdateShinTotal(ShinID, Mobility, Alignment, Pain, Stability, Total);

            }).Result;
        }

        /// <summary>
        /// Maps 0..4 to 5, 4, 2, 1, 0; the table skips a score of 3. Any other input, negative or
        /// above 4, gives -1.
        /// </summary>
        public int GetRomScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 4;
                case 2:
                    return 2;
                case 3:
                    return 1;
                case 4:
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps 0..3 to 5, 3, 1, 0; anything else gives -1.
        /// </summary>
        public int GetDysSegScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 3;
                case 2:
                    return 1;
                case 3:
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Same table as GetDysSegScore; GetShinScores uses it both for posture and for the three
        /// x-ray fields.
        /// </summary>
        public int GetPostureScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 3;
                case 2:
                    return 1;
                case 3:
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps 0 to 5 and 1 to 4, then pairs inputs to scores: 2–3 give 3, 4–5 give 2, 6–7 give 1,
        /// 8–10 give 0. For example, 7 gives 1. Values above 10 or below 0 give -1.
        /// </summary>
        public int GetVasScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 4;
                case 2:
                case 3:
                    return 3;
                case 4:
                case 5:
                    return 2;
                case 6:
                case 7:
                    return 1;
                case 8:
                case 9:
                case 10:
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Scores a 0..100 style value in bands: 0 gives 5, 1–20 give 3, 21–40 give 2. There is no
        /// upper limit, so 41 and 150 both give 0. Only a negative input gives -1.
        /// </summary>
        public int GetPercScore(int value)
        {
            if (value == 0)
            {

                return 5;

            }
            else if (value >= 1 && value <= 20)
            {
                return 3;
            }
            else if (value >= 21 && value <= 40)
            {
                return 2;
            }
            else if (value >= 41)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 0..4 give 5 down to 1. The default branch catches both ends: 5 or more gives 0, and a
        /// negative value gives -1.
        /// </summary>
        public int GetHsmsScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 4;
                case 2:
                    return 3;
                case 3:
                    return 2;
                case 4:
                    return 1;
                default:
                    if (value >= 5)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// 0 gives 5, 1 gives 3, 2 gives 1, 3 or more gives 0, and a negative value gives -1.
        /// </summary>
        public int GetTestScore(int value)
        {
            switch (value)
            {
                case 0:
                    return 5;
                case 1:
                    return 3;
                case 2:
                    return 1;
                default:
                    if (value >= 3)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// Sums the scores but returns -1 as soon as one score is exactly -1, so a missing item
        /// makes the whole sum missing. For example, (4, 3) gives 7 and (4, -1) gives -1. An empty
        /// call gives 0, and other negative values are added normally.
        /// </summary>
        public int CompositeScore(params int[] scores)
        {
            int totalScore = 0;
            foreach (int score in scores)
            {
                if (score == -1) return -1;
                totalScore += score;
            }
            return totalScore;
        }

        /// <summary>
        /// Decimal version used for the weighted subtotals. Only an exact -1 stops the sum, which
        /// is why GetShinScores scales a subtotal only when it is above -1.
        /// </summary>
        public decimal CompositeScore(params decimal[] scores)
        {
            decimal totalScore = 0;
            foreach (decimal score in scores)
            {
                if (score == -1) return -1;
                totalScore += score;
            }
            return totalScore;
        }

        /// <summary>
        /// Returns a new ShinScore and does not change shi. Item scores are computed for both
        /// regions whatever the ExamType; the C subtotals are filled for ExamType 0 and 1, and the
        /// L subtotals for 0 and 2.
        /// </summary>
        public ShinScore GetShinScores(Shin shi)
        {
            ShinScore shinScore = new ShinScore
            {
                RomC = GetRomScore(shi.RomC),
                RomL = GetRomScore(shi.RomL),
                DysSegC = GetDysSegScore(shi.DysSegC),
                DysSegL = GetDysSegScore(shi.DysSegL),
                SagC = GetPostureScore(shi.XraySagC),
                SagL = GetPostureScore(shi.XraySagL),
                SpineC = GetPostureScore(shi.XraySpineC),
                SpineL = GetPostureScore(shi.XraySpineL),
                DegLatC = GetPostureScore(shi.XrayDegLatC),
                DegLatL = GetPostureScore(shi.XrayDegLatL),
                PostureC = GetPostureScore(shi.PostureC),
                PostureL = GetPostureScore(shi.PostureL),
                VasC = GetVasScore(shi.VasC),
                VasL = GetVasScore(shi.VasL),
                Neck = GetPercScore(shi.Neck),
                Oswestry = GetPercScore(shi.Oswestry),
                Hsms = GetHsmsScore(shi.Hsms),
                OrthoC = GetTestScore(shi.OrthoC),
                OrthoL = GetTestScore(shi.OrthoL),
                NeuroC = GetTestScore(shi.NeuroC),
                NeuroL = GetTestScore(shi.NeuroL)
            };
            shinScore.Hsms = GetHsmsScore(shi.Hsms);

            // Any ExamType other than 0, 1 or 2 skips every branch below, so the subtotals and
            // Total keep the values ShinScore starts with.
            if (shi.ExamType == 0 || shi.ExamType == 1)
            {
                shinScore.MobilityC = CompositeScore(shinScore.RomC, shinScore.DysSegC);
                if (shi.Xray)
                {
                    // With x-ray, alignment sums four table scores, at most 20. Without it,
                    // alignment is the posture score alone, at most 5.
                    shinScore.AlignmentC = CompositeScore(shinScore.SagC, shinScore.SpineC, shinScore.DegLatC, shinScore.PostureC);
                }
                else
                {
                    shinScore.AlignmentC = shinScore.PostureC;
                }
                // If the VAS score is valid and Neck is missing, VAS is doubled so pain keeps the
                // same 0–10 range. For example, raw VasC 4 scores 2 and becomes PainC 4. If both
                // are valid they are summed: raw VasC 3 scores 3 and raw Neck 15 scores 3, so
                // PainC is 6. If VAS is -1 and Neck is valid, the sum is -1. If both are -1, PainC
                // is not assigned.
                if (shinScore.VasC > -1 && shinScore.Neck == -1)
                {
                    shinScore.PainC = shinScore.VasC * 2;
                }
                else if (shinScore.VasC > -1 || shinScore.Neck > -1)
                {
                    shinScore.PainC = CompositeScore(shinScore.VasC, shinScore.Neck);
                }
                // The single Hsms score feeds both regions, so with ExamType 0 it counts in
                // StabilityC and StabilityL alike.
                shinScore.StabilityC = CompositeScore(shinScore.Hsms, shinScore.OrthoC, shinScore.NeuroC);
            }

            if (shi.ExamType == 0 || shi.ExamType == 2)
            {
                shinScore.MobilityL = CompositeScore(shinScore.RomL, shinScore.DysSegL);
                if (shi.Xray)
                {
                    shinScore.AlignmentL = CompositeScore(shinScore.SagL, shinScore.SpineL, shinScore.DegLatL, shinScore.PostureL);
                }
                else
                {
                    shinScore.AlignmentL = shinScore.PostureL;
                }
                if (shinScore.VasL > -1 && shinScore.Oswestry == -1)
                {
                    shinScore.PainL = shinScore.VasL * 2;
                }
                else if (shinScore.VasL > -1 || shinScore.Oswestry > -1)
                {
                    shinScore.PainL = CompositeScore(shinScore.VasL, shinScore.Oswestry);
                }
                shinScore.StabilityL = CompositeScore(shinScore.Hsms, shinScore.OrthoL, shinScore.NeuroL);
            }

            // These weights bring each exam type to a top total of 100. Per region with ExamType
            // 0, mobility is 10×1.5 = 15, alignment is 20×0.5 or 5×2 = 10, pain is 10 and
            // stability is 15, so 50 per region and 100 for both. The > -1 guards keep the missing
            // marker at exactly -1; -1×1.5 = -1.5 would no longer stop CompositeScore and would be
            // summed.
            if (shi.ExamType == 0)
            {
                if (shinScore.MobilityC > -1)
                {
                    shinScore.MobilityC *= 1.5m;
                }
                if (shi.Xray && shinScore.AlignmentC > -1)
                {
                    shinScore.AlignmentC *= 0.5m;
                }
                else if (shinScore.AlignmentC > -1)
                {
                    shinScore.AlignmentC *= 2;
                }
                if (shinScore.MobilityL > -1)
                {
                    shinScore.MobilityL *= 1.5m;
                }
                if (shi.Xray && shinScore.AlignmentL > -1)
                {
                    shinScore.AlignmentL *= 0.5m;
                }
                else if (shinScore.AlignmentL > -1)
                {
                    shinScore.AlignmentL *= 2;
                }
            }
            else if (shi.ExamType == 1)
            {
                // For one region the top values are mobility 10×3 = 30, alignment 20 with x-ray
                // (left unscaled) or 5×4 = 20, pain 10×2 = 20 and stability 15×2 = 30, so the
                // total is again 100.
                if (shinScore.MobilityC > -1)
                {
                    shinScore.MobilityC *= 3;
                }
                if (!shi.Xray && shinScore.AlignmentC > -1)
                {
                    shinScore.AlignmentC *= 4;
                }
                if (shinScore.PainC > -1)
                {
                    shinScore.PainC *= 2;
                }
                if (shinScore.StabilityC > -1)
                {
                    shinScore.StabilityC *= 2;
                }
            }
            else if (shi.ExamType == 2)
            {
                if (shinScore.MobilityL > -1)
                {
                    shinScore.MobilityL *= 3;
                }
                if (!shi.Xray && shinScore.AlignmentL > -1)
                {
                    shinScore.AlignmentL *= 4;
                }
                if (shinScore.PainL > -1)
                {
                    shinScore.PainL *= 2;
                }
                if (shinScore.StabilityL > -1)
                {
                    shinScore.StabilityL *= 2;
                }
            }

            // For ExamType 1 and 2 the single-argument calls pass the region's value through
            // unchanged, so -1 stays -1.
            if (shi.ExamType == 0)
            {
                shinScore.Mobility = CompositeScore(shinScore.MobilityC, shinScore.MobilityL);
                shinScore.Alignment = CompositeScore(shinScore.AlignmentC, shinScore.AlignmentL);
                shinScore.Pain = CompositeScore(shinScore.PainC, shinScore.PainL);
                shinScore.Stability = CompositeScore(shinScore.StabilityC, shinScore.StabilityL);
            }
            else if (shi.ExamType == 1)
            {
                shinScore.Mobility = CompositeScore(shinScore.MobilityC);
                shinScore.Alignment = CompositeScore(shinScore.AlignmentC);
                shinScore.Pain = CompositeScore(shinScore.PainC);
                shinScore.Stability = CompositeScore(shinScore.StabilityC);
            }
            else if (shi.ExamType == 2)
            {
                shinScore.Mobility = CompositeScore(shinScore.MobilityL);
                shinScore.Alignment = CompositeScore(shinScore.AlignmentL);
                shinScore.Pain = CompositeScore(shinScore.PainL);
                shinScore.Stability = CompositeScore(shinScore.StabilityL);
            }


            // Total is -1 when any of the four subtotals is -1.
            shinScore.Total = CompositeScore(shinScore.Mobility, shinScore.Alignment, shinScore.Pain, shinScore.Stability);

            return shinScore;
        }


        // IDisposable Implementation
        public void Dispose()
        {
            // Releases the service, then tells the runtime not to finalize this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the service created in the constructor whether disposing is true or false.
            svc?.Dispose();
        }
    }
}
