/*
 * Wraps a Carrier record as read-only properties and writes single field changes back. Every
 * getter reads the Carrier held by LoadCarrier on each access, so later loads and updates show at
 * once. UpdateField saves one named value through CarrierBp, copies it onto the matching Carrier
 * property by reflection, and then raises OnFieldUpdated. Dispose only sets a flag.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class CarrierViewModel : IDisposable, ICarrierViewModel
    {
        #region Init
        public CarrierViewModel(Carrier carrier)
        {
            LoadCarrier(carrier);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised only after both the database write and the local copy succeed, carrying the field
        /// code and the new value.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnFieldUpdated;
        #endregion

        #region Properties
        /// <summary>
        /// Read from Constants.TheUser on each use, so the connection string is taken at call time.
        /// </summary>
        IUserInfo _theUser { get => Constants.TheUser; }
        private Carrier Carrier { get; set; }
        public int ID { get { return Carrier.ID; } }
        public int CarrierID { get { return ID; } }
        public bool Active { get { return Carrier.Active; } }
        public string Group { get { return Carrier.Group; } }
        public string Code { get { return Carrier.Code; } }
        public string Type { get { return Carrier.Type; } }
        public string Company { get { return Carrier.Company; } }
        public string Address { get { return Carrier.Address; } }
        public string Address2 { get { return Carrier.Address2; } }
        public string City { get { return Carrier.City; } }
        public string State { get { return Carrier.State; } }
        public string Zip { get { return Carrier.Zip; } }
        public string Phone { get { return Carrier.Phone; } }
        public string Fax { get { return Carrier.Fax; } }
        public string Contact { get { return Carrier.Contact; } }
        public int CarrierTypeID { get { return Carrier.CarrierTypeID; } }
        public int BillTypeID { get { return Carrier.BillTypeID; } }
        public string PayerID { get { return Carrier.PayerID; } }
        public string CarrierCode { get { return Carrier.CarrierCode; } }
        public string ClaimFilingCode { get { return Carrier.ClaimFilingCode; } }
        public bool HCFA4DigitYear { get { return Carrier.HCFA4DigitYear; } }
        public int OrderingProvID { get { return Carrier.OrderingProvID; } }
        public int EDISetupID { get { return Carrier.EDISetupID; } }
        public int CarrierGroupID { get { return Carrier.CarrierGroupID; } }
        public int Sec_BillTypeID { get { return Carrier.Sec_BillTypeID; } }
        public int InsuranceTypeID { get { return Carrier.InsuranceTypeID; } }
        public bool HCFA4DigitDOB { get { return Carrier.HCFA4DigitDOB; } }
        public int SecEntityID { get { return Carrier.SecEntityID; } }
        public string Memo { get { return Carrier.Memo; } }
        /// <summary>
        /// For example, City Austin, State TX and Zip 78701 give Austin, TX 78701; null parts
        /// become empty text.
        /// </summary>
        public string Cityline { get { return $"{City}, {State} {Zip}"; } }
        #endregion

        #region Load
        public void LoadCarrier(Carrier carrier)
        {
            Carrier = carrier;
        }
        #endregion

        #region Methods
        public void UpdateField(string code, object value)
        {
            try
            {
                // == on two object operands compares references, so the save is skipped only when
                // both are the same object or both are null, as when the code matches no property
                // and value is null.
                if (GetFieldValue(code) == value)
                    return;

                using (var bp = new CarrierBp(_theUser.ConnectionString))
                {
                    // The database write comes first, so if it throws, Carrier stays unchanged and
                    // no event fires.
                    bp.UpdateCarrierField(CarrierID, code, value);
                }

                // Names match case-insensitively, so code city sets City; a code with no matching
                // property is still saved but changes nothing here.
                var props = Carrier.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (props.Any())
                    props.First().SetValue(Carrier, value);

                if (OnFieldUpdated != null) OnFieldUpdated(this, new CodeAndValueEventArgs(code, value));
            }
            catch (Exception ex)
            {
                // Any exception stops the update here and is reported through Methods.DisplayMsg
                // rather than thrown to the caller.
                Methods.DisplayMsg($"{"CarrierViewModel.UpdateField: " + code}\r\n{ex.Message}", "Error Updating Data", true);
            }
        }
        #endregion

        #region Helpers
        private object GetFieldValue(string code)
        {
            var props = Carrier.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if (props.Any())
                return props.First().GetValue(Carrier);
            return null;
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue;
        public bool IsDisposed { get { return disposedValue; } }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
