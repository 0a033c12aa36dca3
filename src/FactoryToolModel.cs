/*
 * Holds one ini section's raw entries and parses them. FactoryToolModel keeps a section's entry
 * strings in KeyValues. GetSectionKeyValueModel turns each "key=value|attr=value" string into a
 * SectionKeyValueModel with key, value, type and range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FactoryTool.Model
{
    public class FactoryToolModel
    {
        public FactoryToolModel()
        {
            // Starts as an empty list, so callers can add entries without a null check.
            KeyValues = new List<string>();
        }

        public string SectionName { get; set; }

        public List<string> KeyValues { get; set; }

        public bool IsDeleted { get; set; }

        public int Index { get; set; }
    }
    public class SectionKeyValueModel
    {
        /// <summary>
        /// Replaced on every GetSectionKeyValueModel call, and that call returns this same list
        /// object.
        /// </summary>
        List<SectionKeyValueModel> sectionKeyValueList;

        public string SectionKey { get; set; }

        public string SectionValue { get; set; }

        public string SectionRange { get; set; }

        public string SectionType { get; set; }

        public SectionKeyValueModel()
        {

        }

        public SectionKeyValueModel(string Key, string Value)
        {
            SectionKey = Key;
            SectionValue = Value;
        }

        /// <summary>
        /// For example, "Speed=5|type=int|range=0-10" gives key "Speed", value "5", type "int" and
        /// range "0-10". A null input gives an empty list.
        /// </summary>
        public List<SectionKeyValueModel> GetSectionKeyValueModel(List<string> dicKeyValue)
        {
            sectionKeyValueList = new List<SectionKeyValueModel>();
            if (dicKeyValue != null)
            {
                SectionKeyValueModel model;
                string[] strSplit;
                string[] strChildSplit;
                foreach (string keyValue in dicKeyValue)
                {
                    model = new SectionKeyValueModel();
                    // Empty segments are dropped. An empty input string still adds a model whose
                    // properties are all null.
                    strSplit = keyValue.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int j = 0; j < strSplit.Length; j++)
                    {
                        // In the first segment, "a=b=c" keeps only "a" and "b". Later segments
                        // need exactly two parts to count.
                        strChildSplit = strSplit[j].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        if (j == 0)
                        {
                            if (strChildSplit.Length > 1)
                            {
                                model.SectionKey = strChildSplit[0];
                                model.SectionValue = strChildSplit[1];
                            }
                            else if (strChildSplit.Length == 1)
                            {
                                model.SectionKey = strChildSplit[0];
                                // "Key=" splits into one part, so its value becomes "".
                                model.SectionValue = "";
                            }
                        }
                        else
                        {
                            //类型属性
                            if (strChildSplit[0].ToLower().Contains("type") && strChildSplit.Length == 2)
                            {
                                model.SectionType = strChildSplit[1];
                            }

                            //范围属性
                            if (strChildSplit[0].ToLower().Contains("range") && strChildSplit.Length == 2 ||
                                 strChildSplit[0].ToLower().Contains("max") && strChildSplit.Length == 2 ||
                                 strChildSplit[0].ToLower().Contains("value") && strChildSplit.Length == 2 ||
                                 strChildSplit[0].ToLower().Contains("folder") && strChildSplit.Length == 2)
                            {
                                // Keys containing "max", "value" or "folder" also land here. When
                                // several segments match, the last one wins.
                                model.SectionRange = strChildSplit[1];
                            }
                        }
                    }
                    sectionKeyValueList.Add(model);
                }
            }
            return sectionKeyValueList;
        }
    }
}
