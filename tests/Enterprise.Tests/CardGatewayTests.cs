using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Reports;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Card payments at NORTH through the card gateway's stand-in, which declines every card unless
    /// a test sets it to approve: the program's ProcessTransaction, as the Payment Register's card
    /// buttons start it.
    /// </summary>
    [Collection("TheUser")]
    public class CardGatewayTests
    {
        /// <summary>
        /// A sale on Garcia's card on file (profile 1, the gateway's account vault av5330): the
        /// gateway declines it, the program reports "Declined" and the POS transaction is recorded failed.
        /// </summary>
        [Fact]
        public void ASaleOnTheCardOnFileIsDeclinedAndRecordedFailed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                using (var sale = new ProcessTransaction(1, 25m) { Processor = Merch.Fortis })
                {
                    Assert.True(sale.Initialize().Value);
                    bool completed = false;
                    sale.OnTranComplete += (s, e) => completed = true;
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => sale.Start(TranType.Sale, 1)));
                    Assert.True(completed);
                    Assert.False(sale.Success);
                    Assert.Equal("Declined", sale.ResponseDescription);
                    var charged = Assert.Single(server.Records("fortistransactions"));
                    Assert.Equal(new[] { "av5330", "4242", "301", "F" + sale.PosID.ToString("D12") },
                        new[] { "account_vault_id", "last_four", "status_id", "transaction_api_id" }.Select(f => (string)charged[f]));
                    var pos = Assert.Single(server.Records("postransactions"));
                    Assert.Equal(sale.PosID, (int)pos["ID"]);
                    Assert.True((bool)pos["Failed"]);
                    Assert.False((bool)pos["Success"]);
                    Assert.Equal("Declined", (string)pos["ResultMsg"]);
                }
            }
        }

        /// <summary>
        /// A sale through the gateway's pay form: the gateway declines it and posts it to NORTH's
        /// transaction postback, whose message 82 tells the program; it then reads the failed POS
        /// transaction and reports "Declined". The form is closed once the message has come.
        /// </summary>
        [Fact]
        public void APayFormSaleIsDeclinedThroughThePostbackAndMessage82()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    var callbacks = new List<MessageEventArgs>();
                    user.MessagingCenter.OnHasMessage += (s, e) => { if (e.MessageType == MessageType.FortisTransactionCallback) callbacks.Add(e); };
                    using (var completed = new ManualResetEventSlim())
                    using (var sale = new ProcessTransaction(1, 30m) { Processor = Merch.Fortis })
                    {
                        Assert.True(sale.Initialize().Value);
                        sale.OnTranComplete += (s, e) => completed.Set();
                        var until = DateTime.Now.AddMinutes(1);
                        var closed = LedgerEditChargeTests.ClosingDialogs(() => sale.Start(TranType.Sale), form => form.Text == "Fortis" && callbacks.Count == 0 && DateTime.Now < until);
                        Assert.Equal("Fortis", Assert.Single(closed).Split(':')[0]);
                        Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
                        Assert.Equal(sale.PosID, Assert.Single(callbacks).ID);
                        Assert.False(sale.Success);
                        Assert.Equal("Declined", sale.ResponseDescription);
                        var pos = Assert.Single(server.Records("postransactions"));
                        Assert.True((bool)pos["Failed"]);
                        Assert.Equal((string)Assert.Single(server.Records("fortistransactions"))["id"], (string)pos["TransactionID"]);
                    }
                }, "northdesk", "North#2024");
        }

        /// <summary>
        /// From outside the program, a postback that claims approval (status_id 101) for the
        /// declined sale on Garcia's card, and an update that sets its gateway transaction to 101,
        /// approve nothing: the POS transaction stays declined, and the Fortis Batch Report, run to
        /// its end, lists the sale as Declined with no sales total.
        /// </summary>
        [Fact]
        public void APostbackClaimingApprovalForADeclinedSaleLeavesItDeclined()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    int posId;
                    using (var sale = new ProcessTransaction(1, 25m) { Processor = Merch.Fortis })
                    {
                        Assert.True(sale.Initialize().Value);
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => sale.Start(TranType.Sale, 1)));
                        Assert.False(sale.Success);
                        posId = sale.PosID;
                    }
                    string id = (string)Assert.Single(server.Records("fortistransactions"))["id"];
                    using (var client = new HttpClient())
                    {
                        StringContent Json(string text) => new StringContent(text, Encoding.UTF8, "application/json");
                        client.PutAsync($"{server.BaseUrl}/fortis/v2/transactions/{id}", Json("{\"transaction\":{\"status_id\":101,\"status\":{\"id\":101,\"title\":\"Approved\"}}}")).Result.Dispose();
                        client.PostAsync($"{server.BaseUrl}/pos/rivernorth/fortistransactionpostback",
                            Json($"{{\"id\":\"{id}\",\"transaction_api_id\":\"F{posId:D12}\",\"status_id\":101,\"status\":{{\"id\":101,\"title\":\"Approved\"}}}}")).Result.Dispose();
                    }
                    var pos = Assert.Single(server.Records("postransactions"));
                    Assert.True((bool)pos["Failed"]);
                    Assert.False((bool)pos["Success"]);
                    Assert.Equal("Declined", (string)pos["ResultMsg"]);

                    using (var form = new Form())
                    {
                        var report = new FortisReportView { Dock = DockStyle.Fill };
                        form.Controls.Add(report);
                        form.Show();
                        report.Initialize();
                        ViewParts.Part<UltraOptionSet>(report, "NonApprovalOpt").Value = "TRUE";
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<UltraButton>(report, "RunButton").PerformClick()));
                        var row = ViewParts.Part<UltraGrid>(report, "DataGrid").Rows.Cast<UltraGridRow>().Single();
                        Assert.Equal("Declined", row.GString("ResponseDescription"));
                        Assert.Equal(25m, row.GAmount());
                        Assert.Equal(0m.ToString("c"), ViewParts.Part<UltraLabel>(report, "TotalSaleLabel").Text);
                    }
                }, "northdesk", "North#2024");
        }

        /// <summary>
        /// Payment Register for Garcia at NORTH: $25.00 on her card on file (the gateway's stand-in
        /// set to approve, for this test alone), Process Card: the program records the POS
        /// transaction's success, posts the payment with the gateway's transaction, and the ledger
        /// lists it.
        /// </summary>
        [Fact]
        public void AnApprovedSaleOnTheCardOnFileIsPostedAndShowsOnTheLedger()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    ApiServer.Server.Approves = true;
                    try
                    {
                        user.MainPresenter.PfPatPmt(1);
                        var register = user.MainPresenter.GetControls<PmtRegView>().Single();
                        Application.DoEvents();
                        var methods = ViewParts.Part<UltraCombo>(register, "PatPmtMethodEditor");
                        methods.SelectedRow = methods.Rows.Cast<UltraGridRow>().Single(r => r.GPaymentProfileID() == 1);
                        ViewParts.Part<UltraCurrencyEditor>(register, "AmountEditor").Value = 25m;
                        var process = ViewParts.Part<UltraButton>(register, "OnFileButton");
                        Assert.True(process.Visible);
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick()));
                        ViewParts.PumpUntil(() => server.Records("payments").Any(p => (int)p["PatientID"] == 1 && (decimal)p["Amount"] == 25m));
                    }
                    finally { ApiServer.Server.Approves = false; }

                    // The POS record as the program posts an approval, linked to the payment it made.
                    var pos = Assert.Single(server.Records("postransactions"));
                    Assert.Equal((true, false, "Approved"), ((bool)pos["Success"], (bool)pos["Failed"], (string)pos["ResultMsg"]));
                    user.MainPresenter.PfLedger(1);
                    var ledger = user.MainPresenter.GetControls<LedgerView>().Single();
                    ledger.LoadView(CydeVo.LedgerTab.Payments, true);
                    var paid = ViewParts.Descendants(ledger).OfType<PaymentGridView>().Single().Rows.Cast<UltraGridRow>().Single(r => r.GInt("PosID") == (int)pos["ID"]);
                    Assert.Equal(((int)pos["RefID"], 25m, "F" + ((int)pos["ID"]).ToString("D12")), (paid.GPmtID(), paid.GAmount(), (string)paid.Cells["RefNo"].Value));
                }, "northdesk", "North#2024");
        }
    }
}
