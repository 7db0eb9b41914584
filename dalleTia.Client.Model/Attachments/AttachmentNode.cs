namespace dalleTia.Client.Model.Attachments;

/// <summary>
/// A row of the attachments tree: a folder (its Children) or a file name.
/// </summary>
public class AttachmentNode
{
	public string Attachments { get; set; }
	public List<AttachmentNode> Children { get; set; } = new List<AttachmentNode>();
}
