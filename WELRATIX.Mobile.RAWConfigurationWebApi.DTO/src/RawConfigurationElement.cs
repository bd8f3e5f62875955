/*
 * Plain data carrier with four settable properties: a version, an end date, an endpoint and short
 * info text.
 */
using System;

namespace WELRATIX.Mobile.RAWConfigurationWebApi.DTO.Code
{
    public class RawConfigurationElement
    {
        public string Version { get; set; }
        public DateTime EndDate { get; set; }
        public string Endpoint { get; set; }
        public string ShortInfo { get; set; }


    }
}
