/*
 * Serializable record of an external mail template, with an Id, a description and its content.
 */
using System;

namespace DRALETO.Communication.DBAccessService.Core.DTO
{
    [Serializable]
    public class MailExternalTemplateDTO
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public string Content { get; set; }
    }
}
