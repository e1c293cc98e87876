/*
 * Defines the account section of a Vantiv request as XML elements: account number, track two data,
 * expiry date, and an encrypted block with its key.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
  public class AccountRequestPart
  {
    [XmlElement("AcctNo")]
    public string AccountNumber { get; set; }

    [XmlElement("Track2")]
    public string TrackTwo { get; set; }

    [XmlElement("ExpDate")]
    public string ExpDate { get; set; }

    [XmlElement("EncryptedBlock")]
    public string EncryptedBlock { get; set; }

    [XmlElement("EncryptedKey")]
    public string EncryptedKey { get; set; }

    /// <summary>
    /// XmlSerializer consults a bool property named after a member plus Specified to decide whether
    /// to write that element. These getters always return true, so the serializer never skips an
    /// element on their account. The empty setters discard whatever it assigns while reading.
    /// </summary>
    [XmlIgnore]
    public bool AccountNumberSpecified
    {
      get { return true; }
      set { }
    }

    [XmlIgnore]
    public bool TrackTwoSpecified
    {
      get { return true; }
      set { }
    }

    [XmlIgnore]
    public bool ExpDateSpecified
    {
      get { return true; }
      set { }
    }

    [XmlIgnore]
    public bool EncryptedBlockSpecified
    {
      get { return true; }
      set { }
    }

    [XmlIgnore]
    public bool EncryptedKeySpecified
    {
      get { return true; }
      set { }
    }
  }
}
