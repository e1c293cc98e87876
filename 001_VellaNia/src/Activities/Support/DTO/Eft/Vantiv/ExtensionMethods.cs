/*
 * Turns a Vantiv response XML string into a VantivResponse object by running it through an
 * XmlSerializer.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using VellaNia.Activities.Support.DTO.Eft.Vantiv.Responses;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv
{
  public static class ExtensionMethods
  {
    public static VantivResponse DeserializeFromXmlString(this string toDeserialize)
    {
      VantivResponse response = null;
      var serializer = new XmlSerializer(typeof(VantivResponse));
      // DTDs are ignored and the resolver is null, so the reader fetches no external resources
      // while parsing.
      var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
      using (TextReader reader = new StringReader(toDeserialize))
      using (var xmlReader = XmlReader.Create(reader, settings))
      {
        // Malformed XML or an unexpected root element makes Deserialize throw
        // InvalidOperationException, and a null input string makes StringReader throw
        // ArgumentNullException.
        response = (VantivResponse)serializer.Deserialize(xmlReader);
      }
      return response;
    }
  }
}
