/*
 * Holds one site's display values: automation id, name, address and coordinates, status text, enum
 * and color, notification counts as strings, and the site and account ids and account name.
 */
using powercommandcloud_maui.Misc;
using powercommandcloud_maui.Services.ServiceModels;
using System;

namespace powercommandcloud_maui.Models
{
    public class SignleSiteDetailsModel
    {
        public string AutomationId { get; set; }
        public string SiteName { get; set; }
        public string Address { get; set; }
        public string SiteStatus { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public Enums.OperationalStatus Status { get; set; }
        /// <summary>
        /// StatusIcon and NotificationIcon are private fields, not properties, so neither bindings
        /// nor code outside the class can reach them.
        /// </summary>
        ImageSource StatusIcon;
        ImageSource NotificationIcon;
        public Color SiteStatusColor { get; set; }
        public AddressInfoModel SiteAddress { get; set; }
        public string newNotificationCount { get; set; }
        public string AcknowledgedCount { get; set; }
        public Guid SiteId { get; set; }
        public string AccountName { get; set; }
        public Guid AccountId { get; set; }
    }
}
