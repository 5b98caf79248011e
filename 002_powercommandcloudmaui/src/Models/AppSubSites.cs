/*
 * Holds one sub-site's name, description, contact details, command permission, account type and
 * optional managing account id, matching the account fields of AppAccountInfoModel.
 */
using powercommandcloud_maui.Misc;
using System;

namespace powercommandcloud_maui.Models
{
    public class AppSubSites
    {
            public Guid Id { get; set; }
            public string SiteName { get; set; }
            public string Description { get; set; }
            public string Organization { get; set; }
            public string PhoneNumber { get; set; }
            public string Email { get; set; }
            public bool CommandsEnabled { get; set; }
            public Guid? ManagingAccountId { get; set; }
            public Enums.AccountType AccountType { get; set; }
       
    }
}
