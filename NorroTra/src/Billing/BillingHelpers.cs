/*
 * Wraps the charge and claim business-object calls used in billing, opening a new ChargeBp or
 * ClaimBp on the current user's connection string for each call and disposing it afterwards.
 * Exceptions from those calls are turned into return values instead of being rethrown: some
 * methods write the message into a ref string or a Success object, others show it through
 * DisplayEx and return 0, false or null. Callers therefore need to check what comes back.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace NorroTra.Modules.Billing
{
    public static class BillingHelpers
    {
        /// <summary>
        /// Each access reads Constants.TheUser again, so every call uses the current user's
        /// connection string and login.
        /// </summary>
        private static IUserInfo TheUser => Constants.TheUser;
        private static ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Prefixes the calling method's name with the class name so the displayed error shows
        /// where it came from.
        /// </summary>
        private static void DisplayEx(string errW, string errM) => Methods.DisplayEx("BillingHelpers." + errW, errM, false);

        /// <summary>
        /// Check a charge for possible errors, return a list of the errors
        /// </summary>
        /// <param name="ErrMsg">Errors in database comm, etc.</param>
        /// <returns>List of errors checking the charge that prevent it being billed</returns>
        public static List<string> CheckCharge(int ChargeID, ref string ErrMsg)
        {
            try
            {
                using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    return cbp.CheckCharge(ChargeID);
                }
            }
            catch (Exception ex)
            { ErrMsg = ex.Message; }
            // Null here means the check itself failed and ErrMsg holds the reason, while an empty
            // list from cbp means the charge has no errors, so callers must tell the two apart.
            return null;
        }

        /// <summary>
        /// Check a list of charges for possible errors, return the charges that have errors
        /// </summary>
        public static List<ChgDef> CheckCharge(List<int> ChargeIDs, ref string ErrMsg)
        {
            List<ChgDef> List = new List<ChgDef>();
            try
            {
                using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (int ChargeID in ChargeIDs)
                    {
                        List<string> CList = cbp.CheckCharge(ChargeID);
                        // Only charges with at least one error are kept. For example, if IDs 5, 6
                        // and 7 are passed and only 6 fails, the result holds one ChgDef for 6. If
                        // an exception stops the loop partway, the charges already found stay in
                        // the returned list and ErrMsg is also set.
                        if (CList.Count > 0) List.Add(new ChgDef(ChargeID, CList));
                    }
                }
            }
            catch (Exception ex)
            { ErrMsg = ex.Message; }
            return List;
        }

        public static int CreateClaim(int InvoiceID, int BillMasterID, BillTo BillToID, int BillTypeID, int ClmID, List<int> ChgIDs = null)
        {
            try
            {
                using(ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                {
                    // Without ChgIDs, CreateClaim is called with no charge list, and with ChgIDs,
                    // CreateClaimForCharges gets it. Both calls take ClmID before the BillTo value
                    // cast to int.
                    if (ChgIDs == null) return cbp.CreateClaim(InvoiceID, ClmID, (int)BillToID, BillTypeID, BillMasterID, TheUser.UserLogin);
                    else return cbp.CreateClaimForCharges(InvoiceID, ClmID, (int)BillToID, BillTypeID, BillMasterID, TheUser.UserLogin, ChgIDs);
                }
            }
            catch (Exception ex)
            { DisplayEx("CreateClaim", ex.Message); }
            // A result of 0 means failure, and the error has already been displayed.
            return 0;
        }

        /// <summary>
        /// Back out the claim from the invoice
        /// </summary>
        public static bool RollbackClaims(int ClaimID) => RollbackClaims(new List<int>() { ClaimID });

        /// <summary>
        /// Back out the claim from the invoice
        /// </summary>
        public static bool RollbackClaims(List<int>ClaimID)
        {
            try
            {
                using(ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                {
                    // The whole list goes to cbp in one call, together with the user's login.
                    cbp.RollbackClaims(TheUser.UserLogin, ClaimID);
                }
                return true;
            }
            catch (Exception ex)
            { DisplayEx("RollbackClaims", ex.Message); }
            return false;
        }

        public static Success DeleteClaims(int ClaimID) => DeleteClaims(new List<int>() { ClaimID });

        public static Success DeleteClaims(List<int> ClaimID)
        {
            var SS= new Success(true, "");
            // A null or empty list counts as success without opening a connection.
            if (ClaimID == null) return SS;
            if (ClaimID.Count == 0) return SS;
            try
            {
                using (ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                {
                    cbp.DeleteClaims(ClaimID);
                }
                return SS;
            }
            catch (Exception ex)
            { SS.Value = false; SS.Reason = ex.Message; }
            return SS;
        }

        public static int CreateBillMaster(int EntityID, int BillTypeID, int EDISetupID)
        {
            try
            {
                using (ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                {
                    return cbp.CreateBillMaster(TheUser.UserLogin, EntityID, BillTypeID, EDISetupID);
                }
            }
            catch (Exception ex)
            { DisplayEx("CreateBillMaster", ex.Message); }
            // A result of 0 means failure, and the error has already been displayed.
            return 0;
        }

        public static bool UpdateBillMasterBilled(int BillMasterID)
        {
            try
            {
                using (ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                {
                    cbp.UpdateBillMasterBilled(BillMasterID);
                }
                // True is returned only when cbp raised no exception; otherwise the error is
                // displayed and the method returns false.
                return true;
            }
            catch (Exception ex)
            { DisplayEx("UpdateBillMasterBilled", ex.Message); }
            return false;
        }
    }
}
