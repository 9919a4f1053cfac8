using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace ReceiptAppFinal
{
    public class SecondSearchJsonFile
    {
        // compares the geometry of the total value / gst to the geometry of the total word / gst word
        private static void CompareTotalWordGeometry(TotalData[] totalData, String comparisonBoundingBoxValues, String value, ReceiptData receiptData)
        {
            // Each word is tested against every total keyword, so one word can fill several
            // entries.
            for (int j = 0; j < totalData.Length; j++)
            {
                // compare only the y parameter for the total word bouding box
                string totalWordBoundBoxStr = totalData[j].totalWordBoundBox;
                string[] totalWordBoundBox = totalWordBoundBoxStr.Split(',');
                // The box string is split on commas and its second field is used as y. int.Parse
                // throws if that field is missing or not an integer.
                int totalWordY = int.Parse(totalWordBoundBox[1]);

                // compare only the y parameter for the total bouding box
                string[] comparissonBoxes = comparisonBoundingBoxValues.Split(',');
                int y = int.Parse(comparissonBoxes[1]);

                // add some padding bounding box coordinates, as they are not always exact
                int topPadding = totalWordY - 12;
                int bottomPadding = totalWordY + 12;

                // if the bounding box of the comparisson value falls within the bounding box of the total
                if ((y >= topPadding && y <= bottomPadding) && totalWordBoundBoxStr != comparisonBoundingBoxValues)
                {
                    bool isDouble = true;

                    // Removing the "$" is safe to repeat on each pass of the loop because it does
                    // nothing once the sign is gone.
                    value = value.Replace("$", "");
                    try
                    {
                        // float.Parse reads the text using the current culture. Only success
                        // matters here, and the parsed number is discarded.
                        float.Parse(value);
                    }
                    catch
                    {
                        isDouble = false;
                    }

                    if (isDouble)
                    {
                        string[] valueComponents = value.Split('.');
                        string valueBeforeDecimalCharacters = valueComponents[0];
                        string length = valueBeforeDecimalCharacters.Length.ToString();

                        // make sure the value is not a date or a weird sequence of symbols
                        Regex withCommaPattern = new Regex(@"^[0-9]{" + length + @"}.[0-9]{2}$");
                        Match withCommaMatch = withCommaPattern.Match(value);

                        if (withCommaMatch.Success)
                        {
                            // store the value
                            if (receiptData.cashValueFound)
                            {
                                // round the total to the nearest 0.05 cent if a cash value is found
                                if (totalData[j].totalWord == "subtotal")
                                {
                                    // Example: 12.47 / 0.05 = 249.4, which rounds to 249, and 249
                                    // * 0.05 = 12.45. Math.Round uses banker's rounding by
                                    // default, so an exact midpoint goes to the even step. It is stored
                                    // with two decimals and a '.' like the other amounts.
                                    double roundedTotal = Math.Round(float.Parse(value) / 0.05) * 0.05;
                                    totalData[j].totalValue = roundedTotal.ToString("0.00", CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    totalData[j].totalValue = value;
                                }
                            }
                            else
                            {
                                totalData[j].totalValue = value;
                            }
                        }
                    }
                }
            }
        }

        // compares the geometry of the total value / gst to the geometry of the total word / gst word
        private static void CompareGstWordGeometry(GstData[] gstData, String comparisonBoundingBoxValues, String value)
        {
            for (int j = 0; j < gstData.Length; j++)
            {
                // compare only the y parameter for the gst word bouding box
                string gstWordBoundBoxStr = gstData[j].gstWordBoundBox;
                string[] gstWordBoundBox = gstWordBoundBoxStr.Split(',');
                int gstWordY = int.Parse(gstWordBoundBox[1]);

                // compare only the y parameter for the gst bouding box
                string[] comparissonBoxes = comparisonBoundingBoxValues.Split(',');
                int y = int.Parse(comparissonBoxes[1]);

                // add some padding bounding box coordinates, as they are not always exact
                int topPadding = gstWordY - 12;
                int bottomPadding = gstWordY + 12;

                // if the bounding box of the comparisson value falls within the bounding box of the gst
                if ((y >= topPadding && y <= bottomPadding) && gstWordBoundBoxStr != comparisonBoundingBoxValues)
                {
                    bool isDouble = true;

                    value = value.Replace("$", "");
                    try
                    {
                        float.Parse(value);
                    }
                    catch
                    {
                        isDouble = false;
                    }

                    if (isDouble)
                    {
                        string[] valueComponents = value.Split('.');
                        string valueBeforeDecimalCharacters = valueComponents[0];
                        string length = valueBeforeDecimalCharacters.Length.ToString();

                        // make sure the value is not a date or a weird sequence of symbols
                        Regex withCommaPattern = new Regex(@"^[0-9]{" + length + @"}.[0-9]{2}$");
                        Match withCommaMatch = withCommaPattern.Match(value);

                        if (withCommaMatch.Success)
                        {
                            gstData[j].gstValue = value;
                        }
                    }
                }
            }
        }

        // use geometry to locate the total amount
        public static void SecondSearch(TotalData[] totalData, GstData[] gstData, ReceiptData receiptData)
        {
            // The JSON must hold regions, then lines, then words, and each word needs text and
            // boundingBox. Missing members throw at runtime through dynamic access.
            dynamic jsonObj = JsonConvert.DeserializeObject(receiptData.jsonString);

            JArray regions = (JArray)jsonObj.regions;

            for (var i = 0; i < regions.Count; i++)
            {
                JArray lines = (JArray)jsonObj.regions[i].lines;

                for (var j = 0; j < lines.Count; j++)
                {
                    JArray words = (JArray)jsonObj.regions[i].lines[j].words;

                    // go through all the words in the line
                    for (var k = 0; k < words.Count; k++)
                    {
                        String value = jsonObj.regions[i].lines[j].words[k].text;
                        String boundingBox = jsonObj.regions[i].lines[j].words[k].boundingBox;

                        // Both comparisons run for every word, so the same amount can be stored as
                        // both a total and a tax value.
                        CompareTotalWordGeometry(totalData, boundingBox, value, receiptData);

                        CompareGstWordGeometry(gstData, boundingBox, value);
                    }
                }
            }
        }
    }
}
