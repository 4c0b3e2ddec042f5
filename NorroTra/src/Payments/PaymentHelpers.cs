/*
 * Records a patient payment and links a payment to a charge. Each call opens a PaymentBp on the
 * current user's connection string and passes that user's login. Errors become return values: a
 * failed insert shows the message and returns 0, and a failed link returns a Success built from
 * the message.
 */
namespace NorroTra.Modules.Payments
{
using System;

using CydeVo;
using ZendeTor;

public static class PaymentHelpers
{
    #region Properties
    static IUserInfo TheUser { get { return Constants.TheUser; } }
    #endregion

    #region InsertPayment
    public static int InsertPayment(int PatientID, DateTime PaymentDate, int PmtMethodID, decimal Amount, string RefNo,
                                               string Notes, int PmtReasonID = 0, int PosID = 0)
    {
        try
        {
            // The using block disposes the PaymentBp even when the insert throws.
            using (PaymentBp v = new PaymentBp(TheUser.ConnectionString))
            {
                return v.InsertPayment(TheUser.UserLogin, PatientID, PaymentDate, PmtMethodID, Amount, RefNo, Notes,
                                       PmtReasonID, PosID);
            }
        }
        catch (Exception e)
        {
            Methods.DisplayEx("InsertPayment", e.Message, false);
        }

        // Reached only after a caught exception, so 0 tells callers the insert failed.
        return 0;
    }
    #endregion

    #region InsertPmtCharge
    public static Success InsertPmtCharge(int PmtID, int ChargeID, decimal Amount, decimal Deductible, string Notes = "")
    {
        try
        {
            using (PaymentBp v = new PaymentBp(TheUser.ConnectionString))
            {
                return v.InsertPmtCharge(TheUser.UserLogin, PmtID, ChargeID, Amount, Deductible, Notes);
            }
        }
        catch (Exception e)
        {
            return new Success(e.Message);
        }
    }
    #endregion
}
}
