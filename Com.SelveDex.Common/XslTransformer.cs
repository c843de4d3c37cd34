/*
 * Applies an XSLT stylesheet held in a string to an XML string and returns the resulting text.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;

internal static class XslTransformer
{
    internal static string TransformXml(string xml, string xsl)
    {
        string result = null;
        using (StringReader xslText = new StringReader(xsl))
        using (StringReader xmlText = new StringReader(xml))
        using (XmlReader xslReader = XmlReader.Create(xslText))
        using (XmlReader xmlReader = XmlReader.Create(xmlText))
        {
            // A new transform is built on every call, so the stylesheet is parsed and compiled
            // each time.
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(xslReader);
            using (StringWriter output = new StringWriter())
            using (XmlWriter writer = XmlWriter.Create(output, transform.OutputSettings))
            {
                transform.Transform(xmlReader, writer);
                result = output.ToString();
            }
        }
        return result;
    }
}
