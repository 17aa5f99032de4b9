/*
 * Holds a user's identity, company, account type, special authorizations and per-scope rules, and
 * answers whether a scope allows reading, creating, updating, deleting or exporting. Each check
 * passes at once when the given account type is Administrator; otherwise it reads the matching
 * flag on the rule GetRule finds. The extension methods copy every field from another instance or
 * clear them all.
 */
namespace LannoZo.Mobile.Models.Identity;

public class UserInfo
{
    public UserInfo()
    {
    }

    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public string CompanyName { get; set; } = string.Empty;
    public string UniqueId { get; set; } = string.Empty;
    public string FullName { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public bool MasterAccount { get; set; }
    public Core.Enums.AccountType AccountType { get; set; }
    public SpecialAuthorizationInfo? SpecialAuthorization { get; set; }
    public List<RuleInfo>? Rules { get; set; }

    public class SpecialAuthorizationInfo
    {
        public bool ResetPassword { get; set; }
        public bool ModifiesSpecialAuthorization { get; set; }
    }

    public class RuleInfo
    {
        public string Scope { get; set; } = null!;
        public bool Create { get; set; }
        public bool Read { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }
        public bool Export { get; set; }
    }

    /// <summary>
    /// Tests the accountType argument, not this instance's AccountType property. Example: with
    /// Rules holding {Scope "orders", Read true}, Read("orders", OfficeUser) is true, while
    /// Update("orders", OfficeUser) is false.
    /// </summary>
    public bool Read(string scope, Core.Enums.AccountType accountType) => accountType == Core.Enums.AccountType.Administrator || GetRule(scope) is { Read: true };

    public bool Create(string scope, Core.Enums.AccountType accountType) => accountType == Core.Enums.AccountType.Administrator || GetRule(scope) is { Create: true };

    public bool Update(string scope, Core.Enums.AccountType accountType) => accountType == Core.Enums.AccountType.Administrator || GetRule(scope) is { Update: true };

    public bool Delete(string scope, Core.Enums.AccountType accountType) => accountType == Core.Enums.AccountType.Administrator || GetRule(scope) is { Delete: true };

    public bool Export(string scope, Core.Enums.AccountType accountType) => accountType == Core.Enums.AccountType.Administrator || GetRule(scope) is { Export: true };

    /// <summary>
    /// Matches Scope by exact, case-sensitive equality and takes the first match when a scope
    /// repeats; a null Rules list or an unknown scope yields a new RuleInfo with every flag false,
    /// so non-administrators are refused.
    /// </summary>
    private RuleInfo GetRule(string scope) => Rules?.FirstOrDefault(x => x.Scope == scope) ?? new();
}

public static class UserInfoExtensions
{
    /// <summary>
    /// Assigns SpecialAuthorization and Rules by reference, so both instances then share the same
    /// object and list.
    /// </summary>
    public static void Update(this UserInfo userInfo, UserInfo source)
    {
        userInfo.Id = source.Id;
        userInfo.CompanyId = source.CompanyId;
        userInfo.CompanyName = source.CompanyName;
        userInfo.UniqueId = source.UniqueId;
        userInfo.FullName = source.FullName;
        userInfo.Email = source.Email;
        userInfo.MasterAccount = source.MasterAccount;
        userInfo.AccountType = source.AccountType;
        userInfo.SpecialAuthorization = source.SpecialAuthorization;
        userInfo.Rules = source.Rules;
    }

    /// <summary>
    /// Strings and references become null rather than empty, and AccountType falls back to
    /// OfficeUser.
    /// </summary>
    public static void Reset(this UserInfo userInfo)
    {
        userInfo.Id = Guid.Empty;
        userInfo.CompanyId = Guid.Empty;
        userInfo.CompanyName = null!;
        userInfo.UniqueId = null!;
        userInfo.FullName = null!;
        userInfo.Email = null!;
        userInfo.MasterAccount = false;
        userInfo.AccountType = Core.Enums.AccountType.OfficeUser;
        userInfo.SpecialAuthorization = null!;
        userInfo.Rules = null!;
    }
}
