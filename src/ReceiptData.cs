namespace ReceiptAppFinal
{
    /// <summary>
    /// What is known of one receipt while it is processed: the OCR reply, the state of the request
    /// and the values the searches found.
    /// </summary>
    public class ReceiptData
    {
        public string jsonString;
        // Stays true until CollationOfExecutions finds the request failed, rejected or rate limited.
        public bool sentToMS = true;
        public bool subKeyOrServerAddrBad;
        public bool maxRateExceeded;
        public bool cashValueFound;
        public string dateFinal;
        public string ABNValue;
        public string totalValueFinal;
        public string gstValueFinal;
    }
}
