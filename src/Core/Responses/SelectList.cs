namespace LannoZo.Core.Responses;

/// <summary>
/// An option of a select box: the value sent back and the text shown.
/// </summary>
public class SelectList
{
    public SelectList()
    {
    }

    public SelectList(string id, string description)
    {
        Id = id;
        Description = description;
    }

    public string Id { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
}
