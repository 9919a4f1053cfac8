using System.IO;

namespace ReceiptAppFinal
{
    public class ReadWrite
    {
        //Create and/or write the receipt's details to its ReceiptData.txt, one "name*value" line each
        public static void Write(string filePath, string total, string gst, string date, string ABN, string description, string edited)
        {
            string[] linesToWrite = { "total*" + total, "gst*" + gst, "date*" + date, "ABN*" + ABN, "description*" + description, "edited*" + edited };
            using (StreamWriter writer = new StreamWriter(filePath)){
                foreach (string line in linesToWrite){
                    writer.WriteLine(line);
                }
            }
        }
    }
}
