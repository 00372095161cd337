using System.Collections.Generic;

namespace Garretor.Common.CsvProcessor
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Holds a header row and data rows as strings; every row is kept as long as the header.
    /// </summary>
    public class CsvProcessor
    {

        public List<string> header;
        public List<List<string>> rows;
        private readonly string ValueSeparator;

        public CsvProcessor()
        {
            this.header = new List<string>();
            this.rows = new List<List<string>>();

            // With a comma decimal separator the value separator becomes a semicolon so numbers
            // are not split.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                this.ValueSeparator = ";";
            }
            else
            {
                this.ValueSeparator = ",";
            }
        }

        public bool LoadFromFile(string path)
        {
            bool ret = true;
            // A missing file counts as success, leaving the current header and rows in place.
            if (File.Exists(path))
            {
                try
                {
                    //Read File
                    List<string> rawData = File.ReadLines(path, System.Text.Encoding.UTF8).ToList();
                    //Create the list of column
                    this.header = rawData[0].Split(this.ValueSeparator).ToList();

                    //Create the rows, replacing those held from an earlier load.
                    this.rows.Clear();
                    for (int i = 1; i < rawData.Count; i++)
                    {
                        this.rows.Add(rawData[i].Split(this.ValueSeparator).ToList());
                    }
                }
                catch
                {
                    //Process did not work
                    ret = false;
                }
            }

            return ret;
        }

        public void SaveToFile(string path)
        {
            //Form the list.
            List<string> csvFileLines = new List<string>();
            //Add the header.
            csvFileLines.Add(string.Join(this.ValueSeparator, this.header));
            //Add the rows..
            for(int i = 0; i < this.rows.Count; i++){
                csvFileLines.Add(string.Join(this.ValueSeparator, this.rows[i]));
            }

            // Written with the default encoding of File.WriteAllLines; values are not quoted, so a
            // separator inside a value splits it on reload.
            File.WriteAllLines(path, csvFileLines);
        }

        public void AddNewLine(List<CsvEntry> data)
        {
            //First, iterate to find if it is the first time that these information are saved.
            foreach(CsvEntry entry in data)
            {
                // New keys add a column and pad every existing row with an empty cell to keep them
                // aligned.
                if(this.header.Exists(item => item == entry.key) == false)
                {
                    //We need to create a new column.
                    this.header.Add(entry.key);

                    //set the column for all the rows.
                    foreach(List<string> row in rows)
                    {
                        row.Add("");
                    }
                }
            }

            //Create empty row.
            List<string> newRow = new List<string>();
            foreach(string str in this.header)
            {
                newRow.Add("");
            }

            foreach(CsvEntry entry in data)
            {
                // A duplicate key in one call overwrites the earlier value in the same row.
                newRow[this.header.IndexOf(entry.key)] = entry.value;
            }

            this.rows.Add(newRow);
        }

        /// <summary>
        /// Load a csv file, adds a new data and save the csv.
        /// </summary>
        /// <param name="data">Data to add to the file.</param>
        /// <param name="path">File path.</param>
        public void AddNewLine(List<CsvEntry> data, string path)
        {
            // If loading fails nothing is added or saved, so the file is never overwritten on a
            // read error.
            if(this.LoadFromFile(path))
            {
                this.AddNewLine(data);
                this.SaveToFile(path);
            }
        }

        public string GetData()
        {
            return "";
        }
    }

    /// <summary>
    /// Definition structure of the information to save.
    /// </summary>
    public struct CsvEntry
    {
        public string key;
        public string value;
    }
}
