/*
 * Wraps a list of site details as an account's sub-sites.
 */
using powercommandcloud_maui.Services.ServiceModels;
using System.Collections.Generic;

namespace powercommandcloud_maui.Models
{
    public class PreferredAccountModel
    {
        public List<SiteDetailModel> subSites { get; set; }

    }
}
