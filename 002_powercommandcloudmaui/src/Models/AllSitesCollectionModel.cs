/*
 * Holds one site's display values for a site list: name, location and address, status as enum and
 * text with its color and icon, notification counts as strings, and the site, account id and
 * account name.
 */
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Services.ServiceModels;
using System;

namespace powercommandcloud_maui.Models
{
    public class AllSitesCollectionModel
    {
        public string StatusIcon { get; set; }
        public string SiteName { get; set; }
        /// <summary>
        /// Nullable, so a site without coordinates keeps these null.
        /// </summary>
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public string Address { get; set; }
        public string SiteStatus { get; set; }
        public Enums.OperationalStatus Status { get; set; }
        public Color SiteStatusColor { get; set; }
        public AddressInfoModel SiteAddress { get; set; }
        public string newNotificationCount { get; set; }
        public string AcknowledgedCount { get; set; }
        public Guid SiteId { get; set; }
        public Guid AccountId { get; set; }
        public string AccountName { get; set; }
    }
}
