// Stand-in server data: the contents of data.json.
using System.Text.Json;

namespace LannoZo.Api;

public class Data
{
    public List<User> Users { get; set; } = [];

    public static Data Load(string path) => JsonSerializer.Deserialize<Data>(File.ReadAllText(path), ApiServer.Json)!;
}

public class User
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public string CompanyName { get; set; } = "";
    public string FullName { get; set; } = "";
    public string Email { get; set; } = "";
    public string Password { get; set; } = "";
    public int AccountType { get; set; }
    public bool TwoFactor { get; set; }
    public bool MasterAccount { get; set; }
}
