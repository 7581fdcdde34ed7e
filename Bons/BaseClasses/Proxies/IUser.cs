/*
 * Describes a user record: identity, PIN and card data, an optional validity window, hour targets
 * and three break entries.
 */
using System;

namespace BaseClasses.Proxies
{
    public interface IUser
    {
        long ID { get; set; }
        string UserName { get; set; }
        int UserNumber { get; set; }
        int? UserPin { get; set; }
        string CardNumber { get; set; }
        /// <summary>
        /// Both ends of the validity window are nullable, so either may be unset.
        /// </summary>
        DateTime? ValidFrom { get; set; }
        DateTime? ValidTill { get; set; }
        string KeyNumber { get; set; }
        decimal VorgabeStdProMonat { get; set; }
        decimal VorgabeStdProTag { get; set; }
        decimal ArbeitsStdProTag { get; set; }
        string Pause1 { get; set; }
        string Pause2 { get; set; }
        string Pause3 { get; set; }
    }
}
