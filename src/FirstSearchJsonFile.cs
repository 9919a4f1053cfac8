/*
 * Scans receipt text held as JSON (regions holding lines holding words, each word with a text and
 * a boundingBox) and fills the caller's data from it. FirstSearch walks every word in reading
 * order, cleans its text and hands it to three finders. FindDate sets a date, FindGstAndTotalWord
 * appends keyword positions to the two ref arrays, and FindAbn joins the next words on the same
 * line into an ABN. Both arrays are grown through static counters that must be zero and match the
 * array lengths when a pass starts. FirstSearch resets them once its loops end.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ReceiptAppFinal
{
    public class FirstSearchJsonFile
    {
        /// <summary>
        /// Number of gst entries appended in the current pass, which is also the slot the next one
        /// is written to. Being static, it is shared by every call and returns to zero only at the
        /// end of FirstSearch.
        /// </summary>
        private static int GstWordIndex = 0;
        private static int TotalWordIndex = 0;

        /// <summary>
        /// Grows the array by one and writes into slot GstWordIndex, which is the new last slot
        /// only while the counter equals the old length. For example, an empty array with the
        /// counter at 0 becomes length 1, slot 0 is written, and the counter becomes 1.
        /// </summary>
        private static void ResizeAddGstWord(ref GstData[] gstData, string valueBoundingBox)
        {
            Array.Resize(ref gstData, gstData.Length + 1);

            gstData[GstWordIndex].gstWordBoundBox = valueBoundingBox;

            GstWordIndex++;
        }

        /// <summary>
        /// Works like ResizeAddGstWord but keeps the matched keyword as well as its box, so later
        /// code can tell a "subtotal" entry from a "total" entry.
        /// </summary>
        private static void ResizeAddTotalData(ref TotalData[] totalData, string valueFiltered, string valueBoundingBox)
        {
            Array.Resize(ref totalData, totalData.Length + 1);

            totalData[TotalWordIndex].totalWordBoundBox = valueBoundingBox;

            totalData[TotalWordIndex].totalWord = valueFiltered;

            TotalWordIndex++;
        }

        /// <summary>
        /// Matches the whole cleaned word exactly. Both "gst" and "tax" feed the gst list, and four
        /// keywords feed the totals list. A word can match only one list, and repeated words are
        /// all appended in reading order.
        /// </summary>
        private static void FindGstAndTotalWord(ref GstData[] gstData, ref TotalData[] totalData, string valueFiltered, string valueBoundingBox)
        {
            if (valueFiltered == "gst")
            {
                ResizeAddGstWord(ref gstData, valueBoundingBox);
            }
            else if (valueFiltered == "tax")
            {
                ResizeAddGstWord(ref gstData, valueBoundingBox);
            }

            switch (valueFiltered)
            {
                case "sum":
                    ResizeAddTotalData(ref totalData, valueFiltered, valueBoundingBox);
                    break;
                case "subtotal":
                    ResizeAddTotalData(ref totalData, valueFiltered, valueBoundingBox);
                    break;
                case "eft":
                    ResizeAddTotalData(ref totalData, valueFiltered, valueBoundingBox);
                    break;
                case "total":
                    ResizeAddTotalData(ref totalData, valueFiltered, valueBoundingBox);
                    break;
            }
        }

        /// <summary>
        /// Accepts a day/month/year word with "/" or "-" separators. For example, "05-11-2019"
        /// becomes "05/11/2019" and splits into 05, 11 and 2019, all in range, so dateFinal is set
        /// to "05/11/2019".
        /// </summary>
        private static void FindDate(string value, ReceiptData receiptData)
        {
            value = value.Replace("-", "/");

            string[] dateArraySplit = value.Split('/');

            int partsInRange = 0;

            if (dateArraySplit.Length == 3)
            {
                string value0 = dateArraySplit[0];
                string value1 = dateArraySplit[1];
                string value2 = dateArraySplit[2];

                // Day and month must be one or two characters, and the year must be two or four.
                // So "5/1/19" passes this gate, while "2019/11/05" fails it on the first part.
                if ((value0.Length == 2 || value0.Length == 1) && (value1.Length == 2 || value1.Length == 1) && (value2.Length == 4 || value2.Length == 2))
                {
                    int valueInt;

                    // A failed parse leaves 0, which is outside 1-31 (and 1-12 below), so a
                    // non-numeric day or month is rejected.
                    int.TryParse(value0, out valueInt);

                    if (valueInt >= 1 && valueInt <= 31)
                    {
                        partsInRange++;
                    }

                    int valueInt1;

                    int.TryParse(value1, out valueInt1);

                    if (valueInt1 >= 1 && valueInt1 <= 12)
                    {
                        partsInRange++;
                    }

                    int valueInt2;

                    // A year that is not a number fails here, since the 0 it would leave lies in the
                    // 00-99 range.
                    if (int.TryParse(value2, out valueInt2) && (valueInt2 >= 1900 && valueInt2 <= 2200 || valueInt2 >= 00 && valueInt2 <= 99))
                    {
                        partsInRange++;
                    }

                    // Dates are read day first, so "12/25/2020" fails because 25 is not a month.
                    // Every later match overwrites dateFinal, so the last date-like word in
                    // reading order wins.
                    if (partsInRange == 3)
                    {
                        receiptData.dateFinal = value0 + "/" + value1 + "/" + value2;
                    }

                }
            }
        }

        /// <summary>
        /// Sets ABNValue from either a labelled form or an unlabelled two-three-three-three digit
        /// grouping. Each match overwrites the value, so the last match in reading order is kept.
        /// </summary>
        private static void FindAbn(ReceiptData receiptData, string valueFiltered, string valueFilteredIndexPlus1,
            string valueFilteredIndexPlus2, string valueFilteredIndexPlus3, string valueFilteredIndexPlus4, int wordsLength, int wordsIndex)
        {
            if (valueFiltered == "abn")
            {
                // The four-word form only applies when four more words follow. The 11-character
                // form is tried whatever follows.
                if (valueFilteredIndexPlus2 != null && valueFilteredIndexPlus3 != null && valueFilteredIndexPlus4 != null)
                {
                    // For example, "abn 12 345 678 901" gives "12345678901".
                    if (valueFilteredIndexPlus1.Length == 2 && valueFilteredIndexPlus2.Length == 3 && valueFilteredIndexPlus3.Length == 3 && valueFilteredIndexPlus4.Length == 3)
                    {
                        receiptData.ABNValue = valueFilteredIndexPlus1 + valueFilteredIndexPlus2 + valueFilteredIndexPlus3 + valueFilteredIndexPlus4;
                    }
                }
                // Checked separately from the grouped form, so "abn 12345678901" also works when
                // fewer than three words follow.
                if (valueFilteredIndexPlus1.Length == 11)
                {
                    receiptData.ABNValue = valueFilteredIndexPlus1;
                }
            }

            // Needs no label: any two-character word followed by three three-character words on
            // the same line matches, for example "12 345 678 901" on its own.
            if (valueFilteredIndexPlus1 != null && valueFilteredIndexPlus2 != null && valueFilteredIndexPlus3 != null)
            {
                if (valueFiltered.Length == 2 && valueFilteredIndexPlus1.Length == 3 && valueFilteredIndexPlus2.Length == 3 && valueFilteredIndexPlus3.Length == 3)
                {
                    receiptData.ABNValue = valueFiltered + valueFilteredIndexPlus1 + valueFilteredIndexPlus2 + valueFilteredIndexPlus3;
                }
            }
        }

        /// <summary>
        /// Expects gstData and totalData to be empty and both counters at zero when called. Results
        /// go into the ref arrays and into receiptData.
        /// </summary>
        public static void FirstSearch(ref TotalData[] totalData, ref GstData[] gstData, ReceiptData receiptData)
        {
            dynamic jsonFile = JsonConvert.DeserializeObject(receiptData.jsonString);

            JArray regionsJArray = (JArray)jsonFile.regions;

            for (int i = 0; i < regionsJArray.Count; i++)
            {
                JArray linesJArray = (JArray)jsonFile.regions[i].lines;

                for (int j = 0; j < linesJArray.Count; j++)
                {
                    JArray wordsJArray = (JArray)jsonFile.regions[i].lines[j].words;

                    for (int k = 0; k < wordsJArray.Count; k++)
                    {
                        string value = jsonFile.regions[i].lines[j].words[k].text;

                        string valueBoundingBox = jsonFile.regions[i].lines[j].words[k].boundingBox;

                        // Runs on the raw text, because removing "-" first would turn "05-11-2019"
                        // into "05112019", which has no separators left.
                        FindDate(value, receiptData);

                        // Lets variants such as "Total:" or "G-S-T" become the bare keywords
                        // "total" and "gst".
                        value = value.Replace("-", "");
                        value = value.Replace(":", "");
                        value = value.Replace(" ", "");
                        value = value.ToLower();

                        // The flag is only ever set here, never cleared.
                        if (value == "cash")
                        {
                            receiptData.cashValueFound = true;
                        }

                        FindGstAndTotalWord(ref gstData, ref totalData, value, valueBoundingBox);


                        // This strip runs after keyword matching, so "total*" does not count as a
                        // total keyword, but "#12" is still trimmed to "12" before the ABN check.
                        value = value.Replace("#", "");
                        value = value.Replace(";", "");
                        value = value.Replace("=", "");
                        value = value.Replace("*", "");

                        // Takes this branch when at least three words follow on the same line.
                        if (k + 3 < wordsJArray.Count)
                        {
                            string valueFilteredIndexPlus1 = jsonFile.regions[i].lines[j].words[k + 1].text;
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("#", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace(";", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("=", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("*", "");

                            string valueFilteredIndexPlus2 = jsonFile.regions[i].lines[j].words[k + 2].text;
                            valueFilteredIndexPlus2 = valueFilteredIndexPlus2.Replace("#", "");
                            valueFilteredIndexPlus2 = valueFilteredIndexPlus2.Replace(";", "");
                            valueFilteredIndexPlus2 = valueFilteredIndexPlus2.Replace("=", "");
                            valueFilteredIndexPlus2 = valueFilteredIndexPlus2.Replace("*", "");

                            string valueFilteredIndexPlus3 = jsonFile.regions[i].lines[j].words[k + 3].text;
                            valueFilteredIndexPlus3 = valueFilteredIndexPlus3.Replace("#", "");
                            valueFilteredIndexPlus3 = valueFilteredIndexPlus3.Replace(";", "");
                            valueFilteredIndexPlus3 = valueFilteredIndexPlus3.Replace("=", "");
                            valueFilteredIndexPlus3 = valueFilteredIndexPlus3.Replace("*", "");

                            // With only three words following, the fourth is empty, so the labelled
                            // four-word form cannot match but the unlabelled grouping still can.
                            string valueFilteredIndexPlus4 = k + 4 < wordsJArray.Count ? jsonFile.regions[i].lines[j].words[k + 4].text : "";
                            valueFilteredIndexPlus4 = valueFilteredIndexPlus4.Replace("#", "");
                            valueFilteredIndexPlus4 = valueFilteredIndexPlus4.Replace(";", "");
                            valueFilteredIndexPlus4 = valueFilteredIndexPlus4.Replace("=", "");
                            valueFilteredIndexPlus4 = valueFilteredIndexPlus4.Replace("*", "");

                            FindAbn(receiptData, value, valueFilteredIndexPlus1, valueFilteredIndexPlus2, valueFilteredIndexPlus3,
                                valueFilteredIndexPlus4, wordsJArray.Count, k);
                        }
                        else if (k + 1 < wordsJArray.Count)
                        {
                            string valueFilteredIndexPlus1 = jsonFile.regions[i].lines[j].words[k + 1].text;
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("#", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace(";", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("=", "");
                            valueFilteredIndexPlus1 = valueFilteredIndexPlus1.Replace("*", "");

                            FindAbn(receiptData, value, valueFilteredIndexPlus1, null, null,
                                null, wordsJArray.Count, k);
                        }

                    }
                }
            }

            // Resetting the counters keeps the next call's resize-and-write steps pointing at slot
            // 0 of fresh empty arrays.
            GstWordIndex = 0;
            TotalWordIndex = 0;
        }
    }
}
