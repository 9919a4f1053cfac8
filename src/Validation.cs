using System;

namespace ReceiptAppFinal
{
    class Validation
    {
        /// <summary>
        /// Picks the final total and GST from the candidates the searches found. A total and a GST
        /// amount that is one eleventh of it, to the cent, confirm each other and are taken; otherwise
        /// the largest total and the first GST amount are taken.
        /// </summary>
        public static void FindValidatedValues(TotalData[] totalData, GstData[] gstData, ReceiptData receiptData)
        {
            foreach (TotalData total in totalData)
            {
                if (total.totalValue == null)
                    continue;

                foreach (GstData gst in gstData)
                {
                    if (gst.gstValue != null && Math.Round(decimal.Parse(total.totalValue) / 11, 2) == decimal.Parse(gst.gstValue))
                    {
                        receiptData.totalValueFinal = total.totalValue;
                        receiptData.gstValueFinal = gst.gstValue;
                        return;
                    }
                }

                if (receiptData.totalValueFinal == null || decimal.Parse(total.totalValue) > decimal.Parse(receiptData.totalValueFinal))
                    receiptData.totalValueFinal = total.totalValue;
            }

            foreach (GstData gst in gstData)
            {
                if (gst.gstValue != null)
                {
                    receiptData.gstValueFinal = gst.gstValue;
                    return;
                }
            }
        }
    }
}
