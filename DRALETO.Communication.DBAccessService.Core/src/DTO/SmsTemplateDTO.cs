using System;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    /// <summary>
    /// SMS template of an application.
    /// </summary>
    [Serializable]
    public class SmsTemplateDTO
    {
    }
}
