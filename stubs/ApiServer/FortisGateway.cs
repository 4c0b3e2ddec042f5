// Stand-in for the Fortis card gateway, a billing service that can't be had here and is not
// rebuilt. Served by the API stand-in under /fortis/ (the facility settings FortisApiUrl and
// FortisApiAdminUrl name it). It answers the REST calls the program makes (v2 locations, users,
// transactions, account vaults; v1 users, webhooks, tokens) from what it was sent and keeps
// (data/fortis*.json: locations, users, contacts, account vaults, webhooks, transactions).
// It DECLINES every transaction (status 301, unpaid); only a test's own call may set Approves.
// Its hosted pages run no script here: the pay form records the declined transaction at once and
// posts it to the location's transaction webhook, as the gateway does after a form; the account
// form and the contact page show what they were sent.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        /// <summary>Set only by a test, in-process: the gateway then approves (status 101).</summary>
        public static bool Approves;

        private const int Approved = 101, Declined = 301;

        /// <summary>
        /// One gateway request: segments after "fortis" (v1|v2|custom, resource, id, verb).
        /// </summary>
        private Tuple<int, string, string> Gateway(List<string> segments, string method, string body, NameValueCollection query)
        {
            string version = segments.Count > 1 ? segments[1] : "", resource = segments.Count > 2 ? segments[2].ToLowerInvariant() : "";
            string id = segments.Count > 3 ? segments[3] : null;
            if (method == "GET" && (resource == "payform" || resource == "accountform" || resource == "contactsso"))
            {
                return HostedPage(resource, Hex(query["data"]));
            }
            // The webhooks are the postback configs; a token is an account vault.
            string collection = "fortis" + (resource == "tokens" ? "accountvaults" : resource);
            string single = resource.TrimEnd('s');
            JObject sent = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            // v2 posts and answers a record under its singular name; v1 posts it flat and answers it as data.
            JObject fields = version == "v2" ? sent[single] as JObject ?? sent : sent;
            lock (_sync)
            {
                var records = Collection(collection);
                var record = id == null ? null : records.FirstOrDefault(r => (string)r["id"] == id);
                if (id != null && record == null)
                {
                    return Tuple.Create(404, new JObject { ["type"] = "Error", ["title"] = "Not Found", ["detail"] = $"{single} {id} was not found" }.ToString(Formatting.None), "application/json");
                }
                switch (method)
                {
                    case "GET":
                        if (record != null) return GatewayAnswer(version, single, record);
                        // A field asked for filters (e.g. status_id=101,111,201: any of them); dates, pages and expands don't.
                        var list = records.Where(r => query.AllKeys.Where(k => k != null && r[k] != null && !k.StartsWith("created_ts"))
                            .All(k => query[k].Split(',').Contains((string)r[k]))).ToList();
                        return GatewayJson(new JObject { [resource] = new JArray(list.Select(r => r.DeepClone())),
                            ["meta"] = new JObject { ["pagination"] = new JObject { ["totalCount"] = list.Count, ["pageCount"] = 1, ["currentPage"] = 1, ["perPage"] = list.Count } } });
                    case "POST" when record != null && segments.Count > 4 && segments[4] == "generateuserapikey":
                        record["user_api_key"] = NewGatewayId();
                        return GatewayAnswer(version, single, record);
                    case "POST":
                        record = new JObject(fields.Properties().Select(p => new JProperty(p.Name, p.Value.DeepClone())));
                        record["id"] = NewGatewayId();
                        record["created_ts"] = UnixNow();
                        if (resource == "transactions") Transact(record, null);
                        if (resource == "accountvaults") CardOf(record, Collection("fortistransactions").FirstOrDefault(t => (string)t["id"] == (string)record["previous_transaction_id"]));
                        records.Add(record);
                        return GatewayAnswer(version, single, record);
                    case "PUT":
                    case "PATCH":
                        string action = (string)fields["action"];
                        // A transaction's status is the gateway's own result, never a field an update sets.
                        foreach (var p in fields.Properties().Where(p => p.Name != "action" && p.Name != "id" && (resource != "transactions" || !p.Name.StartsWith("status"))))
                            record[p.Name] = p.Value.DeepClone();
                        if (resource == "transactions" && action != null && action != "edit") Transact(record, action);
                        return GatewayAnswer(version, single, record);
                    case "DELETE":
                        records.Remove(record);
                        return Tuple.Create(204, "", "application/json");
                }
            }
            return Tuple.Create(405, "", "text/plain");
        }

        /// <summary>
        /// A sale, refund or void: the card of its account vault, its status (declined unless a test
        /// set Approves) and what it allows next.
        /// </summary>
        private void Transact(JObject transaction, string action)
        {
            action = action ?? (string)transaction["action"] ?? "sale";
            transaction.Remove("action");
            // The amount as dollars and cents (the program sends 25 for $25.00; a figure without a point reads as cents).
            if (decimal.TryParse((string)transaction["transaction_amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount))
                transaction["transaction_amount"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
            CardOf(transaction, Collection("fortisaccountvaults").FirstOrDefault(v => (string)v["id"] == (string)transaction["account_vault_id"]));
            int status = !Approves ? Declined : action == "void" ? 201 : action == "refund" ? 111 : Approved;
            transaction["status_id"] = status;
            transaction["type_id"] = action == "refund" ? 30 : 20;
            transaction["status"] = new JObject { ["id"] = status, ["title"] = status == Declined ? "Declined" : status == 201 ? "Voided" : status == 111 ? "Refunded" : "Approved" };
            transaction["verbiage"] = status == Declined ? "DECLINE" : "APPROVAL";
            transaction["is_voidable"] = transaction["is_refundable"] = status == Approved;
            transaction["modified_ts"] = UnixNow();
        }

        /// <summary>The card fields of a vault or earlier transaction, copied onto a record.</summary>
        private static void CardOf(JObject record, JObject card)
        {
            if (card == null) return;
            foreach (var field in new[] { "first_six", "last_four", "account_type", "account_holder_name", "exp_date", "contact_id" })
            {
                if (card[field] != null && IsDefault(record[field])) record[field] = card[field].DeepClone();
            }
        }

        /// <summary>
        /// The hosted forms as a browser without script shows them. The pay form's transaction is
        /// made from its data, declined, and posted to the location's transaction webhooks.
        /// </summary>
        private Tuple<int, string, string> HostedPage(string page, JObject data)
        {
            var text = new StringBuilder();
            if (page == "payform")
            {
                var transaction = (JObject)(data["transaction"] ?? new JObject()).DeepClone();
                JObject made;
                List<JObject> hooks;
                lock (_sync)
                {
                    transaction["id"] = NewGatewayId();
                    transaction["created_ts"] = UnixNow();
                    Transact(transaction, null);
                    Collection("fortistransactions").Add(transaction);
                    made = (JObject)transaction.DeepClone();
                    hooks = Collection("fortiswebhooks").Where(h => (string)h["resource"] == "transaction" && (bool?)h["is_active"] != false
                        && (string)h["location_id"] == (string)transaction["location_id"]).Select(h => (JObject)h.DeepClone()).ToList();
                }
                made["tags"] = new JArray();
                foreach (var hook in hooks) ThreadPool.QueueUserWorkItem(_ => PostBack(hook, made));
                text.Append($"Payment of {made["transaction_amount"]}: {made["status"]["title"]}. No card is read here (card gateway stand-in).");
            }
            else
            {
                var shown = (JObject)(data["accountvault"] ?? data);
                text.Append(page == "accountform" ? "Card on file form (card gateway stand-in): no card can be entered here." : "Contact (card gateway stand-in):");
                foreach (var p in shown.Properties().Where(p => !p.Name.Contains("key"))) text.Append($"<br>{WebUtility.HtmlEncode(p.Name)}: {WebUtility.HtmlEncode(p.Value.ToString())}");
            }
            return Tuple.Create(200, $"<html><body><h3>Fortis</h3><p>{text}</p></body></html>", "text/html");
        }

        /// <summary>Posts a transaction to a webhook's address, with the webhook's basic login.</summary>
        private static void PostBack(JObject hook, JObject transaction)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{hook["basic_auth_username"]}:{hook["basic_auth_password"]}"));
                    client.UploadString((string)hook["url"], transaction.ToString(Formatting.None));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"fortis postback to {hook["url"]} failed: {ex.Message}");
            }
        }

        private Tuple<int, string, string> GatewayAnswer(string version, string single, JObject record)
        {
            return GatewayJson(version == "v1" ? new JObject { ["type"] = single, ["data"] = record.DeepClone() } : new JObject { [single] = record.DeepClone() });
        }

        private static Tuple<int, string, string> GatewayJson(JObject answer)
        {
            return Tuple.Create(200, answer.ToString(Formatting.None), "application/json");
        }

        /// <summary>The JSON a hosted form is sent in its data parameter, as hex of its bytes.</summary>
        private static JObject Hex(string hex)
        {
            if (string.IsNullOrEmpty(hex)) return new JObject();
            var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            return JObject.Parse(Encoding.GetEncoding(1252).GetString(bytes));
        }

        private static string NewGatewayId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 24);
        }

        private static int UnixNow()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
