/*
 * Data-contract record describing one language for an application, including whether it is
 * installed; all four properties are serialized members.
 */
namespace DRALETO.Localization.Service.DTO
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  [DataContract]
  public class LanguageDTO
  {
    [DataMember]
    public virtual string LangCode { get; set; }
    [DataMember]
    public virtual string Description { get; set; }
    [DataMember]
    public virtual bool Installed { get; set; }
    [DataMember]
    public string ApplicationCode { get; set; }
  }
}
