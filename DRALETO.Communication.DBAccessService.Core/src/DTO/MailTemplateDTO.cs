using System;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    /// <summary>
    /// Mail template of an application.
    /// </summary>
    [Serializable]
    public class MailTemplateDTO
    {
    }
}
