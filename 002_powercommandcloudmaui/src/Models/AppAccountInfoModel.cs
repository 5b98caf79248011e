/*
 * Holds one account's contact details, command permission, managing account and type, its
 * sub-sites, and two fields that show whether it is the selected account in a list.
 */
using powercommandcloud_maui.Misc;
using System;
using System.Collections.Generic;

namespace powercommandcloud_maui.Models
{
    public  class AppAccountInfoModel
    {
        public Guid Id { get; set; }
        public string DistributorName { get; set; }
        public string Description { get; set; }
        public string Organization { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public bool CommandsEnabled { get; set; }
        /// <summary>
        /// Null when no managing account is set.
        /// </summary>
        public Guid? ManagingAccountId { get; set; }
        public Enums.AccountType AccountType { get; set; }
        public bool isDisTributor { get; set; }
        public List<AppSubSites> SubSites { get; set; }

        public string SelectedAcc { get; set; }
        public bool IsSelectedAcc { get; set; }
    }
}
