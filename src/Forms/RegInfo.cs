/*
 * Loads register descriptions from a text file into an array indexed by page and register address.
 * The constructor fills page 0 from one file: each '#'-separated record is split on '@', parsed
 * into a REG_INFO and stored at its own address, so a later record with the same address replaces
 * an earlier one.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telvazo.Adk.Forms
{
    public class RegInfo
    {
        /// <summary>
        /// Addresses read from the file must lie in 0 to 149 to fit the second dimension.
        /// </summary>
        public REG_INFO[,] regInfo = new REG_INFO[1, 150];

        public RegInfo()
        {
            initRegInfo(0, "ZL70251Registers.txt");
        }

        private void initRegInfo(int page, string filename)
        {
            string rows;
            char[] t = { '#' };
            char[] f = { '@' };

            try
            {
                rows = File.ReadAllText(filename);
            }
            catch (FileNotFoundException)
            {
                // The method then returns with the array still holding default entries.
                MessageBox.Show("The register description file (" + filename + ") was not found.");
                return;
            }
            // Dropping a leading '#' stops Split from producing an empty first record that would
            // fail to parse.
            if (rows.StartsWith("#"))
                rows = rows.Remove(0, 1);
            string[] StringRows = rows.Split(t);

            for(int k = 0;k < StringRows.GetLength(0);k++)
            {
                string[] StringFields = StringRows[k].Split(f);
                REG_INFO temp = new REG_INFO(StringFields);
                regInfo[page, temp.Addr] = temp;
            }
        }

        public struct REG_INFO
        {
            public int Addr;
            public string Category;
            public string Name;
            public string Type;
            public bool read;
            public bool write;
            public int Bits;
            public string ResetVal;
            public string Description;

            public REG_INFO(string[] fields)
            {
                this.Addr = Int32.Parse(fields[0]);
                this.Category = fields[1];
                this.Name = fields[2];
                this.Type = fields[3];
                // A Type of "RW" sets both flags; field 5 is skipped.
                this.read = fields[3].Contains("R");
                this.write = fields[3].Contains("W");
                this.Bits = Int32.Parse(fields[4]);
                this.ResetVal = fields[6];
                this.Description = fields[7];
            }
        }
    }
}
