// Part of the stand-in for the clinic's web API (see Server.cs): the pos routes that reach the card
// gateway for the program (FortisGateway.cs keeps the gateway's records). A patient's contact at
// the gateway is the contact of the location (facility setting FortisLocationId) whose
// contact_api_id is the patient's ID; the patient's cards there are its account vaults. The
// gateway's transaction webhook posts to pos/{db}/fortistransactionpostback: the POS
// transaction it names takes the result the gateway recorded, and the location's notification
// channel gets message 82 (FortisTransactionCallback) with the transaction's ID, as the program
// waits for.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private const int FortisTransactionCallback = 82;

        private Tuple<int, string, string> RunPos(Route route, string db, List<JToken> values, JObject posted)
        {
            switch (route.Action)
            {
                case "fortiscontact":
                    return Json(new JObject { ["Id"] = (string)FortisContact(db, posted?["PatientID"], (bool?)posted?["CreateIfNotExists"] == true)?["id"] ?? "", ["ErrMsg"] = "" });
                case "fortisvaults":
                    return Json(new JObject { ["AccountVaults"] = new JArray(FortisVaults(db, values.FirstOrDefault()).Select(v => v.DeepClone())), ["ErrMsg"] = "" });
                case "fortissync":
                    return Json(SyncVaults(db, posted?["PatientID"], (string)posted?["Username"]));
                case "fortistitle":
                    var vault = Collection("fortisaccountvaults").FirstOrDefault(v => (string)v["id"] == (string)posted?["Id"]);
                    if (vault != null) vault["title"] = posted["Value"];
                    return Json(new JObject { ["Value"] = vault != null, ["Reason"] = vault == null ? "The account vault was not found." : "" });
                case "fortispostback":
                    return Json(FortisPostback(route, db, posted));
            }
            return null;
        }

        /// <summary>A facility setting of the location the database names ("" where it has none).</summary>
        private string LocationSetting(string db, string code)
        {
            var facility = Find("facilities", db, "DbName");
            return (string)Collection("facilitysettings").FirstOrDefault(s => facility != null && Same(Get(s, "FacilityID"), facility["ID"]) && Same(Get(s, "Code"), code))?["Value"] ?? "";
        }

        /// <summary>The patient's contact at the location's gateway account; made from the patient where asked.</summary>
        private JObject FortisContact(string db, JToken patientId, bool create)
        {
            string location = LocationSetting(db, "FortisLocationId");
            var contacts = Collection("fortiscontacts");
            var contact = contacts.FirstOrDefault(c => (string)c["location_id"] == location && Same(c["contact_api_id"], patientId));
            var patient = Find("patients", patientId);
            if (contact != null || !create || patient == null || location.Length == 0) return contact;
            contact = new JObject
            {
                ["id"] = NewGatewayId(), ["location_id"] = location, ["contact_api_id"] = patientId.ToString(), ["account_number"] = patient["AcctNo"],
                ["first_name"] = patient["FirstName"], ["last_name"] = patient["LastName"], ["email"] = patient["Email"],
                ["cell_phone"] = patient["CellPhone"], ["home_phone"] = patient["HomePhone"], ["created_ts"] = UnixNow()
            };
            contacts.Add(contact);
            return contact;
        }

        private List<JObject> FortisVaults(string db, JToken patientId)
        {
            var contact = FortisContact(db, patientId, false);
            return contact == null ? new List<JObject>() : Collection("fortisaccountvaults").Where(v => (string)v["contact_id"] == (string)contact["id"]).ToList();
        }

        /// <summary>
        /// A card at the gateway the patient has no profile for is added as one (and the vault takes
        /// the profile's ID); a profile whose card the gateway no longer has is marked deleted.
        /// </summary>
        private JObject SyncVaults(string db, JToken patientId, string user)
        {
            var vaults = FortisVaults(db, patientId);
            var profiles = Collection("paymentprofiles");
            var own = profiles.Where(p => Same(p["PatientID"], patientId) && Same(p["Processor"], "FORTIS") && (bool?)p["Deleted"] != true && !IsDefault(p["MerchantPaymentMethodID"])).ToList();
            int added = 0, deleted = 0;
            foreach (var vault in vaults.Where(v => !own.Any(p => Same(p["MerchantPaymentMethodID"], v["id"]))))
            {
                string exp = (string)vault["exp_date"] ?? "";
                var profile = new JObject
                {
                    ["ID"] = NextId(profiles, "ID"), ["PatientID"] = patientId, ["EntryDate"] = DateTime.Now,
                    ["Description"] = vault["title"] ?? "", ["PaymentMethod"] = ((string)vault["account_type"] ?? "").ToUpperInvariant(), ["Cc"] = true, ["Eft"] = false,
                    ["NameOnAccount"] = vault["account_holder_name"] ?? "", ["AccountNo"] = $"{vault["first_six"]}****{vault["last_four"]}",
                    ["ExpDate"] = exp.Length == 4 ? new DateTime(2000 + int.Parse(exp.Substring(2)), int.Parse(exp.Substring(0, 2)), 1).AddMonths(1).AddDays(-1) : (DateTime?)null,
                    ["Processor"] = "FORTIS", ["MerchantPaymentMethodID"] = vault["id"], ["DeclineCount"] = 0, ["Deleted"] = false, ["DeletedUser"] = ""
                };
                profiles.Add(profile);
                vault["account_vault_api_id"] = profile["ID"].ToString();
                added++;
            }
            foreach (var profile in own.Where(p => !vaults.Any(v => Same(p["MerchantPaymentMethodID"], v["id"]))))
            {
                profile["Deleted"] = true;
                profile["DeletedDate"] = DateTime.Now;
                profile["DeletedUser"] = user ?? "";
                deleted++;
            }
            return new JObject { ["Added"] = added, ["Deleted"] = deleted, ["ErrMsg"] = "" };
        }

        /// <summary>
        /// The gateway's transaction as its webhook posts it: the POS transaction its
        /// transaction_api_id names ("F" and the ID) is completed with it, and the program told.
        /// The result is read from the gateway's own record of the transaction posted, never
        /// from the post (which anyone may send), so a post can't approve a declined sale.
        /// </summary>
        private bool FortisPostback(Route route, string db, JObject posted)
        {
            var transaction = Collection("fortistransactions").FirstOrDefault(t => posted != null && Same(t["id"], posted["id"]));
            string apiId = (string)transaction?["transaction_api_id"] ?? "";
            var pos = Find(route.Collection, apiId.TrimStart('F').TrimStart('0'));
            if (pos == null || !apiId.StartsWith("F")) return false;
            int status = (int?)transaction["status_id"] ?? 0;
            pos["TransactionID"] = transaction["id"];
            pos["Result"] = status.ToString();
            pos["ResultMsg"] = status == Approved ? "Approved" : status == Declined ? "Declined" : "";
            pos["Success"] = status == Approved;
            pos["Failed"] = status != Approved;
            pos["Complete"] = true;
            pos["TranUpdated"] = DateTime.Now;
            pos["CardType"] = transaction["account_type"] ?? "";
            pos["CcLast4"] = transaction["last_four"] ?? "";
            pos["NameOnCard"] = transaction["account_holder_name"] ?? "";
            pos["AuthNo"] = transaction["auth_code"] ?? "";
            var facility = Find("facilities", db, "DbName");
            _pubSub.Publish(LocationSetting(db, "PnSubscribeKey"), "ch_notify_op-" + db, new JObject { ["MessageTypeId"] = FortisTransactionCallback, ["Id"] = pos["ID"], ["facilityId"] = facility?["ID"] });
            return true;
        }
    }
}
