using System;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    /// <summary>
    /// Mobile push notification template of an application.
    /// </summary>
    [Serializable]
    public class PushMobileTemplateDTO
    {
    }
}
