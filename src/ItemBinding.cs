/// <summary>
/// A sealed layout node bound to one nested item and a read-only flag, both fixed at construction,
/// plus a name, display text, path, file sink and dirty flag.
/// </summary>
internal sealed class ItemBinding : LayoutNode
{
	private readonly NestedItem item;

	private readonly bool isReadOnly;

	private string name;

	private string displayText;

	private string path;

	private FileSink sink;

	private bool isDirty;
}
