/*
 * Fills one HCFA claim with two service lines, renders it through the HcfaForm report to an
 * in-memory PDF and reads the words back with PdfPig. The test checks that the patient name,
 * insured ID, each line's code and charge and the total all appear in the text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CydeVo.Model;
using UglyToad.PdfPig;
using Xunit;

namespace Enterprise.Tests
{
    public class ClaimFormTests
    {
        [Fact]
        public void ClaimFormPdfHoldsPatientAndServiceLines()
        {
            // The two line charges, 125.50 and 50.00, add up to the 175.50 total in box 28.
            var claim = new HCFA
            {
                ClaimID = 7,
                Box2_Patient_name = "DOE, JOHN",
                Box1a_insured_id_num = "XYZ123456",
                Box28_total_chg = "175.50",
                S1Box24d_cpt = "98940",
                S1Box24f_charges = "125.50",
                S1Box24g_units = "1",
                S2Box24d_cpt = "97110",
                S2Box24f_charges = "50.00",
                S2Box24g_units = "2",
            };
            // A single claim in the data source makes a one-page PDF, which is checked below.
            var report = new ZalmeTec.HcfaForm { DataSource = new List<HCFA> { claim } };

            string text;
            using (var stream = new MemoryStream())
            {
                report.ExportToPdf(stream);
                using (var pdf = PdfDocument.Open(stream.ToArray()))
                {
                    Assert.Equal(1, pdf.NumberOfPages);
                    // Words from all pages are joined with single spaces, so neighbouring fields
                    // can be matched as one phrase.
                    text = string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
                }
            }

            Assert.Contains("DOE, JOHN", text);
            Assert.Contains("XYZ123456", text);
            // The form prints dollars and cents in separate columns: "125.50" reads "125 50".
            Assert.Contains("98940 125 50", text);
            Assert.Contains("97110 50 00", text);
            Assert.Contains("175 50", text);
        }
    }
}
