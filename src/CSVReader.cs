using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// Reads a CSV table from Resources. The first line holds the column names; each later line becomes
/// one dictionary from column name to cell, so data[n] is the n-th line after the header. A cell
/// that is a whole number becomes an int, another number a float, anything else a string.
/// A quoted cell may hold commas, line breaks and doubled quotes ("").
/// </summary>
public class CSVReader
{
    public static List<Dictionary<string, object>> Read(string file)
    {
        var list = new List<Dictionary<string, object>>();
        TextAsset data = Resources.Load<TextAsset>(file);
        List<List<string>> lines = SplitLines(data.text);
        if (lines.Count == 0)
            return list;

        List<string> header = lines[0];
        for (int i = 1; i < lines.Count; i++)
        {
            List<string> values = lines[i];
            // A blank line ends nothing and adds no row.
            if (values.Count == 1 && values[0] == "")
                continue;

            var entry = new Dictionary<string, object>();
            for (int j = 0; j < header.Count && j < values.Count; j++)
            {
                string value = values[j];
                object finalvalue = value;
                int n;
                float f;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    finalvalue = n;
                else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                    finalvalue = f;
                entry[header[j]] = finalvalue;
            }
            list.Add(entry);
        }
        return list;
    }

    /// <summary>
    /// Splits the text into lines of cells. Commas and line breaks inside quotes belong to the cell.
    /// </summary>
    static List<List<string>> SplitLines(string text)
    {
        var lines = new List<List<string>>();
        var cells = new List<string>();
        var cell = new StringBuilder();
        bool quoted = false;
        bool any = false;

        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            any = true;
            if (quoted)
            {
                if (c == '"')
                {
                    if (i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else quoted = false;
                }
                else cell.Append(c);
                continue;
            }
            if (c == '"') quoted = true;
            else if (c == ',') { cells.Add(cell.ToString()); cell.Length = 0; }
            else if (c == '\r' || c == '\n')
            {
                if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                cells.Add(cell.ToString()); cell.Length = 0;
                lines.Add(cells);
                cells = new List<string>();
                any = false;
            }
            else cell.Append(c);
        }
        if (any)
        {
            cells.Add(cell.ToString());
            lines.Add(cells);
        }
        return lines;
    }
}
