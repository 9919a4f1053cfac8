/*
 * Checks that receipt lines passed through both search passes and validation yield the expected
 * total, GST, ABN and date, and that validation alone picks a total and GST from candidate arrays.
 * Search hands the lines to the stages in the one order they need.
 */
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class SearchRuleTests : InTempFolder
    {
        /// <summary>
        /// Runs the three stages on fresh empty candidate arrays; FirstSearch takes them by ref so
        /// it can replace them before SecondSearch and validation read them.
        /// </summary>
        static ReceiptData Search(params string[] lines)
        {
            ReceiptData receiptData = new ReceiptData { jsonString = OcrReply(lines) };
            TotalData[] totalData = new TotalData[0];
            GstData[] gstData = new GstData[0];
            FirstSearchJsonFile.FirstSearch(ref totalData, ref gstData, receiptData);
            SecondSearchJsonFile.SecondSearch(totalData, gstData, receiptData);
            Validation.FindValidatedValues(totalData, gstData, receiptData);
            return receiptData;
        }

        [Fact]
        public void A_cash_receipt_rounds_its_subtotal_to_five_cents()
        {
            // 12.47 rounds down to 12.45 only when a CASH line is present; with CARD it is kept as
            // is.
            Assert.Equal("12.45", Search("CASH $20.00", "SUBTOTAL $12.47").totalValueFinal);
            Assert.Equal("12.47", Search("CARD $20.00", "SUBTOTAL $12.47").totalValueFinal);
        }

        [Fact]
        public void An_ABN_is_read_as_eleven_digits_after_its_label_or_as_an_unlabelled_group()
        {
            Assert.Equal("12345678901", Search("ABN 12345678901").ABNValue);
            // The spaced group has no label, yet it is read as the ABN with its spaces removed.
            Assert.Equal("51824753556", Search("51 824 753 556 Sydney").ABNValue);
        }

        [Fact]
        public void A_date_outside_its_ranges_is_not_taken()
        {
            // Day 32 and month 13 are both out of range, so no date is set.
            Assert.Null(Search("32/01/2020 13-13-2020").dateFinal);
        }

        [Fact]
        public void A_total_and_a_GST_of_one_eleventh_of_it_are_taken_together_else_the_largest_total_and_first_GST()
        {
            TotalData[] totals = { new TotalData { totalValue = "50.00" }, new TotalData(), new TotalData { totalValue = "11.00" } };
            ReceiptData paired = new ReceiptData();
            // 11.00 / 11 = 1.00, so that pair wins over the larger 50.00, whose eleventh matches
            // neither GST.
            Validation.FindValidatedValues(totals, new[] { new GstData { gstValue = "2.00" }, new GstData { gstValue = "1.00" } }, paired);
            Assert.Equal("11.00", paired.totalValueFinal);
            Assert.Equal("1.00", paired.gstValueFinal);

            ReceiptData unpaired = new ReceiptData();
            // No GST here is an eleventh of either total, so the largest total and the first
            // non-empty GST, 3.00, are kept.
            Validation.FindValidatedValues(totals, new[] { new GstData(), new GstData { gstValue = "3.00" }, new GstData { gstValue = "2.00" } }, unpaired);
            Assert.Equal("50.00", unpaired.totalValueFinal);
            Assert.Equal("3.00", unpaired.gstValueFinal);

            ReceiptData noGst = new ReceiptData();
            Validation.FindValidatedValues(totals, new GstData[0], noGst);
            Assert.Equal("50.00", noGst.totalValueFinal);
            // With no GST candidates a total is still chosen and GST stays null.
            Assert.Null(noGst.gstValueFinal);
        }
    }
}
