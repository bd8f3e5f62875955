/*
 * Serializable record of one localized text, identified by string code, language code and
 * application code, with an integer RowVersion carried alongside.
 */
namespace DRALETO.Localization.Service.DTO
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  [DataContract]
  public class LocalizedStringDTO
  {
    [DataMember]
    public string StringCode { get; set; }
    [DataMember]
    public string LangCode { get; set; }
    [DataMember]
    public string Value { get; set; }
    [DataMember]
    public string ApplicationCode { get; set; }
    [DataMember]
    public int RowVersion { get; set; }
  }
}
