/*
 * Repeatedly prompts for a new carrier code and name until the code is unused at the user's
 * location, ignoring case, then inserts the carrier and returns the insert's result, or 0 on
 * cancel or failure.
 */
namespace NorroTra.Modules.CarrierInfo
{
    using System;
    using System.Linq;
    using CydeVo;
    using CydeVo.Model;

    public static class CarrierHelpers
    {
        private static ZendeTor.IUserInfo TheUser => Constants.TheUser;

        public static int AddCarrier()
        {
            CodeAndDescription cad;
            while (true)
            {
                cad = Methods.GetCodeAndDescription("Add New Carrier", "Please supply a unique code for the new carrier", string.Empty, string.Empty, "Company Name", false);

                // A null result ends the prompt loop with 0 and nothing inserted.
                if (cad == null) return 0;

                // An empty code re-prompts without a message.
                if (cad.Code.Length > 0)
                {
                    // Both sides are upper-cased, so "abc" matches an existing "ABC".
                    bool found = TheUser.Location.GetCarriers(false).Where(x => x.Code.ToUpper() == cad.Code.ToUpper()).Any();
                    if (!found) break;
                    Methods.DisplayMsg($"The carrier code '{cad.Code.ToUpper()}' already exists.", "Add New Carrier", false);
                }
            }

            try
            {
                var cr = new Carrier(0, cad.Code, cad.Description, TheUser.Location.GetDefaultEdiSetupID());
                return TheUser.Location.InsertCarrier(cr);

            }
            catch (Exception ex)
            {
                // After showing the exception, control falls through to return 0.
                Methods.DisplayEx(ex, "CarrierHelpers.AddCarrier");
            }

            return 0;

        }
    }
}
