/*
 * Extension methods read one named attribute of an XmlNode and convert its text to an int, float,
 * int list, string, DateTime or bool; a further method renders a node as indented XML. Each reader
 * indexes Attributes by name and reads Value directly, so a missing attribute throws instead of
 * yielding a default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using UnityEngine;

public static class XmlNodeExtentions
{
    public static int GetInt(this XmlNode xmlNode, string attrName)
    {
        // Bad text never throws here: an integer parse is tried first, then an invariant-culture
        // float parse truncated toward zero, so "3.9" gives 3 and "-2.7" gives -2; text neither
        // accepts gives 0.
        int ret = 0;
        bool hasResult = Int32.TryParse(xmlNode.Attributes[attrName].Value, out ret);
        if (!hasResult)
        {
            float floatValue = 0.0f;
            hasResult = float.TryParse(xmlNode.Attributes[attrName].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out floatValue);
            if (hasResult)
            {
                ret = (int)floatValue;
            }
        }
        return ret;
    }

    public static float GetFloat(this XmlNode xmlNode, string attrName)
    {
        // Unlike GetInt, text that does not parse throws.
        return float.Parse(xmlNode.Attributes[attrName].Value, CultureInfo.InvariantCulture);
    }

    public static List<int> GetIntList(this XmlNode xmlNode, string attrName)
    {
        var ret = new List<int>();
        // Entries are not trimmed, though Int32.Parse tolerates surrounding spaces, so "1, 2"
        // gives [1, 2]; an empty entry such as in "1,,2" throws.
        var strValues = xmlNode.Attributes[attrName].Value.Split(',');
        foreach (var strVal in strValues)
        {
            ret.Add(Int32.Parse(strVal));
        }
        return ret;
    }

    public static string GetStr(this XmlNode xmlNode, string attrName)
    {
        return xmlNode.Attributes[attrName].Value;
    }

    public static DateTime GetTime(this XmlNode xmlNode, string attrName)
    {
        // DateTime.Parse uses the invariant culture, so the same date text reads the same
        // regardless of the device locale.
        return DateTime.Parse(xmlNode.Attributes[attrName].Value, CultureInfo.InvariantCulture);
    }

    public static bool GetBool(this XmlNode xmlNode, string attrName)
    {
        // Only "true" or "false", in any letter case, is accepted; other text throws.
        return Boolean.Parse(xmlNode.Attributes[attrName].Value);
    }

    public static String GetString(this XmlNode node, int indentation)
    {
        using (StringWriter sw = new StringWriter())
        {
            using (XmlTextWriter xw = new XmlTextWriter(sw))
            {
                xw.Formatting = Formatting.Indented;
                xw.Indentation = indentation;
                node.WriteTo(xw);
            }
            // The inner using has already disposed the XmlTextWriter, flushing its buffered output
            // into sw, so reading sw before that point could return incomplete text.
            return sw.ToString();
        }
    }
}
