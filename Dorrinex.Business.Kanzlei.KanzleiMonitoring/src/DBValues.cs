/*
 * Turns typed values into SQL literal text and joins named values either into the list of an
 * UPDATE SET clause or into an INSERT column/VALUES pair. Each DBValue fixes its text once, in the
 * constructor. DBValuesList keeps the values in insertion order and builds the string on each
 * call, so values added later appear in the next result.
 */
using System;
using System.Collections.Generic;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class DBValue
    {
        public string              psFieldName    = "";
        public string              psFieldValue   = "";

        public DBValue(string FieldName, string Value)
        {
            psFieldName  = FieldName;
            // Strings go through XMLConnect.gsMaskSQL before the single quotes are added.
            psFieldValue = "'" + XMLConnect.gsMaskSQL(Value) + "'";
        }

        public DBValue(string FieldName, decimal Value)
        {
            psFieldName  = FieldName;
            // ToString follows the current culture, so under a culture with a decimal comma, 1,5
            // becomes 1.5 after the replace; text that already uses a dot passes through
            // unchanged.
            psFieldValue = Value.ToString();
            psFieldValue = psFieldValue.Replace(",", ".");
        }

        public DBValue(string FieldName, double Value)
        {
            psFieldName  = FieldName;
            psFieldValue = Value.ToString();
            psFieldValue = psFieldValue.Replace(",", ".");
        }

        public DBValue(string FieldName, Int64 Value)
        {
            psFieldName  = FieldName;
            psFieldValue = Value.ToString();
        }

        public DBValue(string FieldName, bool Value)
        {
            psFieldName = FieldName;

            // true becomes 1 and false becomes 0, both unquoted.
            if(Value == true)
                psFieldValue = "1";
            else
                psFieldValue = "0";
        }

        public DBValue(string FieldName, DateTime Value)
        {
            psFieldName = FieldName;
            // The date text uses the current culture's default format and is wrapped in single
            // quotes.
            psFieldValue = "'" + Value.ToString() + "'";
        }
    }

    public class DBValuesList
    {
        /// <summary>
        /// Entries stay in insertion order, and duplicate field names are not merged, so both
        /// appear in the output.
        /// </summary>
        System.Collections.Generic.List<DBValue> masValues = new System.Collections.Generic.List<DBValue>();

        public void gAddValue(string sFiledName, string sValue)
        {
            masValues.Add(new DBValue(sFiledName, sValue));
        }

        public void gAddValue(string sFiledName, decimal dValue)
        {
            masValues.Add(new DBValue(sFiledName, dValue));
        }

        public void gAddValue(string sFiledName, double dValue)
        {
            masValues.Add(new DBValue(sFiledName, dValue));
        }

        public void gAddValue(string sFiledName, Int64 lValue)
        {
            masValues.Add(new DBValue(sFiledName, lValue));
        }

        public void gAddValue(string sFiledName, bool bValue)
        {
            masValues.Add(new DBValue(sFiledName, bValue));
        }

        public void gAddValue(string sFiledName, DateTime dtValue)
        {
            masValues.Add(new DBValue(sFiledName, dtValue));
        }

        /// <summary>
        /// Empties the list so that the same object can collect values for the next statement.
        /// </summary>
        public void gClearList()
        {
            masValues.Clear();
        }

        /// <summary>
        /// For name set to 'x' and n set to 3, this returns name = 'x', n = 3; an empty list yields
        /// an empty string.
        /// </summary>
        public string gsGetValueSQLUpdate()
        {
            string sRueck = "";

            foreach(DBValue dbVal in masValues)
            {
                if(sRueck.Length > 0)
                {
                    sRueck += ", ";
                }

                sRueck += dbVal.psFieldName + " = " + dbVal.psFieldValue;
            }

            return sRueck;
        }

        /// <summary>
        /// Both loops walk the same list in the same order, so the nth name lines up with the nth
        /// value, e.g. (name, n) VALUES ('x', 3). An empty list yields () VALUES ().
        /// </summary>
        public string gsGetValueSQLInsert()
        {
            string sTempNames = "";
            string sTempValues = "";

            foreach(DBValue dbVal in masValues)
            {
                if(sTempNames.Length > 0)
                {
                    sTempNames += ", ";
                }

                sTempNames += dbVal.psFieldName;
            }

            foreach(DBValue dbVal in masValues)
            {
                if(sTempValues.Length > 0)
                {
                    sTempValues += ", ";
                }

                sTempValues += dbVal.psFieldValue;
            }

            return "(" + sTempNames + ") VALUES (" + sTempValues + ")";
        }
    }
}
